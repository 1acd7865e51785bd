using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Purchase
{
	public class PurchaseReturnEdit : Form
	{
		private DateTimePicker dateTimePicker1;

		private Guna2DataGridView dataGridView1;

		private DataGridViewTextBoxColumn barcode;

		private DataGridViewTextBoxColumn prod;

		private DataGridViewTextBoxColumn rate;

		private DataGridViewTextBoxColumn qty;

		private DataGridViewTextBoxColumn amount;

		private DataGridViewTextBoxColumn dis;

		private DataGridViewTextBoxColumn gst;

		private DataGridViewTextBoxColumn total;

		private Guna2CustomGradientPanel guna2CustomGradientPanel1;

		private Guna2TextBox SerialNo_txt;

		private Guna2ComboBox AgentName_combo;

		private Guna2ComboBox ProductName_combo;

		private Guna2CustomGradientPanel guna2CustomGradientPanel2;

		private Guna2TextBox TotAmount_txt;

		private Guna2TextBox Dis_txt;

		private Guna2TextBox Amount_txt;

		private Guna2TextBox Quantity_txt;

		private Guna2TextBox PerAmount_txt;

		private Guna2GradientButton Add_btn;

		private Guna2CustomGradientPanel guna2CustomGradientPanel3;

		private Guna2TextBox No_txt;

		private Guna2TextBox Roundoff_txt;

		private Guna2TextBox TaxAmount_txt;

		private Guna2TextBox GstPerc_txt;

		private Guna2TextBox FinalAmount_txt;

		private Guna2TextBox TransportNo_txt;

		private Guna2TextBox TransportName_txt;

		private Guna2TextBox TotQty_txt;

		private Guna2TextBox GstAmnt_txt;

		private Guna2CustomGradientPanel guna2CustomGradientPanel4;

		private Guna2GradientButton Clear_btn;

		private Guna2GradientButton Update_btn;

		private Guna2GradientButton Cancel_btn;

		private Guna2HtmlLabel label10;

		private Guna2HtmlLabel label2;

		private Guna2HtmlLabel label6;

		private Guna2HtmlLabel label7;

		private Guna2HtmlLabel label8;

		private Guna2HtmlLabel label5;

		private Guna2HtmlLabel label17;

		private Guna2HtmlLabel label4;

		private Guna2HtmlLabel label3;

		private Guna2HtmlLabel label16;

		private Guna2HtmlLabel label25;

		private Guna2HtmlLabel label15;

		private Guna2HtmlLabel label18;

		private Guna2HtmlLabel label13;

		private Guna2HtmlLabel label14;

		private Guna2HtmlLabel TransportName;

		private Guna2HtmlLabel label11;

		private Guna2HtmlLabel label9;

		private Guna2HtmlLabel label1;

		private IContainer components = null;

		public PurchaseReturnEdit()
		{
			InitializeComponent();
			DataBase dataBase = new DataBase();
			dataBase.db();
		}

		private void grid()
		{
			dataGridView1.DataSource = null;
			dataGridView1.Rows.Clear();
			ProductName_combo.Text = null;
			PerAmount_txt.Text = "";
			Quantity_txt.Text = "";
			Amount_txt.Text = "";
			Dis_txt.Text = "";
			TotAmount_txt.Text = "";
			Roundoff_txt.Text = "";
			try
			{
				if (SerialNo_txt.Text == "")
				{
					MessageBox.Show("Kindly check your billno..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				string commandText = "select * from PurchaseReturnRound_tbl where serialno=@serialno";
				SqlCommand sqlCommand = new SqlCommand(commandText, DataBase.con);
				sqlCommand.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				if (sqlDataReader.Read())
				{
					AgentName_combo.Text = sqlDataReader["name"].ToString();
					TransportName_txt.Text = sqlDataReader["transportname"].ToString();
					TransportNo_txt.Text = sqlDataReader["transportno"].ToString();
					GstPerc_txt.Text = sqlDataReader["gst"].ToString();
					FinalAmount_txt.Text = sqlDataReader["totalamount"].ToString();
					TaxAmount_txt.Text = sqlDataReader["gstamount"].ToString();
					GstAmnt_txt.Text = sqlDataReader["finalamount"].ToString();
					Roundoff_txt.Text = sqlDataReader["discount"].ToString();
					string commandText2 = "select prodno,prodname,unitprice,qty,amount,discount,gst,finalamount from PurchaseReturnDetails_tbl where serialno=@serialno";
					SqlCommand sqlCommand2 = new SqlCommand(commandText2, DataBase.con);
					sqlCommand2.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
					SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
					while (sqlDataReader2.Read())
					{
						int newRowIndex = dataGridView1.Rows.Add();
						dataGridView1.Rows[newRowIndex].Cells[0].Value = sqlDataReader2["prodno"].ToString();
						dataGridView1.Rows[newRowIndex].Cells[1].Value = sqlDataReader2["prodname"].ToString();
						dataGridView1.Rows[newRowIndex].Cells[2].Value = sqlDataReader2["unitprice"].ToString();
						dataGridView1.Rows[newRowIndex].Cells[3].Value = sqlDataReader2["qty"].ToString();
						dataGridView1.Rows[newRowIndex].Cells[4].Value = sqlDataReader2["amount"].ToString();
						dataGridView1.Rows[newRowIndex].Cells[5].Value = sqlDataReader2["discount"].ToString();
						dataGridView1.Rows[newRowIndex].Cells[6].Value = sqlDataReader2["gst"].ToString();
						dataGridView1.Rows[newRowIndex].Cells[7].Value = sqlDataReader2["finalamount"].ToString();
						for (int i = 0; i < dataGridView1.Rows.Count; i++)
						{
							string productId = dataGridView1.Rows[i].Cells[0].Value.ToString();
							string commandText3 = "select * from stockmng_tbl where prodid=@prodid";
							SqlCommand sqlCommand3 = new SqlCommand(commandText3, DataBase.con);
							sqlCommand3.Parameters.AddWithValue("@prodid", productId);
							SqlDataReader sqlDataReader3 = sqlCommand3.ExecuteReader();
							if (sqlDataReader3.Read())
							{
								string purchaseDateText = sqlDataReader3["purdt"].ToString();
								DateTime dateTime = Convert.ToDateTime(purchaseDateText);
								string purchaseYear = dateTime.ToString("yy");
								string purchaseMonth = dateTime.ToString("MM");
								string datedBarcode = purchaseYear + purchaseMonth + productId;
								((DataGridViewCell)dataGridView1.Rows[i].Cells[0]).Value = datedBarcode.ToString();
							}
						}
					}
					int rowCount = dataGridView1.Rows.Count;
					No_txt.Text = rowCount.ToString();
					decimal totalQty = default(decimal);
					for (int j = 0; j < dataGridView1.Rows.Count; j++)
					{
						totalQty += Convert.ToDecimal(dataGridView1.Rows[j].Cells[3].Value);
					}
					string totalQtyText = totalQty.ToString();
					decimal totalQtyParsed = Convert.ToDecimal(totalQtyText);
					TotQty_txt.Text = totalQtyParsed.ToString("0");
					TransportName_txt.Focus();
				}
				else
				{
					MessageBox.Show("Kindly check your return billno,This billno is invalid..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					AgentName_combo.Text = "";
					SerialNo_txt.Text = "";
					No_txt.Text = "";
					ProductName_combo.Text = null;
					PerAmount_txt.Text = "";
					Quantity_txt.Text = "";
					Amount_txt.Text = "";
					Dis_txt.Text = "";
					TotAmount_txt.Text = "";
					dataGridView1.Rows.Clear();
					TransportName_txt.Text = "";
					TransportNo_txt.Text = "";
					FinalAmount_txt.Text = "";
					SerialNo_txt.Focus();
					GstAmnt_txt.Text = "";
					GstPerc_txt.Text = "";
					Roundoff_txt.Text = "";
					TaxAmount_txt.Text = "";
					SerialNo_txt.Focus();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void SerialNo_txt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				grid();
			}
		}

		private void Update_btn_Click(object sender, EventArgs e)
		{
			try
			{
				if (TransportNo_txt.Text == "" && TransportName_txt.Text == "")
				{
					MessageBox.Show("Kindly check your transport details...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				string commandText = "update PurchaseReturnRound_tbl  set transportname=@transportname,transportno=@transportno where serialno=@serialno  ";
				SqlCommand sqlCommand = new SqlCommand(commandText, DataBase.con);
				sqlCommand.Parameters.AddWithValue("@transportname", TransportName_txt.Text);
				sqlCommand.Parameters.AddWithValue("@transportno", TransportNo_txt.Text);
				sqlCommand.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
				sqlCommand.ExecuteNonQuery();
				MessageBox.Show("Successfully updated your return details...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				AgentName_combo.Text = "";
				SerialNo_txt.Text = "";
				No_txt.Text = "";
				TotQty_txt.Text = "";
				ProductName_combo.Text = null;
				PerAmount_txt.Text = "";
				Quantity_txt.Text = "";
				Amount_txt.Text = "";
				Dis_txt.Text = "";
				TotAmount_txt.Text = "";
				dataGridView1.Rows.Clear();
				TransportName_txt.Text = "";
				TransportNo_txt.Text = "";
				FinalAmount_txt.Text = "";
				GstPerc_txt.Text = "";
				GstAmnt_txt.Text = "";
				TaxAmount_txt.Text = "";
				Roundoff_txt.Text = "";
				SerialNo_txt.Focus();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void Clear_btn_Click(object sender, EventArgs e)
		{
			AgentName_combo.Text = "";
			SerialNo_txt.Text = "";
			No_txt.Text = "";
			TotQty_txt.Text = "";
			ProductName_combo.Text = null;
			PerAmount_txt.Text = "";
			Quantity_txt.Text = "";
			Amount_txt.Text = "";
			Dis_txt.Text = "";
			TotAmount_txt.Text = "";
			dataGridView1.Rows.Clear();
			TransportName_txt.Text = "";
			TransportNo_txt.Text = "";
			FinalAmount_txt.Text = "";
			SerialNo_txt.Focus();
			GstAmnt_txt.Text = "";
			GstPerc_txt.Text = "";
			Roundoff_txt.Text = "";
			TaxAmount_txt.Text = "";
		}

		private void Cancel_btn_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void TransportName_txt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				TransportNo_txt.Focus();
			}
		}

		private void PurchaseReturnEdit_Load(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
			barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			prod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			gst = new System.Windows.Forms.DataGridViewTextBoxColumn();
			total = new System.Windows.Forms.DataGridViewTextBoxColumn();
			guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
			label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			AgentName_combo = new Guna.UI2.WinForms.Guna2ComboBox();
			SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
			ProductName_combo = new Guna.UI2.WinForms.Guna2ComboBox();
			guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
			label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			Add_btn = new Guna.UI2.WinForms.Guna2GradientButton();
			TotAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
			Dis_txt = new Guna.UI2.WinForms.Guna2TextBox();
			Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
			Quantity_txt = new Guna.UI2.WinForms.Guna2TextBox();
			PerAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
			guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
			label16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label25 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			TransportName = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			GstAmnt_txt = new Guna.UI2.WinForms.Guna2TextBox();
			Roundoff_txt = new Guna.UI2.WinForms.Guna2TextBox();
			TaxAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
			GstPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
			FinalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
			TransportNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
			TransportName_txt = new Guna.UI2.WinForms.Guna2TextBox();
			TotQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
			No_txt = new Guna.UI2.WinForms.Guna2TextBox();
			guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
			Cancel_btn = new Guna.UI2.WinForms.Guna2GradientButton();
			Clear_btn = new Guna.UI2.WinForms.Guna2GradientButton();
			Update_btn = new Guna.UI2.WinForms.Guna2GradientButton();
			label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
			((ISupportInitialize)dataGridView1).BeginInit();
			guna2CustomGradientPanel1.SuspendLayout();
			guna2CustomGradientPanel2.SuspendLayout();
			guna2CustomGradientPanel3.SuspendLayout();
			guna2CustomGradientPanel4.SuspendLayout();
			this.SuspendLayout();
			dateTimePicker1.Font = new System.Drawing.Font("Cambria", 12f, System.Drawing.FontStyle.Bold);
			dateTimePicker1.Location = new System.Drawing.Point(442, 29);
			dateTimePicker1.Name = "dateTimePicker1";
			dateTimePicker1.Size = new System.Drawing.Size(196, 26);
			dateTimePicker1.TabIndex = 2;
			dateTimePicker1.TabStop = false;
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
			dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridView1.BackgroundColor = System.Drawing.Color.Gainsboro;
			dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
			dataGridView1.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Cambria", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
			dataGridView1.ColumnHeadersDefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
			dataGridView1.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridView1.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dataGridView1.ColumnHeadersHeight = 27;
			dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[8] { barcode, prod, rate, qty, amount, dis, gst, total });
			dataGridView1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridView1.DefaultCellStyle.BackColor = System.Drawing.Color.White;
			dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font("Cambria", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			dataGridView1.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			dataGridView1.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(231, 229, 255);
			dataGridView1.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			dataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dataGridView1.GridColor = System.Drawing.Color.FromArgb(231, 229, 255);
			dataGridView1.Location = new System.Drawing.Point(17, 222);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.ReadOnly = true;
			dataGridView1.RowHeadersVisible = false;
			dataGridView1.Size = new System.Drawing.Size(1616, 423);
			dataGridView1.TabIndex = 201;
			dataGridView1.TabStop = false;
			dataGridView1.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
			dataGridView1.ThemeStyle.AlternatingRowsStyle.Font = null;
			dataGridView1.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
			dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
			dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
			dataGridView1.ThemeStyle.BackColor = System.Drawing.Color.Gainsboro;
			dataGridView1.ThemeStyle.GridColor = System.Drawing.Color.FromArgb(231, 229, 255);
			dataGridView1.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(94, 148, 255);
			dataGridView1.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridView1.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Cambria", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridView1.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.White;
			dataGridView1.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridView1.ThemeStyle.HeaderStyle.Height = 27;
			dataGridView1.ThemeStyle.ReadOnly = true;
			dataGridView1.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
			dataGridView1.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			dataGridView1.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 10.5f);
			dataGridView1.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(71, 69, 94);
			dataGridView1.ThemeStyle.RowsStyle.Height = 22;
			dataGridView1.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(231, 229, 255);
			dataGridView1.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(71, 69, 94);
			barcode.HeaderText = "Barcode";
			barcode.Name = "barcode";
			barcode.ReadOnly = true;
			prod.HeaderText = "ProdName";
			prod.Name = "prod";
			prod.ReadOnly = true;
			rate.HeaderText = "Rate";
			rate.Name = "rate";
			rate.ReadOnly = true;
			qty.HeaderText = "Qty";
			qty.Name = "qty";
			qty.ReadOnly = true;
			amount.HeaderText = "Amount";
			amount.Name = "amount";
			amount.ReadOnly = true;
			dis.HeaderText = "Discount";
			dis.Name = "dis";
			dis.ReadOnly = true;
			gst.HeaderText = "GST";
			gst.Name = "gst";
			gst.ReadOnly = true;
			total.HeaderText = "FinalAmount";
			total.Name = "total";
			total.ReadOnly = true;
			guna2CustomGradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			guna2CustomGradientPanel1.BackColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Black;
			guna2CustomGradientPanel1.BorderThickness = 1;
			guna2CustomGradientPanel1.Controls.Add(label3);
			guna2CustomGradientPanel1.Controls.Add(label2);
			guna2CustomGradientPanel1.Controls.Add(label10);
			guna2CustomGradientPanel1.Controls.Add(AgentName_combo);
			guna2CustomGradientPanel1.Controls.Add(SerialNo_txt);
			guna2CustomGradientPanel1.Controls.Add(dateTimePicker1);
			guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel1.Location = new System.Drawing.Point(17, 64);
			guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
			guna2CustomGradientPanel1.Size = new System.Drawing.Size(1616, 66);
			guna2CustomGradientPanel1.TabIndex = 0;
			label3.BackColor = System.Drawing.Color.Transparent;
			label3.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label3.Location = new System.Drawing.Point(442, 3);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(36, 26);
			label3.TabIndex = 325;
			((Control)label3).TabStop = false;
			label3.Text = "Date";
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label2.Location = new System.Drawing.Point(201, 3);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(110, 26);
			label2.TabIndex = 318;
			((Control)label2).TabStop = false;
			label2.Text = "Supplier Name";
			label10.BackColor = System.Drawing.Color.Transparent;
			label10.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label10.Location = new System.Drawing.Point(24, 3);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(75, 26);
			label10.TabIndex = 317;
			((Control)label10).TabStop = false;
			label10.Text = "RecordNo";
			((Control)AgentName_combo).BackColor = System.Drawing.SystemColors.Control;
			AgentName_combo.BorderColor = System.Drawing.Color.DimGray;
			AgentName_combo.BorderRadius = 5;
			AgentName_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			AgentName_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			AgentName_combo.FillColor = System.Drawing.SystemColors.Control;
			AgentName_combo.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
			AgentName_combo.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			AgentName_combo.Font = new System.Drawing.Font("Cambria", 11.25f, System.Drawing.FontStyle.Bold);
			AgentName_combo.ForeColor = System.Drawing.Color.Black;
			AgentName_combo.IntegralHeight = false;
			AgentName_combo.ItemHeight = 22;
			AgentName_combo.Location = new System.Drawing.Point(202, 29);
			AgentName_combo.Name = "AgentName_combo";
			AgentName_combo.Size = new System.Drawing.Size(232, 28);
			AgentName_combo.TabIndex = 1;
			((Control)SerialNo_txt).BackColor = System.Drawing.SystemColors.Control;
			SerialNo_txt.BorderColor = System.Drawing.Color.DimGray;
			SerialNo_txt.BorderRadius = 5;
			SerialNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			SerialNo_txt.DefaultText = "";
			SerialNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			SerialNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			SerialNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			SerialNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			SerialNo_txt.FillColor = System.Drawing.SystemColors.Control;
			SerialNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			SerialNo_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			SerialNo_txt.ForeColor = System.Drawing.Color.Black;
			SerialNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			SerialNo_txt.Location = new System.Drawing.Point(24, 29);
			SerialNo_txt.Margin = new System.Windows.Forms.Padding(4);
			SerialNo_txt.Name = "SerialNo_txt";
			SerialNo_txt.PasswordChar = '\0';
			SerialNo_txt.PlaceholderText = "";
			SerialNo_txt.SelectedText = "";
			SerialNo_txt.Size = new System.Drawing.Size(171, 26);
			SerialNo_txt.TabIndex = 0;
			SerialNo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(SerialNo_txt_KeyDown);
			((Control)ProductName_combo).BackColor = System.Drawing.SystemColors.Control;
			ProductName_combo.BorderColor = System.Drawing.Color.DimGray;
			ProductName_combo.BorderRadius = 5;
			ProductName_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			ProductName_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ProductName_combo.FillColor = System.Drawing.SystemColors.Control;
			ProductName_combo.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
			ProductName_combo.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			ProductName_combo.Font = new System.Drawing.Font("Cambria", 11.25f, System.Drawing.FontStyle.Bold);
			ProductName_combo.ForeColor = System.Drawing.Color.Black;
			ProductName_combo.IntegralHeight = false;
			ProductName_combo.ItemHeight = 22;
			ProductName_combo.Location = new System.Drawing.Point(21, 33);
			ProductName_combo.Name = "ProductName_combo";
			ProductName_combo.Size = new System.Drawing.Size(232, 28);
			ProductName_combo.TabIndex = 0;
			guna2CustomGradientPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			guna2CustomGradientPanel2.BackColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel2.BorderColor = System.Drawing.Color.Black;
			guna2CustomGradientPanel2.BorderThickness = 1;
			guna2CustomGradientPanel2.Controls.Add(label6);
			guna2CustomGradientPanel2.Controls.Add(label7);
			guna2CustomGradientPanel2.Controls.Add(label8);
			guna2CustomGradientPanel2.Controls.Add(label5);
			guna2CustomGradientPanel2.Controls.Add(label17);
			guna2CustomGradientPanel2.Controls.Add(label4);
			guna2CustomGradientPanel2.Controls.Add(Add_btn);
			guna2CustomGradientPanel2.Controls.Add(TotAmount_txt);
			guna2CustomGradientPanel2.Controls.Add(Dis_txt);
			guna2CustomGradientPanel2.Controls.Add(Amount_txt);
			guna2CustomGradientPanel2.Controls.Add(Quantity_txt);
			guna2CustomGradientPanel2.Controls.Add(PerAmount_txt);
			guna2CustomGradientPanel2.Controls.Add(ProductName_combo);
			guna2CustomGradientPanel2.FillColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel2.FillColor2 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel2.FillColor3 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel2.FillColor4 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel2.Location = new System.Drawing.Point(17, 138);
			guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
			guna2CustomGradientPanel2.Size = new System.Drawing.Size(1616, 77);
			guna2CustomGradientPanel2.TabIndex = 1;
			label6.BackColor = System.Drawing.Color.Transparent;
			label6.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label6.Location = new System.Drawing.Point(968, 7);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(99, 26);
			label6.TabIndex = 324;
			((Control)label6).TabStop = false;
			label6.Text = "TotalAmount";
			label7.BackColor = System.Drawing.Color.Transparent;
			label7.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label7.Location = new System.Drawing.Point(790, 7);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(67, 26);
			label7.TabIndex = 323;
			((Control)label7).TabStop = false;
			label7.Text = "Discount";
			label8.BackColor = System.Drawing.Color.Transparent;
			label8.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label8.Location = new System.Drawing.Point(613, 7);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(61, 26);
			label8.TabIndex = 322;
			((Control)label8).TabStop = false;
			label8.Text = "Amount";
			label5.BackColor = System.Drawing.Color.Transparent;
			label5.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label5.Location = new System.Drawing.Point(438, 7);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(72, 26);
			label5.TabIndex = 321;
			((Control)label5).TabStop = false;
			label5.Text = "Quanttity";
			label17.BackColor = System.Drawing.Color.Transparent;
			label17.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label17.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label17.Location = new System.Drawing.Point(259, 7);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(36, 26);
			label17.TabIndex = 320;
			((Control)label17).TabStop = false;
			label17.Text = "Rate";
			label4.BackColor = System.Drawing.Color.Transparent;
			label4.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label4.Location = new System.Drawing.Point(21, 7);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(101, 26);
			label4.TabIndex = 319;
			((Control)label4).TabStop = false;
			label4.Text = "ProductName";
			Add_btn.BackColor = System.Drawing.Color.Transparent;
			Add_btn.BorderRadius = 10;
			Add_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
			Add_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
			Add_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
			Add_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
			Add_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
			Add_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
			Add_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
			Add_btn.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			Add_btn.ForeColor = System.Drawing.Color.White;
			Add_btn.Location = new System.Drawing.Point(1145, 30);
			Add_btn.Name = "Add_btn";
			Add_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			Add_btn.Size = new System.Drawing.Size(89, 30);
			Add_btn.TabIndex = 6;
			Add_btn.Text = "Add";
			((Control)TotAmount_txt).BackColor = System.Drawing.SystemColors.Control;
			TotAmount_txt.BorderColor = System.Drawing.Color.DimGray;
			TotAmount_txt.BorderRadius = 5;
			TotAmount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			TotAmount_txt.DefaultText = "";
			TotAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			TotAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			TotAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TotAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TotAmount_txt.FillColor = System.Drawing.SystemColors.Control;
			TotAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			TotAmount_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			TotAmount_txt.ForeColor = System.Drawing.Color.Black;
			TotAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			TotAmount_txt.Location = new System.Drawing.Point(968, 33);
			TotAmount_txt.Margin = new System.Windows.Forms.Padding(4);
			TotAmount_txt.Name = "TotAmount_txt";
			TotAmount_txt.PasswordChar = '\0';
			TotAmount_txt.PlaceholderText = "";
			TotAmount_txt.ReadOnly = true;
			TotAmount_txt.SelectedText = "";
			TotAmount_txt.Size = new System.Drawing.Size(171, 26);
			TotAmount_txt.TabIndex = 5;
			((Control)Dis_txt).BackColor = System.Drawing.SystemColors.Control;
			Dis_txt.BorderColor = System.Drawing.Color.DimGray;
			Dis_txt.BorderRadius = 5;
			Dis_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			Dis_txt.DefaultText = "";
			Dis_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			Dis_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			Dis_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Dis_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Dis_txt.FillColor = System.Drawing.SystemColors.Control;
			Dis_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			Dis_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			Dis_txt.ForeColor = System.Drawing.Color.Black;
			Dis_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			Dis_txt.Location = new System.Drawing.Point(790, 33);
			Dis_txt.Margin = new System.Windows.Forms.Padding(4);
			Dis_txt.Name = "Dis_txt";
			Dis_txt.PasswordChar = '\0';
			Dis_txt.PlaceholderText = "";
			Dis_txt.SelectedText = "";
			Dis_txt.Size = new System.Drawing.Size(171, 26);
			Dis_txt.TabIndex = 4;
			((Control)Amount_txt).BackColor = System.Drawing.SystemColors.Control;
			Amount_txt.BorderColor = System.Drawing.Color.DimGray;
			Amount_txt.BorderRadius = 5;
			Amount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			Amount_txt.DefaultText = "";
			Amount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			Amount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			Amount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Amount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Amount_txt.FillColor = System.Drawing.SystemColors.Control;
			Amount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			Amount_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			Amount_txt.ForeColor = System.Drawing.Color.Black;
			Amount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			Amount_txt.Location = new System.Drawing.Point(613, 33);
			Amount_txt.Margin = new System.Windows.Forms.Padding(4);
			Amount_txt.Name = "Amount_txt";
			Amount_txt.PasswordChar = '\0';
			Amount_txt.PlaceholderText = "";
			Amount_txt.ReadOnly = true;
			Amount_txt.SelectedText = "";
			Amount_txt.Size = new System.Drawing.Size(171, 26);
			Amount_txt.TabIndex = 3;
			((Control)Quantity_txt).BackColor = System.Drawing.SystemColors.Control;
			Quantity_txt.BorderColor = System.Drawing.Color.DimGray;
			Quantity_txt.BorderRadius = 5;
			Quantity_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			Quantity_txt.DefaultText = "";
			Quantity_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			Quantity_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			Quantity_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Quantity_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Quantity_txt.FillColor = System.Drawing.SystemColors.Control;
			Quantity_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			Quantity_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			Quantity_txt.ForeColor = System.Drawing.Color.Black;
			Quantity_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			Quantity_txt.Location = new System.Drawing.Point(436, 33);
			Quantity_txt.Margin = new System.Windows.Forms.Padding(4);
			Quantity_txt.Name = "Quantity_txt";
			Quantity_txt.PasswordChar = '\0';
			Quantity_txt.PlaceholderText = "";
			Quantity_txt.SelectedText = "";
			Quantity_txt.Size = new System.Drawing.Size(171, 26);
			Quantity_txt.TabIndex = 2;
			((Control)PerAmount_txt).BackColor = System.Drawing.SystemColors.Control;
			PerAmount_txt.BorderColor = System.Drawing.Color.DimGray;
			PerAmount_txt.BorderRadius = 5;
			PerAmount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			PerAmount_txt.DefaultText = "";
			PerAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			PerAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			PerAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			PerAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			PerAmount_txt.FillColor = System.Drawing.SystemColors.Control;
			PerAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			PerAmount_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			PerAmount_txt.ForeColor = System.Drawing.Color.Black;
			PerAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			PerAmount_txt.Location = new System.Drawing.Point(259, 33);
			PerAmount_txt.Margin = new System.Windows.Forms.Padding(4);
			PerAmount_txt.Name = "PerAmount_txt";
			PerAmount_txt.PasswordChar = '\0';
			PerAmount_txt.PlaceholderText = "";
			PerAmount_txt.SelectedText = "";
			PerAmount_txt.Size = new System.Drawing.Size(171, 26);
			PerAmount_txt.TabIndex = 1;
			guna2CustomGradientPanel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			guna2CustomGradientPanel3.BackColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel3.BorderColor = System.Drawing.Color.Black;
			guna2CustomGradientPanel3.BorderThickness = 1;
			guna2CustomGradientPanel3.Controls.Add(label16);
			guna2CustomGradientPanel3.Controls.Add(label25);
			guna2CustomGradientPanel3.Controls.Add(label15);
			guna2CustomGradientPanel3.Controls.Add(label18);
			guna2CustomGradientPanel3.Controls.Add(label13);
			guna2CustomGradientPanel3.Controls.Add(label14);
			guna2CustomGradientPanel3.Controls.Add(TransportName);
			guna2CustomGradientPanel3.Controls.Add(label11);
			guna2CustomGradientPanel3.Controls.Add(label9);
			guna2CustomGradientPanel3.Controls.Add(GstAmnt_txt);
			guna2CustomGradientPanel3.Controls.Add(Roundoff_txt);
			guna2CustomGradientPanel3.Controls.Add(TaxAmount_txt);
			guna2CustomGradientPanel3.Controls.Add(GstPerc_txt);
			guna2CustomGradientPanel3.Controls.Add(FinalAmount_txt);
			guna2CustomGradientPanel3.Controls.Add(TransportNo_txt);
			guna2CustomGradientPanel3.Controls.Add(TransportName_txt);
			guna2CustomGradientPanel3.Controls.Add(TotQty_txt);
			guna2CustomGradientPanel3.Controls.Add(No_txt);
			guna2CustomGradientPanel3.FillColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel3.FillColor2 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel3.FillColor3 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel3.FillColor4 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel3.Location = new System.Drawing.Point(17, 651);
			guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
			guna2CustomGradientPanel3.Size = new System.Drawing.Size(1620, 82);
			guna2CustomGradientPanel3.TabIndex = 2;
			label16.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label16.BackColor = System.Drawing.Color.Transparent;
			label16.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label16.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label16.Location = new System.Drawing.Point(1434, 11);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(102, 26);
			label16.TabIndex = 334;
			((Control)label16).TabStop = false;
			label16.Text = "Final Amount";
			label25.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label25.BackColor = System.Drawing.Color.Transparent;
			label25.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label25.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label25.Location = new System.Drawing.Point(1257, 11);
			label25.Name = "label25";
			label25.Size = new System.Drawing.Size(74, 26);
			label25.TabIndex = 333;
			((Control)label25).TabStop = false;
			label25.Text = "RoundOff";
			label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label15.BackColor = System.Drawing.Color.Transparent;
			label15.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label15.Location = new System.Drawing.Point(1081, 11);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(91, 26);
			label15.TabIndex = 332;
			((Control)label15).TabStop = false;
			label15.Text = "Tax Amount";
			label18.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label18.BackColor = System.Drawing.Color.Transparent;
			label18.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label18.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label18.Location = new System.Drawing.Point(904, 11);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(49, 26);
			label18.TabIndex = 331;
			((Control)label18).TabStop = false;
			label18.Text = "GST%";
			label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label13.BackColor = System.Drawing.Color.Transparent;
			label13.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label13.Location = new System.Drawing.Point(727, 11);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(103, 26);
			label13.TabIndex = 330;
			((Control)label13).TabStop = false;
			label13.Text = "Total Amount";
			label14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label14.BackColor = System.Drawing.Color.Transparent;
			label14.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label14.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label14.Location = new System.Drawing.Point(548, 11);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(101, 26);
			label14.TabIndex = 329;
			((Control)label14).TabStop = false;
			label14.Text = "Transport No";
			TransportName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			TransportName.BackColor = System.Drawing.Color.Transparent;
			TransportName.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			TransportName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			TransportName.Location = new System.Drawing.Point(373, 11);
			TransportName.Name = "TransportName";
			TransportName.Size = new System.Drawing.Size(122, 26);
			TransportName.TabIndex = 328;
			((Control)TransportName).TabStop = false;
			TransportName.Text = "Transport Name";
			label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label11.BackColor = System.Drawing.Color.Transparent;
			label11.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label11.Location = new System.Drawing.Point(196, 11);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(70, 26);
			label11.TabIndex = 327;
			((Control)label11).TabStop = false;
			label11.Text = "Total Qty";
			label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label9.BackColor = System.Drawing.Color.Transparent;
			label9.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			label9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label9.Location = new System.Drawing.Point(21, 11);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(92, 26);
			label9.TabIndex = 326;
			((Control)label9).TabStop = false;
			label9.Text = "No.Of.Items";
			GstAmnt_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)GstAmnt_txt).BackColor = System.Drawing.SystemColors.Control;
			GstAmnt_txt.BorderColor = System.Drawing.Color.DimGray;
			GstAmnt_txt.BorderRadius = 5;
			GstAmnt_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			GstAmnt_txt.DefaultText = "";
			GstAmnt_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			GstAmnt_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			GstAmnt_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			GstAmnt_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			GstAmnt_txt.FillColor = System.Drawing.SystemColors.Control;
			GstAmnt_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			GstAmnt_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			GstAmnt_txt.ForeColor = System.Drawing.Color.Black;
			GstAmnt_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			GstAmnt_txt.Location = new System.Drawing.Point(1434, 41);
			GstAmnt_txt.Margin = new System.Windows.Forms.Padding(4);
			GstAmnt_txt.Name = "GstAmnt_txt";
			GstAmnt_txt.PasswordChar = '\0';
			GstAmnt_txt.PlaceholderText = "";
			GstAmnt_txt.ReadOnly = true;
			GstAmnt_txt.SelectedText = "";
			GstAmnt_txt.Size = new System.Drawing.Size(171, 26);
			GstAmnt_txt.TabIndex = 8;
			Roundoff_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)Roundoff_txt).BackColor = System.Drawing.SystemColors.Control;
			Roundoff_txt.BorderColor = System.Drawing.Color.DimGray;
			Roundoff_txt.BorderRadius = 5;
			Roundoff_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			Roundoff_txt.DefaultText = "";
			Roundoff_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			Roundoff_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			Roundoff_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Roundoff_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Roundoff_txt.FillColor = System.Drawing.SystemColors.Control;
			Roundoff_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			Roundoff_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			Roundoff_txt.ForeColor = System.Drawing.Color.Black;
			Roundoff_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			Roundoff_txt.Location = new System.Drawing.Point(1257, 41);
			Roundoff_txt.Margin = new System.Windows.Forms.Padding(4);
			Roundoff_txt.Name = "Roundoff_txt";
			Roundoff_txt.PasswordChar = '\0';
			Roundoff_txt.PlaceholderText = "";
			Roundoff_txt.ReadOnly = true;
			Roundoff_txt.SelectedText = "";
			Roundoff_txt.Size = new System.Drawing.Size(171, 26);
			Roundoff_txt.TabIndex = 7;
			TaxAmount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)TaxAmount_txt).BackColor = System.Drawing.SystemColors.Control;
			TaxAmount_txt.BorderColor = System.Drawing.Color.DimGray;
			TaxAmount_txt.BorderRadius = 5;
			TaxAmount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			TaxAmount_txt.DefaultText = "";
			TaxAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			TaxAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			TaxAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TaxAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TaxAmount_txt.FillColor = System.Drawing.SystemColors.Control;
			TaxAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			TaxAmount_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			TaxAmount_txt.ForeColor = System.Drawing.Color.Black;
			TaxAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			TaxAmount_txt.Location = new System.Drawing.Point(1080, 41);
			TaxAmount_txt.Margin = new System.Windows.Forms.Padding(4);
			TaxAmount_txt.Name = "TaxAmount_txt";
			TaxAmount_txt.PasswordChar = '\0';
			TaxAmount_txt.PlaceholderText = "";
			TaxAmount_txt.ReadOnly = true;
			TaxAmount_txt.SelectedText = "";
			TaxAmount_txt.Size = new System.Drawing.Size(171, 26);
			TaxAmount_txt.TabIndex = 6;
			GstPerc_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)GstPerc_txt).BackColor = System.Drawing.SystemColors.Control;
			GstPerc_txt.BorderColor = System.Drawing.Color.DimGray;
			GstPerc_txt.BorderRadius = 5;
			GstPerc_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			GstPerc_txt.DefaultText = "";
			GstPerc_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			GstPerc_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			GstPerc_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			GstPerc_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			GstPerc_txt.FillColor = System.Drawing.SystemColors.Control;
			GstPerc_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			GstPerc_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			GstPerc_txt.ForeColor = System.Drawing.Color.Black;
			GstPerc_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			GstPerc_txt.Location = new System.Drawing.Point(904, 41);
			GstPerc_txt.Margin = new System.Windows.Forms.Padding(4);
			GstPerc_txt.Name = "GstPerc_txt";
			GstPerc_txt.PasswordChar = '\0';
			GstPerc_txt.PlaceholderText = "";
			GstPerc_txt.ReadOnly = true;
			GstPerc_txt.SelectedText = "";
			GstPerc_txt.Size = new System.Drawing.Size(171, 26);
			GstPerc_txt.TabIndex = 5;
			FinalAmount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)FinalAmount_txt).BackColor = System.Drawing.SystemColors.Control;
			FinalAmount_txt.BorderColor = System.Drawing.Color.DimGray;
			FinalAmount_txt.BorderRadius = 5;
			FinalAmount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			FinalAmount_txt.DefaultText = "";
			FinalAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			FinalAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			FinalAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			FinalAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			FinalAmount_txt.FillColor = System.Drawing.SystemColors.Control;
			FinalAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			FinalAmount_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			FinalAmount_txt.ForeColor = System.Drawing.Color.Black;
			FinalAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			FinalAmount_txt.Location = new System.Drawing.Point(727, 41);
			FinalAmount_txt.Margin = new System.Windows.Forms.Padding(4);
			FinalAmount_txt.Name = "FinalAmount_txt";
			FinalAmount_txt.PasswordChar = '\0';
			FinalAmount_txt.PlaceholderText = "";
			FinalAmount_txt.ReadOnly = true;
			FinalAmount_txt.SelectedText = "";
			FinalAmount_txt.Size = new System.Drawing.Size(171, 26);
			FinalAmount_txt.TabIndex = 4;
			TransportNo_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)TransportNo_txt).BackColor = System.Drawing.SystemColors.Control;
			TransportNo_txt.BorderColor = System.Drawing.Color.DimGray;
			TransportNo_txt.BorderRadius = 5;
			TransportNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			TransportNo_txt.DefaultText = "";
			TransportNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			TransportNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			TransportNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TransportNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TransportNo_txt.FillColor = System.Drawing.SystemColors.Control;
			TransportNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			TransportNo_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			TransportNo_txt.ForeColor = System.Drawing.Color.Black;
			TransportNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			TransportNo_txt.Location = new System.Drawing.Point(551, 41);
			TransportNo_txt.Margin = new System.Windows.Forms.Padding(4);
			TransportNo_txt.Name = "TransportNo_txt";
			TransportNo_txt.PasswordChar = '\0';
			TransportNo_txt.PlaceholderText = "";
			TransportNo_txt.SelectedText = "";
			TransportNo_txt.Size = new System.Drawing.Size(171, 26);
			TransportNo_txt.TabIndex = 3;
			TransportName_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)TransportName_txt).BackColor = System.Drawing.SystemColors.Control;
			TransportName_txt.BorderColor = System.Drawing.Color.DimGray;
			TransportName_txt.BorderRadius = 5;
			TransportName_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			TransportName_txt.DefaultText = "";
			TransportName_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			TransportName_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			TransportName_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TransportName_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TransportName_txt.FillColor = System.Drawing.SystemColors.Control;
			TransportName_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			TransportName_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			TransportName_txt.ForeColor = System.Drawing.Color.Black;
			TransportName_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			TransportName_txt.Location = new System.Drawing.Point(375, 41);
			TransportName_txt.Margin = new System.Windows.Forms.Padding(4);
			TransportName_txt.Name = "TransportName_txt";
			TransportName_txt.PasswordChar = '\0';
			TransportName_txt.PlaceholderText = "";
			TransportName_txt.SelectedText = "";
			TransportName_txt.Size = new System.Drawing.Size(171, 26);
			TransportName_txt.TabIndex = 2;
			TransportName_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(TransportName_txt_KeyDown);
			TotQty_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)TotQty_txt).BackColor = System.Drawing.SystemColors.Control;
			TotQty_txt.BorderColor = System.Drawing.Color.DimGray;
			TotQty_txt.BorderRadius = 5;
			TotQty_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			TotQty_txt.DefaultText = "";
			TotQty_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			TotQty_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			TotQty_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TotQty_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TotQty_txt.FillColor = System.Drawing.SystemColors.Control;
			TotQty_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			TotQty_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			TotQty_txt.ForeColor = System.Drawing.Color.Black;
			TotQty_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			TotQty_txt.Location = new System.Drawing.Point(198, 41);
			TotQty_txt.Margin = new System.Windows.Forms.Padding(4);
			TotQty_txt.Name = "TotQty_txt";
			TotQty_txt.PasswordChar = '\0';
			TotQty_txt.PlaceholderText = "";
			TotQty_txt.ReadOnly = true;
			TotQty_txt.SelectedText = "";
			TotQty_txt.Size = new System.Drawing.Size(171, 26);
			TotQty_txt.TabIndex = 1;
			No_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)No_txt).BackColor = System.Drawing.SystemColors.Control;
			No_txt.BorderColor = System.Drawing.Color.DimGray;
			No_txt.BorderRadius = 5;
			No_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			No_txt.DefaultText = "";
			No_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			No_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			No_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			No_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			No_txt.FillColor = System.Drawing.SystemColors.Control;
			No_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			No_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
			No_txt.ForeColor = System.Drawing.Color.Black;
			No_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			No_txt.Location = new System.Drawing.Point(21, 41);
			No_txt.Margin = new System.Windows.Forms.Padding(4);
			No_txt.Name = "No_txt";
			No_txt.PasswordChar = '\0';
			No_txt.PlaceholderText = "";
			No_txt.ReadOnly = true;
			No_txt.SelectedText = "";
			No_txt.Size = new System.Drawing.Size(171, 26);
			No_txt.TabIndex = 0;
			guna2CustomGradientPanel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			guna2CustomGradientPanel4.BackColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel4.BorderColor = System.Drawing.Color.Black;
			guna2CustomGradientPanel4.BorderThickness = 1;
			guna2CustomGradientPanel4.Controls.Add(Cancel_btn);
			guna2CustomGradientPanel4.Controls.Add(Clear_btn);
			guna2CustomGradientPanel4.Controls.Add(Update_btn);
			guna2CustomGradientPanel4.FillColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel4.FillColor2 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel4.FillColor3 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel4.FillColor4 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel4.Location = new System.Drawing.Point(17, 739);
			guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
			guna2CustomGradientPanel4.Size = new System.Drawing.Size(1620, 52);
			guna2CustomGradientPanel4.TabIndex = 3;
			Cancel_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Cancel_btn.BackColor = System.Drawing.Color.Transparent;
			Cancel_btn.BorderRadius = 10;
			Cancel_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
			Cancel_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
			Cancel_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
			Cancel_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
			Cancel_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
			Cancel_btn.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
			Cancel_btn.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
			Cancel_btn.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			Cancel_btn.ForeColor = System.Drawing.Color.White;
			Cancel_btn.Location = new System.Drawing.Point(1508, 12);
			Cancel_btn.Name = "Cancel_btn";
			Cancel_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			Cancel_btn.Size = new System.Drawing.Size(89, 30);
			Cancel_btn.TabIndex = 2;
			Cancel_btn.Text = "Close";
			Cancel_btn.Click += new System.EventHandler(Cancel_btn_Click);
			Clear_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Clear_btn.BackColor = System.Drawing.Color.Transparent;
			Clear_btn.BorderRadius = 10;
			Clear_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
			Clear_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
			Clear_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
			Clear_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
			Clear_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
			Clear_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
			Clear_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
			Clear_btn.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			Clear_btn.ForeColor = System.Drawing.Color.White;
			Clear_btn.Location = new System.Drawing.Point(1413, 12);
			Clear_btn.Name = "Clear_btn";
			Clear_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			Clear_btn.Size = new System.Drawing.Size(89, 30);
			Clear_btn.TabIndex = 1;
			Clear_btn.Text = "Clear";
			Clear_btn.Click += new System.EventHandler(Clear_btn_Click);
			Update_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Update_btn.BackColor = System.Drawing.Color.Transparent;
			Update_btn.BorderRadius = 10;
			Update_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
			Update_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
			Update_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
			Update_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
			Update_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
			Update_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
			Update_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
			Update_btn.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			Update_btn.ForeColor = System.Drawing.Color.White;
			Update_btn.Location = new System.Drawing.Point(1318, 12);
			Update_btn.Name = "Update_btn";
			Update_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			Update_btn.Size = new System.Drawing.Size(89, 30);
			Update_btn.TabIndex = 0;
			Update_btn.Text = "Update";
			Update_btn.Click += new System.EventHandler(Update_btn_Click);
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("Sitka Display", 20.25f, System.Drawing.FontStyle.Bold);
			label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label1.Location = new System.Drawing.Point(17, 12);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(244, 41);
			label1.TabIndex = 346;
			((Control)label1).TabStop = false;
			label1.Text = "Purchase Return Edit";
			this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			((Control)this).ClientSize = new System.Drawing.Size(1649, 817);
			this.Controls.Add((Control)(object)label1);
			this.Controls.Add((Control)(object)dataGridView1);
			this.Controls.Add((Control)(object)guna2CustomGradientPanel1);
			this.Controls.Add((Control)(object)guna2CustomGradientPanel2);
			this.Controls.Add((Control)(object)guna2CustomGradientPanel3);
			this.Controls.Add((Control)(object)guna2CustomGradientPanel4);
			this.Font = new System.Drawing.Font("Cambria", 12f, System.Drawing.FontStyle.Bold);
			this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "PurchaseReturnEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PurchaseReturnEdit";
			this.Load += new System.EventHandler(PurchaseReturnEdit_Load);
			((ISupportInitialize)dataGridView1).EndInit();
			guna2CustomGradientPanel1.ResumeLayout(false);
			guna2CustomGradientPanel1.PerformLayout();
			guna2CustomGradientPanel2.ResumeLayout(false);
			guna2CustomGradientPanel2.PerformLayout();
			guna2CustomGradientPanel3.ResumeLayout(false);
			guna2CustomGradientPanel3.PerformLayout();
			guna2CustomGradientPanel4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
