using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System.Windows.Forms;

namespace SalesShop{
    public partial class AdminFrm : Form{
		private void InitializeComponentPart10() {
		this.Setting_btn.Click += new System.EventHandler(this.Setting_btn_Click);
		// 
		// FileMenu
		// 
		this.FileMenu.BackColor = System.Drawing.Color.Transparent;
		this.FileMenu.Controls.Add(this.SuperAdmin_btn);
		this.FileMenu.Controls.Add(this.Exit_btn);
		this.FileMenu.Dock = System.Windows.Forms.DockStyle.Top;
		this.FileMenu.FillColor = System.Drawing.Color.Transparent;
		this.FileMenu.FillColor2 = System.Drawing.Color.Transparent;
		this.FileMenu.FillColor3 = System.Drawing.Color.Transparent;
		this.FileMenu.FillColor4 = System.Drawing.Color.Transparent;
		this.FileMenu.Location = new System.Drawing.Point(0, 60);
		this.FileMenu.Name = "FileMenu";
		this.FileMenu.Size = new System.Drawing.Size(233, 90);
		this.FileMenu.TabIndex = 96;
		this.FileMenu.Visible = false;
		// 
		// SuperAdmin_btn
		// 
		this.SuperAdmin_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
		this.SuperAdmin_btn.Dock = System.Windows.Forms.DockStyle.Top;
		this.SuperAdmin_btn.FlatAppearance.BorderSize = 0;
		this.SuperAdmin_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.SuperAdmin_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
		this.SuperAdmin_btn.ForeColor = System.Drawing.Color.White;
		this.SuperAdmin_btn.IconChar = FontAwesome.Sharp.IconChar.UserTie;
		this.SuperAdmin_btn.IconColor = System.Drawing.Color.White;
		this.SuperAdmin_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
		this.SuperAdmin_btn.IconSize = 20;
		this.SuperAdmin_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.SuperAdmin_btn.Location = new System.Drawing.Point(0, 36);
		this.SuperAdmin_btn.Name = "SuperAdmin_btn";
		this.SuperAdmin_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
		this.SuperAdmin_btn.Size = new System.Drawing.Size(233, 36);
		this.SuperAdmin_btn.TabIndex = 136;
		this.SuperAdmin_btn.Text = "Super Admin";
		this.SuperAdmin_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.SuperAdmin_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.SuperAdmin_btn.UseVisualStyleBackColor = false;
		this.SuperAdmin_btn.Visible = false;
		this.SuperAdmin_btn.Click += new System.EventHandler(this.SuperAdmin_btn_Click);
		// 
		// Exit_btn
		// 
		this.Exit_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
		this.Exit_btn.Dock = System.Windows.Forms.DockStyle.Top;
		this.Exit_btn.FlatAppearance.BorderSize = 0;
		this.Exit_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Exit_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
		this.Exit_btn.ForeColor = System.Drawing.Color.White;
		this.Exit_btn.IconChar = FontAwesome.Sharp.IconChar.SignOutAlt;
		this.Exit_btn.IconColor = System.Drawing.Color.White;
		this.Exit_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
		this.Exit_btn.IconSize = 20;
		this.Exit_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Exit_btn.Location = new System.Drawing.Point(0, 0);
		this.Exit_btn.Name = "Exit_btn";
		this.Exit_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
		this.Exit_btn.Size = new System.Drawing.Size(233, 36);
		this.Exit_btn.TabIndex = 135;
		this.Exit_btn.Text = "Exit";
		this.Exit_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Exit_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.Exit_btn.UseVisualStyleBackColor = false;
		this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);
		// 
		// File_btn
		// 
		this.File_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
		this.File_btn.Dock = System.Windows.Forms.DockStyle.Top;
		this.File_btn.FlatAppearance.BorderSize = 0;
		this.File_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.File_btn.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.File_btn.ForeColor = System.Drawing.Color.White;
		this.File_btn.IconChar = FontAwesome.Sharp.IconChar.FileInvoice;
		this.File_btn.IconColor = System.Drawing.Color.White;
		this.File_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
		this.File_btn.IconSize = 30;
		this.File_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.File_btn.Location = new System.Drawing.Point(0, 0);
		this.File_btn.Name = "File_btn";
		this.File_btn.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.File_btn.Size = new System.Drawing.Size(233, 60);
		this.File_btn.TabIndex = 95;
		this.File_btn.Text = "File";
		this.File_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.File_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.File_btn.UseVisualStyleBackColor = false;
		this.File_btn.Visible = false;
		this.File_btn.Click += new System.EventHandler(this.File_btn_Click);
		// 
		// guna2CustomGradientPanel1
		// 
		this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
		this.guna2CustomGradientPanel1.Controls.Add(this.guna2CirclePictureBox1);
		this.guna2CustomGradientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
		this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
		this.guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
		this.guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
		this.guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
		this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(0, 0);
		this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
		this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(233, 111);
		this.guna2CustomGradientPanel1.TabIndex = 28;
		// 
		// guna2CirclePictureBox1
		// 
		this.guna2CirclePictureBox1.BackColor = System.Drawing.Color.Transparent;
		this.guna2CirclePictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.guna2CirclePictureBox1.FillColor = System.Drawing.SystemColors.Control;
		this.guna2CirclePictureBox1.Image = global::SalesShop.Properties.Resources.BUYPLOGO__Copy1;
		this.guna2CirclePictureBox1.ImageRotate = 0F;
		this.guna2CirclePictureBox1.Location = new System.Drawing.Point(93, 26);
		this.guna2CirclePictureBox1.Name = "guna2CirclePictureBox1";
		this.guna2CirclePictureBox1.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
		this.guna2CirclePictureBox1.Size = new System.Drawing.Size(61, 59);
		this.guna2CirclePictureBox1.TabIndex = 70;
		this.guna2CirclePictureBox1.TabStop = false;
		// 
		// guna2CustomGradientPanel2
		// 
		this.guna2CustomGradientPanel2.BackColor = System.Drawing.Color.Gainsboro;
		this.guna2CustomGradientPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.guna2CustomGradientPanel2.FillColor = System.Drawing.SystemColors.Control;
		this.guna2CustomGradientPanel2.FillColor2 = System.Drawing.SystemColors.Control;
		this.guna2CustomGradientPanel2.FillColor3 = System.Drawing.SystemColors.Control;
		this.guna2CustomGradientPanel2.FillColor4 = System.Drawing.SystemColors.Control;
		this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(8, 742);
		this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
		this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(1292, 8);
		this.guna2CustomGradientPanel2.TabIndex = 69;
		// 
		// guna2CustomGradientPanel4
		// 
		this.guna2CustomGradientPanel4.Dock = System.Windows.Forms.DockStyle.Left;
		this.guna2CustomGradientPanel4.FillColor = System.Drawing.SystemColors.Control;
		this.guna2CustomGradientPanel4.FillColor2 = System.Drawing.SystemColors.Control;
		this.guna2CustomGradientPanel4.FillColor3 = System.Drawing.SystemColors.Control;
		this.guna2CustomGradientPanel4.FillColor4 = System.Drawing.SystemColors.Control;
		this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(0, 8);
		this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
		this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(8, 742);
		this.guna2CustomGradientPanel4.TabIndex = 68;
		// 
		// guna2CustomGradientPanel3
		// 
		this.guna2CustomGradientPanel3.BackColor = System.Drawing.Color.White;
		this.guna2CustomGradientPanel3.Dock = System.Windows.Forms.DockStyle.Top;
		this.guna2CustomGradientPanel3.FillColor = System.Drawing.Color.Transparent;
		this.guna2CustomGradientPanel3.FillColor2 = System.Drawing.Color.Transparent;
		this.guna2CustomGradientPanel3.FillColor3 = System.Drawing.Color.Transparent;
		this.guna2CustomGradientPanel3.FillColor4 = System.Drawing.Color.Transparent;
		this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(0, 0);
		this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
		this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1300, 8);
		this.guna2CustomGradientPanel3.TabIndex = 67;

