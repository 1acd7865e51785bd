using QRCoder;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection.Emit;
using System.Runtime.Remoting.Lifetime;
using System.Windows.Forms;
using System.Windows.Interop;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
	{
		/// <summary>
		/// Ends form setup; the closing EndInit and ResumeLayout calls apply the deferred layout of
		/// every control at once.
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dataGridView2.ColumnHeadersHeight = 27;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle8;
			this.dataGridView2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
			this.dataGridView2.Location = new System.Drawing.Point(5, 30);
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.RowHeadersVisible = false;
			this.dataGridView2.Size = new System.Drawing.Size(545, 128);
			this.dataGridView2.TabIndex = 199;
			this.dataGridView2.TabStop = false;
			this.dataGridView2.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
			this.dataGridView2.ThemeStyle.AlternatingRowsStyle.Font = null;
			this.dataGridView2.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
			this.dataGridView2.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
			this.dataGridView2.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
			this.dataGridView2.ThemeStyle.BackColor = System.Drawing.Color.Silver;
			this.dataGridView2.ThemeStyle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
			this.dataGridView2.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
			this.dataGridView2.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.dataGridView2.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridView2.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.White;
			this.dataGridView2.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView2.ThemeStyle.HeaderStyle.Height = 27;
			this.dataGridView2.ThemeStyle.ReadOnly = true;
			this.dataGridView2.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
			this.dataGridView2.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.dataGridView2.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 10.5F);
			this.dataGridView2.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(69)))), ((int)(((byte)(94)))));
			this.dataGridView2.ThemeStyle.RowsStyle.Height = 22;
			this.dataGridView2.RowTemplate.Height = 30;
			this.dataGridView2.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
			this.dataGridView2.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(69)))), ((int)(((byte)(94)))));
			this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyDown_1);
			// 
			// guna2GradientButton5
			// 
			this.guna2GradientButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.guna2GradientButton5.BackColor = System.Drawing.Color.Transparent;
			this.guna2GradientButton5.BorderRadius = 10;
			this.guna2GradientButton5.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
			this.guna2GradientButton5.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
			this.guna2GradientButton5.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.guna2GradientButton5.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.guna2GradientButton5.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
			this.guna2GradientButton5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(53)))), ((int)(((byte)(136)))));
			this.guna2GradientButton5.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(53)))), ((int)(((byte)(136)))));
			this.guna2GradientButton5.Font = new System.Drawing.Font("Sitka Display", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.guna2GradientButton5.ForeColor = System.Drawing.Color.White;
			this.guna2GradientButton5.Location = new System.Drawing.Point(497, 4);
			this.guna2GradientButton5.Name = "guna2GradientButton5";
			this.guna2GradientButton5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.guna2GradientButton5.Size = new System.Drawing.Size(58, 22);
			this.guna2GradientButton5.TabIndex = 198;
			this.guna2GradientButton5.Text = "Close";
			this.guna2GradientButton5.Click += new System.EventHandler(this.guna2GradientButton5_Click);
			// 
			// A5Print
			// 
			this.A5Print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A5Print_PrintPage);
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.panel1);
			this.panel3.Controls.Add(this.Total_lbl);
			this.panel3.Location = new System.Drawing.Point(619, 11);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(340, 54);
			this.panel3.TabIndex = 471;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
			this.panel1.Controls.Add(this.guna2HtmlLabel10);
			this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.panel1.Location = new System.Drawing.Point(-2, -2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(105, 56);
			this.panel1.TabIndex = 468;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// panel4
			// 
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.panel5);
			this.panel4.Controls.Add(this.Balance_lbl);
			this.panel4.Location = new System.Drawing.Point(971, 10);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(340, 54);
			this.panel4.TabIndex = 472;
			// 
			// panel5
			// 
			this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
			this.panel5.Controls.Add(this.label49);
			this.panel5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.panel5.Location = new System.Drawing.Point(-2, -2);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(100, 56);
			this.panel5.TabIndex = 468;
			// 
			// panel6
			// 
			this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.panel7);
			this.panel6.Controls.Add(this.label33);
			this.panel6.Location = new System.Drawing.Point(1322, 10);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(340, 54);
			this.panel6.TabIndex = 473;
			this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
			// 
			// panel7
			// 
			this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
			this.panel7.Controls.Add(this.label34);
			this.panel7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.panel7.Location = new System.Drawing.Point(-2, -2);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(100, 56);
			this.panel7.TabIndex = 468;
			// 
			// SalesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1676, 918);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.guna2CustomGradientPanel2);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel9);
			this.Controls.Add(this.label57);
			this.Controls.Add(this.label56);
			this.Controls.Add(this.label55);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.BillSerial_txt);
			this.Controls.Add(this.label45);
			this.Controls.Add(this.guna2CustomGradientPanel5);
			this.Controls.Add(this.guna2CustomGradientPanel4);
			this.Controls.Add(this.Add_btn);
			this.Controls.Add(this.guna2CustomGradientPanel3);
			this.Controls.Add(this.dataGridView4);
			this.Controls.Add(this.label47);
			this.Controls.Add(this.Employee_check);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.Redeem_txt);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.label38);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.guna2CustomGradientPanel1);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.BalAmt_lbl);
			this.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "SalesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SalesForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.SalesForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SalesForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
			this.guna2CustomGradientPanel1.ResumeLayout(false);
			this.guna2CustomGradientPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
			this.guna2CustomGradientPanel3.ResumeLayout(false);
			this.guna2CustomGradientPanel3.PerformLayout();
			this.Add_btn.ResumeLayout(false);
			this.Add_btn.PerformLayout();
			this.guna2CustomGradientPanel4.ResumeLayout(false);
			this.guna2CustomGradientPanel4.PerformLayout();
			this.guna2CustomGradientPanel5.ResumeLayout(false);
			this.guna2CustomGradientPanel5.PerformLayout();
			this.Panel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.guna2DataGridView1)).EndInit();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.guna2DataGridView2)).EndInit();
			this.guna2CustomGradientPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
    }
}
