namespace SalesShop.Setting
{
    partial class UpgradeSetting
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GoldAmount_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.iconPictureBox2 = new FontAwesome.Sharp.IconPictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.guna2CustomGradientPanel10 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2CustomGradientPanel9 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.TransNote_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.MerchantName_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.UPI_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalAmount_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.QR_panel = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Gold_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2GradientButton11 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton12 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton13 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton18 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.guna2HtmlLabel14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2GradientButton2 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton3 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton10 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton7 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton8 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.DiamondUser_Combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2GradientButton9 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2GradientButton19 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2CustomGradientPanel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2GradientButton4 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton5 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton6 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton14 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton15 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton16 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.SilverUser_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2GradientButton17 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SilverAmount_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Silver_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.iconPictureBox1 = new FontAwesome.Sharp.IconPictureBox();
            this.guna2CustomGradientPanel6 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.DiamondAmount_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Diamond_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel18 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2CustomGradientPanel7 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2CustomGradientPanel8 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2GradientButton20 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.GoldUser_Combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2GradientButton21 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Login_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel21 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.City_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BName_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FullName_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CirclePictureBox1 = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            this.guna2HtmlLabel20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.guna2CustomGradientPanel11 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2CustomGradientPanel12 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2CustomGradientPanel13 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2GradientButton22 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton23 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton24 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton25 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton26 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.PlatinumUser_Combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2GradientButton27 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton28 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton29 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Platinumamt_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel23 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel25 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Platinum_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel29 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel28 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel27 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.guna2HtmlLabel26 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SuspendLayout();
            // panel2
            this.panel2.Controls.Add(this.SilverUser_combo);
            this.panel2.Controls.Add(this.SilverAmount_lbl);
            this.panel2.Controls.Add(this.Silver_btn);
            // SilverUser_combo
            this.SilverUser_combo.Name = "SilverUser_combo";
            this.SilverUser_combo.Location = new System.Drawing.Point(10, 10);
            this.SilverUser_combo.Size = new System.Drawing.Size(140, 28);
            this.SilverUser_combo.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            // SilverAmount_lbl
            this.SilverAmount_lbl.Name = "SilverAmount_lbl";
            this.SilverAmount_lbl.Location = new System.Drawing.Point(10, 44);
            this.SilverAmount_lbl.Size = new System.Drawing.Size(140, 28);
            // Silver_btn
            this.Silver_btn.Name = "Silver_btn";
            this.Silver_btn.Location = new System.Drawing.Point(10, 78);
            this.Silver_btn.Size = new System.Drawing.Size(140, 28);
            this.Silver_btn.Text = "Silver";
            this.panel2.Name = "panel2";
            this.panel2.Location = new System.Drawing.Point(10, 60);
            this.panel2.Size = new System.Drawing.Size(180, 200);
            // panel1
            this.panel1.Controls.Add(this.GoldAmount_lbl);
            this.panel1.Controls.Add(this.Gold_btn);
            this.panel1.Controls.Add(this.GoldUser_Combo);
            // GoldAmount_lbl
            this.GoldAmount_lbl.Name = "GoldAmount_lbl";
            this.GoldAmount_lbl.Location = new System.Drawing.Point(10, 10);
            this.GoldAmount_lbl.Size = new System.Drawing.Size(140, 28);
            // Gold_btn
            this.Gold_btn.Name = "Gold_btn";
            this.Gold_btn.Location = new System.Drawing.Point(10, 44);
            this.Gold_btn.Size = new System.Drawing.Size(140, 28);
            this.Gold_btn.Text = "Gold";
            // GoldUser_Combo
            this.GoldUser_Combo.Name = "GoldUser_Combo";
            this.GoldUser_Combo.Location = new System.Drawing.Point(10, 78);
            this.GoldUser_Combo.Size = new System.Drawing.Size(140, 28);
            this.GoldUser_Combo.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            this.panel1.Name = "panel1";
            this.panel1.Location = new System.Drawing.Point(200, 60);
            this.panel1.Size = new System.Drawing.Size(180, 200);
            // panel3
            this.panel3.Controls.Add(this.DiamondUser_Combo);
            this.panel3.Controls.Add(this.DiamondAmount_lbl);
            this.panel3.Controls.Add(this.Diamond_btn);
            // DiamondUser_Combo
            this.DiamondUser_Combo.Name = "DiamondUser_Combo";
            this.DiamondUser_Combo.Location = new System.Drawing.Point(10, 10);
            this.DiamondUser_Combo.Size = new System.Drawing.Size(140, 28);
            this.DiamondUser_Combo.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            // DiamondAmount_lbl
            this.DiamondAmount_lbl.Name = "DiamondAmount_lbl";
            this.DiamondAmount_lbl.Location = new System.Drawing.Point(10, 44);
            this.DiamondAmount_lbl.Size = new System.Drawing.Size(140, 28);
            // Diamond_btn
            this.Diamond_btn.Name = "Diamond_btn";
            this.Diamond_btn.Location = new System.Drawing.Point(10, 78);
            this.Diamond_btn.Size = new System.Drawing.Size(140, 28);
            this.Diamond_btn.Text = "Diamond";
            this.panel3.Name = "panel3";
            this.panel3.Location = new System.Drawing.Point(390, 60);
            this.panel3.Size = new System.Drawing.Size(180, 200);
            // panel4
            this.panel4.Controls.Add(this.PlatinumUser_Combo);
            this.panel4.Controls.Add(this.Platinumamt_lbl);
            this.panel4.Controls.Add(this.Platinum_btn);
            // PlatinumUser_Combo
            this.PlatinumUser_Combo.Name = "PlatinumUser_Combo";
            this.PlatinumUser_Combo.Location = new System.Drawing.Point(10, 10);
            this.PlatinumUser_Combo.Size = new System.Drawing.Size(140, 28);
            this.PlatinumUser_Combo.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            // Platinumamt_lbl
            this.Platinumamt_lbl.Name = "Platinumamt_lbl";
            this.Platinumamt_lbl.Location = new System.Drawing.Point(10, 44);
            this.Platinumamt_lbl.Size = new System.Drawing.Size(140, 28);
            // Platinum_btn
            this.Platinum_btn.Name = "Platinum_btn";
            this.Platinum_btn.Location = new System.Drawing.Point(10, 78);
            this.Platinum_btn.Size = new System.Drawing.Size(140, 28);
            this.Platinum_btn.Text = "Platinum";
            this.panel4.Name = "panel4";
            this.panel4.Location = new System.Drawing.Point(580, 60);
            this.panel4.Size = new System.Drawing.Size(180, 200);
            // QR_panel
            this.QR_panel.Controls.Add(this.pictureBox1);
            this.QR_panel.Controls.Add(this.TransNote_lbl);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel9);
            this.QR_panel.Controls.Add(this.MerchantName_lbl);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel10);
            this.QR_panel.Controls.Add(this.UPI_lbl);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel11);
            this.QR_panel.Controls.Add(this.FinalAmount_lbl);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel13);
            this.QR_panel.Controls.Add(this.Login_btn);
            // pictureBox1
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new System.Drawing.Point(10, 10);
            this.pictureBox1.Size = new System.Drawing.Size(140, 140);
            // TransNote_lbl
            this.TransNote_lbl.Name = "TransNote_lbl";
            this.TransNote_lbl.Location = new System.Drawing.Point(10, 156);
            this.TransNote_lbl.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel9
            this.guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            this.guna2HtmlLabel9.Location = new System.Drawing.Point(10, 190);
            this.guna2HtmlLabel9.Size = new System.Drawing.Size(140, 28);
            this.guna2HtmlLabel9.Text = "Transaction Note";
            // MerchantName_lbl
            this.MerchantName_lbl.Name = "MerchantName_lbl";
            this.MerchantName_lbl.Location = new System.Drawing.Point(10, 224);
            this.MerchantName_lbl.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel10
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(10, 258);
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(140, 28);
            this.guna2HtmlLabel10.Text = "Merchant";
            // UPI_lbl
            this.UPI_lbl.Name = "UPI_lbl";
            this.UPI_lbl.Location = new System.Drawing.Point(10, 292);
            this.UPI_lbl.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel11
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(10, 326);
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(140, 28);
            this.guna2HtmlLabel11.Text = "UPI";
            // FinalAmount_lbl
            this.FinalAmount_lbl.Name = "FinalAmount_lbl";
            this.FinalAmount_lbl.Location = new System.Drawing.Point(10, 360);
            this.FinalAmount_lbl.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel13
            this.guna2HtmlLabel13.Name = "guna2HtmlLabel13";
            this.guna2HtmlLabel13.Location = new System.Drawing.Point(10, 394);
            this.guna2HtmlLabel13.Size = new System.Drawing.Size(140, 28);
            this.guna2HtmlLabel13.Text = "Amount";
            // Login_btn
            this.Login_btn.Name = "Login_btn";
            this.Login_btn.Location = new System.Drawing.Point(10, 428);
            this.Login_btn.Size = new System.Drawing.Size(140, 28);
            this.Login_btn.Text = "Pay";
            this.QR_panel.Name = "QR_panel";
            this.QR_panel.Location = new System.Drawing.Point(770, 60);
            this.QR_panel.Size = new System.Drawing.Size(180, 496);
            // iconPictureBox2
            this.iconPictureBox2.Name = "iconPictureBox2";
            this.iconPictureBox2.Location = new System.Drawing.Point(10, 420);
            this.iconPictureBox2.Size = new System.Drawing.Size(28, 28);
            // guna2CustomGradientPanel10
            this.guna2CustomGradientPanel10.Name = "guna2CustomGradientPanel10";
            this.guna2CustomGradientPanel10.Location = new System.Drawing.Point(160, 420);
            this.guna2CustomGradientPanel10.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel9
            this.guna2CustomGradientPanel9.Name = "guna2CustomGradientPanel9";
            this.guna2CustomGradientPanel9.Location = new System.Drawing.Point(310, 420);
            this.guna2CustomGradientPanel9.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel8
            this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            this.guna2HtmlLabel8.Location = new System.Drawing.Point(460, 420);
            this.guna2HtmlLabel8.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel4
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(610, 420);
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel1
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(760, 420);
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel17
            this.guna2HtmlLabel17.Name = "guna2HtmlLabel17";
            this.guna2HtmlLabel17.Location = new System.Drawing.Point(10, 454);
            this.guna2HtmlLabel17.Size = new System.Drawing.Size(140, 28);
            this.guna2HtmlLabel17.Text = "Select users";
            // guna2GradientButton11
            this.guna2GradientButton11.Name = "guna2GradientButton11";
            this.guna2GradientButton11.Location = new System.Drawing.Point(160, 454);
            this.guna2GradientButton11.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton12
            this.guna2GradientButton12.Name = "guna2GradientButton12";
            this.guna2GradientButton12.Location = new System.Drawing.Point(310, 454);
            this.guna2GradientButton12.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton13
            this.guna2GradientButton13.Name = "guna2GradientButton13";
            this.guna2GradientButton13.Location = new System.Drawing.Point(460, 454);
            this.guna2GradientButton13.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton18
            this.guna2GradientButton18.Name = "guna2GradientButton18";
            this.guna2GradientButton18.Location = new System.Drawing.Point(610, 454);
            this.guna2GradientButton18.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel14
            this.guna2HtmlLabel14.Name = "guna2HtmlLabel14";
            this.guna2HtmlLabel14.Location = new System.Drawing.Point(760, 454);
            this.guna2HtmlLabel14.Size = new System.Drawing.Size(140, 28);
            this.guna2HtmlLabel14.Text = "Select users";
            // guna2CustomGradientPanel4
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(10, 488);
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton2
            this.guna2GradientButton2.Name = "guna2GradientButton2";
            this.guna2GradientButton2.Location = new System.Drawing.Point(160, 488);
            this.guna2GradientButton2.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton3
            this.guna2GradientButton3.Name = "guna2GradientButton3";
            this.guna2GradientButton3.Location = new System.Drawing.Point(310, 488);
            this.guna2GradientButton3.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton1
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Location = new System.Drawing.Point(460, 488);
            this.guna2GradientButton1.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton10
            this.guna2GradientButton10.Name = "guna2GradientButton10";
            this.guna2GradientButton10.Location = new System.Drawing.Point(610, 488);
            this.guna2GradientButton10.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton7
            this.guna2GradientButton7.Name = "guna2GradientButton7";
            this.guna2GradientButton7.Location = new System.Drawing.Point(760, 488);
            this.guna2GradientButton7.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton8
            this.guna2GradientButton8.Name = "guna2GradientButton8";
            this.guna2GradientButton8.Location = new System.Drawing.Point(10, 522);
            this.guna2GradientButton8.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton9
            this.guna2GradientButton9.Name = "guna2GradientButton9";
            this.guna2GradientButton9.Location = new System.Drawing.Point(160, 522);
            this.guna2GradientButton9.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel2
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(310, 522);
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton19
            this.guna2GradientButton19.Name = "guna2GradientButton19";
            this.guna2GradientButton19.Location = new System.Drawing.Point(460, 522);
            this.guna2GradientButton19.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel1
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(610, 522);
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel3
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(760, 522);
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel5
            this.guna2CustomGradientPanel5.Name = "guna2CustomGradientPanel5";
            this.guna2CustomGradientPanel5.Location = new System.Drawing.Point(10, 556);
            this.guna2CustomGradientPanel5.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel16
            this.guna2HtmlLabel16.Name = "guna2HtmlLabel16";
            this.guna2HtmlLabel16.Location = new System.Drawing.Point(160, 556);
            this.guna2HtmlLabel16.Size = new System.Drawing.Size(140, 28);
            this.guna2HtmlLabel16.Text = "Select users";
            // guna2GradientButton4
            this.guna2GradientButton4.Name = "guna2GradientButton4";
            this.guna2GradientButton4.Location = new System.Drawing.Point(310, 556);
            this.guna2GradientButton4.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton5
            this.guna2GradientButton5.Name = "guna2GradientButton5";
            this.guna2GradientButton5.Location = new System.Drawing.Point(460, 556);
            this.guna2GradientButton5.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton6
            this.guna2GradientButton6.Name = "guna2GradientButton6";
            this.guna2GradientButton6.Location = new System.Drawing.Point(610, 556);
            this.guna2GradientButton6.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton14
            this.guna2GradientButton14.Name = "guna2GradientButton14";
            this.guna2GradientButton14.Location = new System.Drawing.Point(760, 556);
            this.guna2GradientButton14.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton15
            this.guna2GradientButton15.Name = "guna2GradientButton15";
            this.guna2GradientButton15.Location = new System.Drawing.Point(10, 590);
            this.guna2GradientButton15.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton16
            this.guna2GradientButton16.Name = "guna2GradientButton16";
            this.guna2GradientButton16.Location = new System.Drawing.Point(160, 590);
            this.guna2GradientButton16.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton17
            this.guna2GradientButton17.Name = "guna2GradientButton17";
            this.guna2GradientButton17.Location = new System.Drawing.Point(310, 590);
            this.guna2GradientButton17.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel6
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(460, 590);
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel3
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(610, 590);
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel15
            this.guna2HtmlLabel15.Name = "guna2HtmlLabel15";
            this.guna2HtmlLabel15.Location = new System.Drawing.Point(760, 590);
            this.guna2HtmlLabel15.Size = new System.Drawing.Size(140, 28);
            // iconPictureBox1
            this.iconPictureBox1.Name = "iconPictureBox1";
            this.iconPictureBox1.Location = new System.Drawing.Point(10, 624);
            this.iconPictureBox1.Size = new System.Drawing.Size(28, 28);
            // guna2CustomGradientPanel6
            this.guna2CustomGradientPanel6.Name = "guna2CustomGradientPanel6";
            this.guna2CustomGradientPanel6.Location = new System.Drawing.Point(160, 624);
            this.guna2CustomGradientPanel6.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel7
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(310, 624);
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel5
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(460, 624);
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel2
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(610, 624);
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel18
            this.guna2CustomGradientPanel18.Name = "guna2CustomGradientPanel18";
            this.guna2CustomGradientPanel18.Location = new System.Drawing.Point(760, 624);
            this.guna2CustomGradientPanel18.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel7
            this.guna2CustomGradientPanel7.Name = "guna2CustomGradientPanel7";
            this.guna2CustomGradientPanel7.Location = new System.Drawing.Point(10, 658);
            this.guna2CustomGradientPanel7.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel8
            this.guna2CustomGradientPanel8.Name = "guna2CustomGradientPanel8";
            this.guna2CustomGradientPanel8.Location = new System.Drawing.Point(160, 658);
            this.guna2CustomGradientPanel8.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton20
            this.guna2GradientButton20.Name = "guna2GradientButton20";
            this.guna2GradientButton20.Location = new System.Drawing.Point(310, 658);
            this.guna2GradientButton20.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton21
            this.guna2GradientButton21.Name = "guna2GradientButton21";
            this.guna2GradientButton21.Location = new System.Drawing.Point(460, 658);
            this.guna2GradientButton21.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel21
            this.guna2HtmlLabel21.Name = "guna2HtmlLabel21";
            this.guna2HtmlLabel21.Location = new System.Drawing.Point(610, 658);
            this.guna2HtmlLabel21.Size = new System.Drawing.Size(140, 28);
            // City_lbl
            this.City_lbl.Name = "City_lbl";
            this.City_lbl.Location = new System.Drawing.Point(760, 658);
            this.City_lbl.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel19
            this.guna2HtmlLabel19.Name = "guna2HtmlLabel19";
            this.guna2HtmlLabel19.Location = new System.Drawing.Point(10, 692);
            this.guna2HtmlLabel19.Size = new System.Drawing.Size(140, 28);
            // BName_lbl
            this.BName_lbl.Name = "BName_lbl";
            this.BName_lbl.Location = new System.Drawing.Point(160, 692);
            this.BName_lbl.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel12
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(310, 692);
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(140, 28);
            // FullName_lbl
            this.FullName_lbl.Name = "FullName_lbl";
            this.FullName_lbl.Location = new System.Drawing.Point(460, 692);
            this.FullName_lbl.Size = new System.Drawing.Size(140, 28);
            // guna2CirclePictureBox1
            this.guna2CirclePictureBox1.Name = "guna2CirclePictureBox1";
            this.guna2CirclePictureBox1.Location = new System.Drawing.Point(610, 692);
            this.guna2CirclePictureBox1.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel20
            this.guna2HtmlLabel20.Name = "guna2HtmlLabel20";
            this.guna2HtmlLabel20.Location = new System.Drawing.Point(760, 692);
            this.guna2HtmlLabel20.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel11
            this.guna2CustomGradientPanel11.Name = "guna2CustomGradientPanel11";
            this.guna2CustomGradientPanel11.Location = new System.Drawing.Point(10, 726);
            this.guna2CustomGradientPanel11.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel12
            this.guna2CustomGradientPanel12.Name = "guna2CustomGradientPanel12";
            this.guna2CustomGradientPanel12.Location = new System.Drawing.Point(160, 726);
            this.guna2CustomGradientPanel12.Size = new System.Drawing.Size(140, 28);
            // guna2CustomGradientPanel13
            this.guna2CustomGradientPanel13.Name = "guna2CustomGradientPanel13";
            this.guna2CustomGradientPanel13.Location = new System.Drawing.Point(310, 726);
            this.guna2CustomGradientPanel13.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel18
            this.guna2HtmlLabel18.Name = "guna2HtmlLabel18";
            this.guna2HtmlLabel18.Location = new System.Drawing.Point(460, 726);
            this.guna2HtmlLabel18.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton22
            this.guna2GradientButton22.Name = "guna2GradientButton22";
            this.guna2GradientButton22.Location = new System.Drawing.Point(610, 726);
            this.guna2GradientButton22.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton23
            this.guna2GradientButton23.Name = "guna2GradientButton23";
            this.guna2GradientButton23.Location = new System.Drawing.Point(760, 726);
            this.guna2GradientButton23.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton24
            this.guna2GradientButton24.Name = "guna2GradientButton24";
            this.guna2GradientButton24.Location = new System.Drawing.Point(10, 760);
            this.guna2GradientButton24.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton25
            this.guna2GradientButton25.Name = "guna2GradientButton25";
            this.guna2GradientButton25.Location = new System.Drawing.Point(160, 760);
            this.guna2GradientButton25.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton26
            this.guna2GradientButton26.Name = "guna2GradientButton26";
            this.guna2GradientButton26.Location = new System.Drawing.Point(310, 760);
            this.guna2GradientButton26.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton27
            this.guna2GradientButton27.Name = "guna2GradientButton27";
            this.guna2GradientButton27.Location = new System.Drawing.Point(460, 760);
            this.guna2GradientButton27.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton28
            this.guna2GradientButton28.Name = "guna2GradientButton28";
            this.guna2GradientButton28.Location = new System.Drawing.Point(610, 760);
            this.guna2GradientButton28.Size = new System.Drawing.Size(140, 28);
            // guna2GradientButton29
            this.guna2GradientButton29.Name = "guna2GradientButton29";
            this.guna2GradientButton29.Location = new System.Drawing.Point(760, 760);
            this.guna2GradientButton29.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel23
            this.guna2HtmlLabel23.Name = "guna2HtmlLabel23";
            this.guna2HtmlLabel23.Location = new System.Drawing.Point(10, 794);
            this.guna2HtmlLabel23.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel24
            this.guna2HtmlLabel24.Name = "guna2HtmlLabel24";
            this.guna2HtmlLabel24.Location = new System.Drawing.Point(160, 794);
            this.guna2HtmlLabel24.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel25
            this.guna2HtmlLabel25.Name = "guna2HtmlLabel25";
            this.guna2HtmlLabel25.Location = new System.Drawing.Point(310, 794);
            this.guna2HtmlLabel25.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel30
            this.guna2HtmlLabel30.Name = "guna2HtmlLabel30";
            this.guna2HtmlLabel30.Location = new System.Drawing.Point(460, 794);
            this.guna2HtmlLabel30.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel29
            this.guna2HtmlLabel29.Name = "guna2HtmlLabel29";
            this.guna2HtmlLabel29.Location = new System.Drawing.Point(610, 794);
            this.guna2HtmlLabel29.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel28
            this.guna2HtmlLabel28.Name = "guna2HtmlLabel28";
            this.guna2HtmlLabel28.Location = new System.Drawing.Point(760, 794);
            this.guna2HtmlLabel28.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel27
            this.guna2HtmlLabel27.Name = "guna2HtmlLabel27";
            this.guna2HtmlLabel27.Location = new System.Drawing.Point(10, 828);
            this.guna2HtmlLabel27.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel22
            this.guna2HtmlLabel22.Name = "guna2HtmlLabel22";
            this.guna2HtmlLabel22.Location = new System.Drawing.Point(160, 828);
            this.guna2HtmlLabel22.Size = new System.Drawing.Size(140, 28);
            // pictureBox2
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Location = new System.Drawing.Point(310, 828);
            this.pictureBox2.Size = new System.Drawing.Size(140, 28);
            // guna2HtmlLabel26
            this.guna2HtmlLabel26.Name = "guna2HtmlLabel26";
            this.guna2HtmlLabel26.Location = new System.Drawing.Point(460, 828);
            this.guna2HtmlLabel26.Size = new System.Drawing.Size(140, 28);
            this.QR_panel.Visible = false;
            this.Login_btn.Enabled = false;
            this.iconPictureBox1.Location = new System.Drawing.Point(950, 10);
            this.iconPictureBox1.Click += new System.EventHandler(this.iconPictureBox1_Click);
            this.Silver_btn.Click += new System.EventHandler(this.Silver_btn_Click);
            this.iconPictureBox2.Click += new System.EventHandler(this.iconPictureBox2_Click);
            this.Diamond_btn.Click += new System.EventHandler(this.Diamond_btn_Click);
            this.Gold_btn.Click += new System.EventHandler(this.Gold_btn_Click);
            this.SilverUser_combo.SelectedIndexChanged += new System.EventHandler(this.SilverUser_combo_SelectedIndexChanged);
            this.DiamondUser_Combo.SelectedIndexChanged += new System.EventHandler(this.DiamondUser_Combo_SelectedIndexChanged);
            this.GoldUser_Combo.SelectedIndexChanged += new System.EventHandler(this.GoldUser_Combo_SelectedIndexChanged);
            this.DiamondUser_Combo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DiamondUser_Combo_MouseMove);
            this.DiamondUser_Combo.MouseLeave += new System.EventHandler(this.DiamondUser_Combo_MouseLeave);
            this.GoldUser_Combo.MouseLeave += new System.EventHandler(this.GoldUser_Combo_MouseLeave);
            this.GoldUser_Combo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GoldUser_Combo_MouseMove);
            this.SilverUser_combo.MouseLeave += new System.EventHandler(this.SilverUser_combo_MouseLeave);
            this.SilverUser_combo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SilverUser_combo_MouseMove);
            this.SilverUser_combo.Click += new System.EventHandler(this.SilverUser_combo_Click);
            this.GoldUser_Combo.Click += new System.EventHandler(this.GoldUser_Combo_Click);
            this.DiamondUser_Combo.Click += new System.EventHandler(this.DiamondUser_Combo_Click);
            this.Login_btn.Click += new System.EventHandler(this.Login_btn_Click);
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpgradeSetting_FormClosing);
            this.Platinum_btn.Click += new System.EventHandler(this.Platinum_btn_Click);
            // UpgradeSetting
            this.ClientSize = new System.Drawing.Size(990, 640);
            this.Controls.Add(this.iconPictureBox2);
            this.Controls.Add(this.guna2CustomGradientPanel10);
            this.Controls.Add(this.guna2CustomGradientPanel9);
            this.Controls.Add(this.QR_panel);
            this.Controls.Add(this.guna2HtmlLabel8);
            this.Controls.Add(this.guna2HtmlLabel4);
            this.Controls.Add(this.guna2HtmlLabel1);
            this.Controls.Add(this.guna2HtmlLabel17);
            this.Controls.Add(this.guna2GradientButton11);
            this.Controls.Add(this.guna2GradientButton12);
            this.Controls.Add(this.guna2GradientButton13);
            this.Controls.Add(this.guna2GradientButton18);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.guna2HtmlLabel14);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.guna2GradientButton2);
            this.Controls.Add(this.guna2GradientButton3);
            this.Controls.Add(this.guna2GradientButton1);
            this.Controls.Add(this.guna2GradientButton10);
            this.Controls.Add(this.guna2GradientButton7);
            this.Controls.Add(this.guna2GradientButton8);
            this.Controls.Add(this.guna2GradientButton9);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2GradientButton19);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.guna2CustomGradientPanel5);
            this.Controls.Add(this.guna2HtmlLabel16);
            this.Controls.Add(this.guna2GradientButton4);
            this.Controls.Add(this.guna2GradientButton5);
            this.Controls.Add(this.guna2GradientButton6);
            this.Controls.Add(this.guna2GradientButton14);
            this.Controls.Add(this.guna2GradientButton15);
            this.Controls.Add(this.guna2GradientButton16);
            this.Controls.Add(this.guna2GradientButton17);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.guna2HtmlLabel6);
            this.Controls.Add(this.guna2HtmlLabel3);
            this.Controls.Add(this.guna2HtmlLabel15);
            this.Controls.Add(this.iconPictureBox1);
            this.Controls.Add(this.guna2CustomGradientPanel6);
            this.Controls.Add(this.guna2HtmlLabel7);
            this.Controls.Add(this.guna2HtmlLabel5);
            this.Controls.Add(this.guna2HtmlLabel2);
            this.Controls.Add(this.guna2CustomGradientPanel18);
            this.Controls.Add(this.guna2CustomGradientPanel7);
            this.Controls.Add(this.guna2CustomGradientPanel8);
            this.Controls.Add(this.guna2GradientButton20);
            this.Controls.Add(this.guna2GradientButton21);
            this.Controls.Add(this.guna2HtmlLabel21);
            this.Controls.Add(this.City_lbl);
            this.Controls.Add(this.guna2HtmlLabel19);
            this.Controls.Add(this.BName_lbl);
            this.Controls.Add(this.guna2HtmlLabel12);
            this.Controls.Add(this.FullName_lbl);
            this.Controls.Add(this.guna2CirclePictureBox1);
            this.Controls.Add(this.guna2HtmlLabel20);
            this.Controls.Add(this.guna2CustomGradientPanel11);
            this.Controls.Add(this.guna2CustomGradientPanel12);
            this.Controls.Add(this.guna2CustomGradientPanel13);
            this.Controls.Add(this.guna2HtmlLabel18);
            this.Controls.Add(this.guna2GradientButton22);
            this.Controls.Add(this.guna2GradientButton23);
            this.Controls.Add(this.guna2GradientButton24);
            this.Controls.Add(this.guna2GradientButton25);
            this.Controls.Add(this.guna2GradientButton26);
            this.Controls.Add(this.guna2GradientButton27);
            this.Controls.Add(this.guna2GradientButton28);
            this.Controls.Add(this.guna2GradientButton29);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.guna2HtmlLabel23);
            this.Controls.Add(this.guna2HtmlLabel24);
            this.Controls.Add(this.guna2HtmlLabel25);
            this.Controls.Add(this.guna2HtmlLabel30);
            this.Controls.Add(this.guna2HtmlLabel29);
            this.Controls.Add(this.guna2HtmlLabel28);
            this.Controls.Add(this.guna2HtmlLabel27);
            this.Controls.Add(this.guna2HtmlLabel22);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.guna2HtmlLabel26);
            this.Name = "UpgradeSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upgrade";
            this.ResumeLayout(false);
        }
    }
}