		// 
		// notifyIcon1
		// 
		this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
		this.notifyIcon1.Text = "notifyIcon1";
		this.notifyIcon1.Visible = true;
		// 
		// AdminFrm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1300, 750);
		this.Controls.Add(this.Desktop);
		this.Controls.Add(this.guna2GradientPanel1);
		this.Controls.Add(this.guna2CustomGradientPanel2);
		this.Controls.Add(this.guna2CustomGradientPanel4);
		this.Controls.Add(this.guna2CustomGradientPanel3);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.KeyPreview = true;
		this.Name = "AdminFrm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "AdminFrm";
		this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AdminFrm_FormClosing);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AdminFrm_KeyDown);
		this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AdminFrm_KeyPress);
		this.guna2CustomGradientPanel6.ResumeLayout(false);
		this.guna2CustomGradientPanel6.PerformLayout();
		this.guna2CustomGradientPanel5.ResumeLayout(false);
		this.guna2CustomGradientPanel5.PerformLayout();
		this.Setting_pnl.ResumeLayout(false);
		this.Notifications_pnl.ResumeLayout(false);
		this.Notifications_pnl.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Income_chart)).EndInit();
		this.Closing_pnl.ResumeLayout(false);
		this.Closing_pnl.PerformLayout();
		this.guna2CustomGradientPanel13.ResumeLayout(false);
		this.guna2CustomGradientPanel13.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.iconPictureBox10)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.iconPictureBox9)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Expense_chart)).EndInit();
		this.guna2CustomGradientPanel11.ResumeLayout(false);
		this.guna2CustomGradientPanel12.ResumeLayout(false);
		this.guna2CustomGradientPanel12.PerformLayout();
		this.guna2CustomGradientPanel10.ResumeLayout(false);
		this.guna2CustomGradientPanel8.ResumeLayout(false);
		this.guna2CustomGradientPanel8.PerformLayout();
		this.guna2CustomGradientPanel7.ResumeLayout(false);
		this.guna2CustomGradientPanel7.PerformLayout();
		this.guna2CustomGradientPanel9.ResumeLayout(false);
		this.guna2CustomGradientPanel9.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
		this.Help_pnl.ResumeLayout(false);
		this.Help_pnl.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.iconPictureBox8)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.iconPictureBox3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.iconPictureBox7)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.iconPictureBox6)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.iconPictureBox5)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.iconPictureBox4)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.VelnomexLogo_pic)).EndInit();
		this.InfoPanel_pnl.ResumeLayout(false);
		this.InfoPanel_pnl.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
		this.Desktop.ResumeLayout(false);
		this.Desktop.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.updatepic)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.onedaymesage_pic)).EndInit();
		this.guna2CustomGradientPanel17.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.InfoPic_pic)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.iconCurrentChildForm)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Notification_pic)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Refresh_pic)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.help_pic)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Setting_pic)).EndInit();
		this.guna2CustomGradientPanel20.ResumeLayout(false);
		this.guna2CustomGradientPanel21.ResumeLayout(false);
		this.guna2CustomGradientPanel21.PerformLayout();
		this.guna2CustomGradientPanel14.ResumeLayout(false);
		this.guna2CustomGradientPanel14.PerformLayout();
		this.guna2CustomGradientPanel19.ResumeLayout(false);
		this.guna2CustomGradientPanel19.PerformLayout();
		this.guna2CustomGradientPanel15.ResumeLayout(false);
		this.guna2CustomGradientPanel15.PerformLayout();
		this.guna2CustomGradientPanel16.ResumeLayout(false);
		this.guna2CustomGradientPanel16.PerformLayout();
		this.guna2GradientPanel1.ResumeLayout(false);
		this.panelMenu.ResumeLayout(false);
		this.SmsSunMenu.ResumeLayout(false);
		this.guna2CustomGradientPanel18.ResumeLayout(false);
		this.AddStockMenu.ResumeLayout(false);
		this.StockShiftCong.ResumeLayout(false);
		this.GraphMenu.ResumeLayout(false);
		this.SubGraphSalesMenu.ResumeLayout(false);
		this.DaysheetMenu.ResumeLayout(false);
		this.SubDaysheetConfigMenu.ResumeLayout(false);
		this.ReportMenu.ResumeLayout(false);
		this.SubStockShiftMenu.ResumeLayout(false);
		this.Daysheetsubmenu.ResumeLayout(false);
		this.StockReopSubMenu.ResumeLayout(false);
		this.SubStockReportMenu.ResumeLayout(false);
		this.SubSalesReportMenu.ResumeLayout(false);
		this.SubPurReportMenu.ResumeLayout(false);
		this.WastageMenu.ResumeLayout(false);
		this.VendorMenu.ResumeLayout(false);
		this.SubVendorConfigMenu.ResumeLayout(false);
		this.StockMenu.ResumeLayout(false);
		this.SalesMenu.ResumeLayout(false);
		this.SubSalesConfigMenu.ResumeLayout(false);
		this.PurchaseMenu.ResumeLayout(false);
		this.SubPurchaseConfigMenu.ResumeLayout(false);
		this.SettingMenu.ResumeLayout(false);
		this.FileMenu.ResumeLayout(false);
		this.guna2CustomGradientPanel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.guna2CirclePictureBox1)).EndInit();
		this.ResumeLayout(false);
	    }
	}
}
