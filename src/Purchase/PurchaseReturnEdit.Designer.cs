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
			((DataBase)dataBase).db();
		}

		private void grid()
		{
			dataGridView1.DataSource = null;
			dataGridView1.Rows.Clear();
			((Control)ProductName_combo).Text = null;
			((Control)PerAmount_txt).Text = "";
			((Control)Quantity_txt).Text = "";
			((Control)Amount_txt).Text = "";
			((Control)Dis_txt).Text = "";
			((Control)TotAmount_txt).Text = "";
			((Control)Roundoff_txt).Text = "";
			try
			{
				if (((Control)SerialNo_txt).Text == "")
				{
					MessageBox.Show("Kindly check your billno..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				string commandText = "select * from PurchaseReturnRound_tbl where serialno=@serialno";
				SqlCommand sqlCommand = new SqlCommand(commandText, DataBase.con);
				sqlCommand.Parameters.AddWithValue("@serialno", ((Control)SerialNo_txt).Text);
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				if (sqlDataReader.Read())
				{
					((Control)AgentName_combo).Text = sqlDataReader["name"].ToString();
					((Control)TransportName_txt).Text = sqlDataReader["transportname"].ToString();
					((Control)TransportNo_txt).Text = sqlDataReader["transportno"].ToString();
					((Control)GstPerc_txt).Text = sqlDataReader["gst"].ToString();
					((Control)FinalAmount_txt).Text = sqlDataReader["totalamount"].ToString();
					((Control)TaxAmount_txt).Text = sqlDataReader["gstamount"].ToString();
					((Control)GstAmnt_txt).Text = sqlDataReader["finalamount"].ToString();
					((Control)Roundoff_txt).Text = sqlDataReader["discount"].ToString();
					string commandText2 = "select prodno,prodname,unitprice,qty,amount,discount,gst,finalamount from PurchaseReturnDetails_tbl where serialno=@serialno";
					SqlCommand sqlCommand2 = new SqlCommand(commandText2, DataBase.con);
					sqlCommand2.Parameters.AddWithValue("@serialno", ((Control)SerialNo_txt).Text);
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
							string text = dataGridView1.Rows[i].Cells[0].Value.ToString();
							string commandText3 = "select * from stockmng_tbl where prodid=@prodid";
							SqlCommand sqlCommand3 = new SqlCommand(commandText3, DataBase.con);
							sqlCommand3.Parameters.AddWithValue("@prodid", text);
							SqlDataReader sqlDataReader3 = sqlCommand3.ExecuteReader();
							if (sqlDataReader3.Read())
							{
								string value = sqlDataReader3["purdt"].ToString();
								DateTime dateTime = Convert.ToDateTime(value);
								string text2 = dateTime.ToString("yy");
								string text3 = dateTime.ToString("MM");
								string value2 = text2 + text3 + text;
								((DataGridViewCell)((DataGridView)dataGridView1).Rows[i].Cells[0]).Value = value2.ToString();
							}
						}
					}
					int num = ((DataGridView)dataGridView1).Rows.Count;
					((Control)No_txt).Text = num.ToString();
					decimal num2 = default(decimal);
					for (int j = 0; j < dataGridView1.Rows.Count; j++)
					{
						num2 += Convert.ToDecimal(((DataGridView)dataGridView1).Rows[j].Cells[3].Value);
					}
					string s = num2.ToString();
					decimal num3 = Convert.ToDecimal(s);
					((Control)TotQty_txt).Text = num3.ToString("0");
					((Control)TransportName_txt).Focus();
				}
				else
				{
					MessageBox.Show("Kindly check your return billno,This billno is invalid..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					((Control)AgentName_combo).Text = "";
					((Control)SerialNo_txt).Text = "";
					((Control)No_txt).Text = "";
					((Control)ProductName_combo).Text = null;
					((Control)PerAmount_txt).Text = "";
					((Control)Quantity_txt).Text = "";
					((Control)Amount_txt).Text = "";
					((Control)Dis_txt).Text = "";
					((Control)TotAmount_txt).Text = "";
					((DataGridView)dataGridView1).Rows.Clear();
					((Control)TransportName_txt).Text = "";
					((Control)TransportNo_txt).Text = "";
					((Control)FinalAmount_txt).Text = "";
					((Control)SerialNo_txt).Focus();
					((Control)GstAmnt_txt).Text = "";
					((Control)GstPerc_txt).Text = "";
					((Control)Roundoff_txt).Text = "";
					((Control)TaxAmount_txt).Text = "";
					((Control)SerialNo_txt).Focus();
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
				if (((Control)TransportNo_txt).Text == "" && ((Control)TransportName_txt).Text == "")
				{
					MessageBox.Show("Kindly check your transport details...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				string commandText = "update PurchaseReturnRound_tbl  set transportname=@transportname,transportno=@transportno where serialno=@serialno  ";
				SqlCommand sqlCommand = new SqlCommand(commandText, DataBase.con);
				sqlCommand.Parameters.AddWithValue("@transportname", ((Control)TransportName_txt).Text);
				sqlCommand.Parameters.AddWithValue("@transportno", ((Control)TransportNo_txt).Text);
				sqlCommand.Parameters.AddWithValue("@serialno", ((Control)SerialNo_txt).Text);
				sqlCommand.ExecuteNonQuery();
				MessageBox.Show("Successfully updated your return details...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				((Control)AgentName_combo).Text = "";
				((Control)SerialNo_txt).Text = "";
				((Control)No_txt).Text = "";
				((Control)TotQty_txt).Text = "";
				((Control)ProductName_combo).Text = null;
				((Control)PerAmount_txt).Text = "";
				((Control)Quantity_txt).Text = "";
				((Control)Amount_txt).Text = "";
				((Control)Dis_txt).Text = "";
				((Control)TotAmount_txt).Text = "";
				((DataGridView)dataGridView1).Rows.Clear();
				((Control)TransportName_txt).Text = "";
				((Control)TransportNo_txt).Text = "";
				((Control)FinalAmount_txt).Text = "";
				((Control)GstPerc_txt).Text = "";
				((Control)GstAmnt_txt).Text = "";
				((Control)TaxAmount_txt).Text = "";
				((Control)Roundoff_txt).Text = "";
				((Control)SerialNo_txt).Focus();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void Clear_btn_Click(object sender, EventArgs e)
		{
			((Control)AgentName_combo).Text = "";
			((Control)SerialNo_txt).Text = "";
			((Control)No_txt).Text = "";
			((Control)TotQty_txt).Text = "";
			((Control)ProductName_combo).Text = null;
			((Control)PerAmount_txt).Text = "";
			((Control)Quantity_txt).Text = "";
			((Control)Amount_txt).Text = "";
			((Control)Dis_txt).Text = "";
			((Control)TotAmount_txt).Text = "";
			((DataGridView)dataGridView1).Rows.Clear();
			((Control)TransportName_txt).Text = "";
			((Control)TransportNo_txt).Text = "";
			((Control)FinalAmount_txt).Text = "";
			((Control)SerialNo_txt).Focus();
			((Control)GstAmnt_txt).Text = "";
			((Control)GstPerc_txt).Text = "";
			((Control)Roundoff_txt).Text = "";
			((Control)TaxAmount_txt).Text = "";
		}

		private void Cancel_btn_Click(object sender, EventArgs e)
		{
			((Form)this).Close();
		}

		private void TransportName_txt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				((Control)TransportNo_txt).Focus();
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
			((Control)guna2CustomGradientPanel1).SuspendLayout();
			((Control)guna2CustomGradientPanel2).SuspendLayout();
			((Control)guna2CustomGradientPanel3).SuspendLayout();
			((Control)guna2CustomGradientPanel4).SuspendLayout();
			((Control)this).SuspendLayout();
			((DateTimePicker)dateTimePicker1).Font = new System.Drawing.Font("Cambria", 12f, System.Drawing.FontStyle.Bold);
			((Control)dateTimePicker1).Location = new System.Drawing.Point(442, 29);
			((Control)dateTimePicker1).Name = "dateTimePicker1";
			((Control)dateTimePicker1).Size = new System.Drawing.Size(196, 26);
			((Control)dateTimePicker1).TabIndex = 2;
			((Control)dateTimePicker1).TabStop = false;
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
			((Control)dataGridView1).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
			((Control)dataGridView1).Location = new System.Drawing.Point(17, 222);
			((Control)dataGridView1).Name = "dataGridView1";
			dataGridView1.ReadOnly = true;
			dataGridView1.RowHeadersVisible = false;
			((Control)dataGridView1).Size = new System.Drawing.Size(1616, 423);
			((Control)dataGridView1).TabIndex = 201;
			((Control)dataGridView1).TabStop = false;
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
			((DataGridViewColumn)barcode).HeaderText = "Barcode";
			((DataGridViewColumn)barcode).Name = "barcode";
			((DataGridViewColumn)barcode).ReadOnly = true;
			((DataGridViewColumn)prod).HeaderText = "ProdName";
			((DataGridViewColumn)prod).Name = "prod";
			((DataGridViewColumn)prod).ReadOnly = true;
			((DataGridViewColumn)rate).HeaderText = "Rate";
			((DataGridViewColumn)rate).Name = "rate";
			((DataGridViewColumn)rate).ReadOnly = true;
			((DataGridViewColumn)qty).HeaderText = "Qty";
			((DataGridViewColumn)qty).Name = "qty";
			((DataGridViewColumn)qty).ReadOnly = true;
			((DataGridViewColumn)amount).HeaderText = "Amount";
			((DataGridViewColumn)amount).Name = "amount";
			((DataGridViewColumn)amount).ReadOnly = true;
			((DataGridViewColumn)dis).HeaderText = "Discount";
			((DataGridViewColumn)dis).Name = "dis";
			((DataGridViewColumn)dis).ReadOnly = true;
			((DataGridViewColumn)gst).HeaderText = "GST";
			((DataGridViewColumn)gst).Name = "gst";
			((DataGridViewColumn)gst).ReadOnly = true;
			((DataGridViewColumn)total).HeaderText = "FinalAmount";
			((DataGridViewColumn)total).Name = "total";
			((DataGridViewColumn)total).ReadOnly = true;
			((Control)guna2CustomGradientPanel1).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)guna2CustomGradientPanel1).BackColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Black;
			guna2CustomGradientPanel1.BorderThickness = 1;
			((Control)guna2CustomGradientPanel1).Controls.Add((Control)label3);
			((Control)guna2CustomGradientPanel1).Controls.Add((Control)label2);
			((Control)guna2CustomGradientPanel1).Controls.Add((Control)label10);
			((Control)guna2CustomGradientPanel1).Controls.Add((Control)AgentName_combo);
			((Control)guna2CustomGradientPanel1).Controls.Add((Control)SerialNo_txt);
			((Control)guna2CustomGradientPanel1).Controls.Add((Control)dateTimePicker1);
			guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
			((Control)guna2CustomGradientPanel1).Location = new System.Drawing.Point(17, 64);
			((Control)guna2CustomGradientPanel1).Name = "guna2CustomGradientPanel1";
			((Control)guna2CustomGradientPanel1).Size = new System.Drawing.Size(1616, 66);
			((Control)guna2CustomGradientPanel1).TabIndex = 0;
			((Control)label3).BackColor = System.Drawing.Color.Transparent;
			((Control)label3).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label3).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label3).Location = new System.Drawing.Point(442, 3);
			((Control)label3).Name = "label3";
			((Control)label3).Size = new System.Drawing.Size(36, 26);
			((Control)label3).TabIndex = 325;
			((Control)label3).TabStop = false;
			((Control)label3).Text = "Date";
			((Control)label2).BackColor = System.Drawing.Color.Transparent;
			((Control)label2).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label2).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label2).Location = new System.Drawing.Point(201, 3);
			((Control)label2).Name = "label2";
			((Control)label2).Size = new System.Drawing.Size(110, 26);
			((Control)label2).TabIndex = 318;
			((Control)label2).TabStop = false;
			((Control)label2).Text = "Supplier Name";
			((Control)label10).BackColor = System.Drawing.Color.Transparent;
			((Control)label10).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label10).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label10).Location = new System.Drawing.Point(24, 3);
			((Control)label10).Name = "label10";
			((Control)label10).Size = new System.Drawing.Size(75, 26);
			((Control)label10).TabIndex = 317;
			((Control)label10).TabStop = false;
			((Control)label10).Text = "RecordNo";
			((Control)AgentName_combo).BackColor = System.Drawing.SystemColors.Control;
			AgentName_combo.BorderColor = System.Drawing.Color.DimGray;
			AgentName_combo.BorderRadius = 5;
			AgentName_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			AgentName_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			AgentName_combo.FillColor = System.Drawing.SystemColors.Control;
			AgentName_combo.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
			AgentName_combo.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)AgentName_combo).Font = new System.Drawing.Font("Cambria", 11.25f, System.Drawing.FontStyle.Bold);
			((Control)AgentName_combo).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ComboBox)AgentName_combo).IntegralHeight = false;
			((System.Windows.Forms.ComboBox)AgentName_combo).ItemHeight = 22;
			((Control)AgentName_combo).Location = new System.Drawing.Point(202, 29);
			((Control)AgentName_combo).Name = "AgentName_combo";
			((Control)AgentName_combo).Size = new System.Drawing.Size(232, 28);
			((Control)AgentName_combo).TabIndex = 1;
			((Control)SerialNo_txt).BackColor = System.Drawing.SystemColors.Control;
			SerialNo_txt.BorderColor = System.Drawing.Color.DimGray;
			SerialNo_txt.BorderRadius = 5;
			((Control)SerialNo_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			SerialNo_txt.DefaultText = "";
			SerialNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			SerialNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			SerialNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			SerialNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			SerialNo_txt.FillColor = System.Drawing.SystemColors.Control;
			SerialNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)SerialNo_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)SerialNo_txt).ForeColor = System.Drawing.Color.Black;
			SerialNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)SerialNo_txt).Location = new System.Drawing.Point(24, 29);
			((Control)SerialNo_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)SerialNo_txt).Name = "SerialNo_txt";
			SerialNo_txt.PasswordChar = '\0';
			SerialNo_txt.PlaceholderText = "";
			SerialNo_txt.SelectedText = "";
			((Control)SerialNo_txt).Size = new System.Drawing.Size(171, 26);
			((Control)SerialNo_txt).TabIndex = 0;
			((Control)SerialNo_txt).KeyDown += new System.Windows.Forms.KeyEventHandler(SerialNo_txt_KeyDown);
			((Control)ProductName_combo).BackColor = System.Drawing.SystemColors.Control;
			ProductName_combo.BorderColor = System.Drawing.Color.DimGray;
			ProductName_combo.BorderRadius = 5;
			ProductName_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			ProductName_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ProductName_combo.FillColor = System.Drawing.SystemColors.Control;
			ProductName_combo.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
			ProductName_combo.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)ProductName_combo).Font = new System.Drawing.Font("Cambria", 11.25f, System.Drawing.FontStyle.Bold);
			((Control)ProductName_combo).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ComboBox)ProductName_combo).IntegralHeight = false;
			((System.Windows.Forms.ComboBox)ProductName_combo).ItemHeight = 22;
			((Control)ProductName_combo).Location = new System.Drawing.Point(21, 33);
			((Control)ProductName_combo).Name = "ProductName_combo";
			((Control)ProductName_combo).Size = new System.Drawing.Size(232, 28);
			((Control)ProductName_combo).TabIndex = 0;
			((Control)guna2CustomGradientPanel2).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)guna2CustomGradientPanel2).BackColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel2.BorderColor = System.Drawing.Color.Black;
			guna2CustomGradientPanel2.BorderThickness = 1;
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)label6);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)label7);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)label8);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)label5);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)label17);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)label4);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)Add_btn);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)TotAmount_txt);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)Dis_txt);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)Amount_txt);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)Quantity_txt);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)PerAmount_txt);
			((Control)guna2CustomGradientPanel2).Controls.Add((Control)ProductName_combo);
			guna2CustomGradientPanel2.FillColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel2.FillColor2 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel2.FillColor3 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel2.FillColor4 = System.Drawing.Color.Transparent;
			((Control)guna2CustomGradientPanel2).Location = new System.Drawing.Point(17, 138);
			((Control)guna2CustomGradientPanel2).Name = "guna2CustomGradientPanel2";
			((Control)guna2CustomGradientPanel2).Size = new System.Drawing.Size(1616, 77);
			((Control)guna2CustomGradientPanel2).TabIndex = 1;
			((Control)label6).BackColor = System.Drawing.Color.Transparent;
			((Control)label6).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label6).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label6).Location = new System.Drawing.Point(968, 7);
			((Control)label6).Name = "label6";
			((Control)label6).Size = new System.Drawing.Size(99, 26);
			((Control)label6).TabIndex = 324;
			((Control)label6).TabStop = false;
			((Control)label6).Text = "TotalAmount";
			((Control)label7).BackColor = System.Drawing.Color.Transparent;
			((Control)label7).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label7).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label7).Location = new System.Drawing.Point(790, 7);
			((Control)label7).Name = "label7";
			((Control)label7).Size = new System.Drawing.Size(67, 26);
			((Control)label7).TabIndex = 323;
			((Control)label7).TabStop = false;
			((Control)label7).Text = "Discount";
			((Control)label8).BackColor = System.Drawing.Color.Transparent;
			((Control)label8).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label8).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label8).Location = new System.Drawing.Point(613, 7);
			((Control)label8).Name = "label8";
			((Control)label8).Size = new System.Drawing.Size(61, 26);
			((Control)label8).TabIndex = 322;
			((Control)label8).TabStop = false;
			((Control)label8).Text = "Amount";
			((Control)label5).BackColor = System.Drawing.Color.Transparent;
			((Control)label5).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label5).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label5).Location = new System.Drawing.Point(438, 7);
			((Control)label5).Name = "label5";
			((Control)label5).Size = new System.Drawing.Size(72, 26);
			((Control)label5).TabIndex = 321;
			((Control)label5).TabStop = false;
			((Control)label5).Text = "Quanttity";
			((Control)label17).BackColor = System.Drawing.Color.Transparent;
			((Control)label17).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label17).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label17).Location = new System.Drawing.Point(259, 7);
			((Control)label17).Name = "label17";
			((Control)label17).Size = new System.Drawing.Size(36, 26);
			((Control)label17).TabIndex = 320;
			((Control)label17).TabStop = false;
			((Control)label17).Text = "Rate";
			((Control)label4).BackColor = System.Drawing.Color.Transparent;
			((Control)label4).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label4).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label4).Location = new System.Drawing.Point(21, 7);
			((Control)label4).Name = "label4";
			((Control)label4).Size = new System.Drawing.Size(101, 26);
			((Control)label4).TabIndex = 319;
			((Control)label4).TabStop = false;
			((Control)label4).Text = "ProductName";
			((Control)Add_btn).BackColor = System.Drawing.Color.Transparent;
			Add_btn.BorderRadius = 10;
			((Guna.UI2.WinForms.Suite.ButtonState)Add_btn.DisabledState).BorderColor = System.Drawing.Color.DarkGray;
			((Guna.UI2.WinForms.Suite.ButtonState)Add_btn.DisabledState).CustomBorderColor = System.Drawing.Color.DarkGray;
			((Guna.UI2.WinForms.Suite.ButtonState)Add_btn.DisabledState).FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
			Add_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
			((Guna.UI2.WinForms.Suite.ButtonState)Add_btn.DisabledState).ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
			Add_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
			Add_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
			((Control)Add_btn).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)Add_btn).ForeColor = System.Drawing.Color.White;
			((Control)Add_btn).Location = new System.Drawing.Point(1145, 30);
			((Control)Add_btn).Name = "Add_btn";
			((Control)Add_btn).Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			((Control)Add_btn).Size = new System.Drawing.Size(89, 30);
			((Control)Add_btn).TabIndex = 6;
			((Control)Add_btn).Text = "Add";
			((Control)TotAmount_txt).BackColor = System.Drawing.SystemColors.Control;
			TotAmount_txt.BorderColor = System.Drawing.Color.DimGray;
			TotAmount_txt.BorderRadius = 5;
			((Control)TotAmount_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			TotAmount_txt.DefaultText = "";
			TotAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			TotAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			TotAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TotAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TotAmount_txt.FillColor = System.Drawing.SystemColors.Control;
			TotAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)TotAmount_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)TotAmount_txt).ForeColor = System.Drawing.Color.Black;
			TotAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)TotAmount_txt).Location = new System.Drawing.Point(968, 33);
			((Control)TotAmount_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)TotAmount_txt).Name = "TotAmount_txt";
			TotAmount_txt.PasswordChar = '\0';
			TotAmount_txt.PlaceholderText = "";
			TotAmount_txt.ReadOnly = true;
			TotAmount_txt.SelectedText = "";
			((Control)TotAmount_txt).Size = new System.Drawing.Size(171, 26);
			((Control)TotAmount_txt).TabIndex = 5;
			((Control)Dis_txt).BackColor = System.Drawing.SystemColors.Control;
			Dis_txt.BorderColor = System.Drawing.Color.DimGray;
			Dis_txt.BorderRadius = 5;
			((Control)Dis_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			Dis_txt.DefaultText = "";
			Dis_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			Dis_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			Dis_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Dis_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Dis_txt.FillColor = System.Drawing.SystemColors.Control;
			Dis_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)Dis_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)Dis_txt).ForeColor = System.Drawing.Color.Black;
			Dis_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)Dis_txt).Location = new System.Drawing.Point(790, 33);
			((Control)Dis_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)Dis_txt).Name = "Dis_txt";
			Dis_txt.PasswordChar = '\0';
			Dis_txt.PlaceholderText = "";
			Dis_txt.SelectedText = "";
			((Control)Dis_txt).Size = new System.Drawing.Size(171, 26);
			((Control)Dis_txt).TabIndex = 4;
			((Control)Amount_txt).BackColor = System.Drawing.SystemColors.Control;
			Amount_txt.BorderColor = System.Drawing.Color.DimGray;
			Amount_txt.BorderRadius = 5;
			((Control)Amount_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			Amount_txt.DefaultText = "";
			Amount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			Amount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			Amount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Amount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Amount_txt.FillColor = System.Drawing.SystemColors.Control;
			Amount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)Amount_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)Amount_txt).ForeColor = System.Drawing.Color.Black;
			Amount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)Amount_txt).Location = new System.Drawing.Point(613, 33);
			((Control)Amount_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)Amount_txt).Name = "Amount_txt";
			Amount_txt.PasswordChar = '\0';
			Amount_txt.PlaceholderText = "";
			Amount_txt.ReadOnly = true;
			Amount_txt.SelectedText = "";
			((Control)Amount_txt).Size = new System.Drawing.Size(171, 26);
			((Control)Amount_txt).TabIndex = 3;
			((Control)Quantity_txt).BackColor = System.Drawing.SystemColors.Control;
			Quantity_txt.BorderColor = System.Drawing.Color.DimGray;
			Quantity_txt.BorderRadius = 5;
			((Control)Quantity_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			Quantity_txt.DefaultText = "";
			Quantity_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			Quantity_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			Quantity_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Quantity_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Quantity_txt.FillColor = System.Drawing.SystemColors.Control;
			Quantity_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)Quantity_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)Quantity_txt).ForeColor = System.Drawing.Color.Black;
			Quantity_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)Quantity_txt).Location = new System.Drawing.Point(436, 33);
			((Control)Quantity_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)Quantity_txt).Name = "Quantity_txt";
			Quantity_txt.PasswordChar = '\0';
			Quantity_txt.PlaceholderText = "";
			Quantity_txt.SelectedText = "";
			((Control)Quantity_txt).Size = new System.Drawing.Size(171, 26);
			((Control)Quantity_txt).TabIndex = 2;
			((Control)PerAmount_txt).BackColor = System.Drawing.SystemColors.Control;
			PerAmount_txt.BorderColor = System.Drawing.Color.DimGray;
			PerAmount_txt.BorderRadius = 5;
			((Control)PerAmount_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			PerAmount_txt.DefaultText = "";
			PerAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			PerAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			PerAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			PerAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			PerAmount_txt.FillColor = System.Drawing.SystemColors.Control;
			PerAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)PerAmount_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)PerAmount_txt).ForeColor = System.Drawing.Color.Black;
			PerAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)PerAmount_txt).Location = new System.Drawing.Point(259, 33);
			((Control)PerAmount_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)PerAmount_txt).Name = "PerAmount_txt";
			PerAmount_txt.PasswordChar = '\0';
			PerAmount_txt.PlaceholderText = "";
			PerAmount_txt.SelectedText = "";
			((Control)PerAmount_txt).Size = new System.Drawing.Size(171, 26);
			((Control)PerAmount_txt).TabIndex = 1;
			((Control)guna2CustomGradientPanel3).Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			((Control)guna2CustomGradientPanel3).BackColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel3.BorderColor = System.Drawing.Color.Black;
			guna2CustomGradientPanel3.BorderThickness = 1;
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)label16);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)label25);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)label15);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)label18);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)label13);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)label14);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)TransportName);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)label11);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)label9);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)GstAmnt_txt);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)Roundoff_txt);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)TaxAmount_txt);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)GstPerc_txt);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)FinalAmount_txt);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)TransportNo_txt);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)TransportName_txt);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)TotQty_txt);
			((Control)guna2CustomGradientPanel3).Controls.Add((Control)No_txt);
			guna2CustomGradientPanel3.FillColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel3.FillColor2 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel3.FillColor3 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel3.FillColor4 = System.Drawing.Color.Transparent;
			((Control)guna2CustomGradientPanel3).Location = new System.Drawing.Point(17, 651);
			((Control)guna2CustomGradientPanel3).Name = "guna2CustomGradientPanel3";
			((Control)guna2CustomGradientPanel3).Size = new System.Drawing.Size(1620, 82);
			((Control)guna2CustomGradientPanel3).TabIndex = 2;
			((Control)label16).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)label16).BackColor = System.Drawing.Color.Transparent;
			((Control)label16).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label16).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label16).Location = new System.Drawing.Point(1434, 11);
			((Control)label16).Name = "label16";
			((Control)label16).Size = new System.Drawing.Size(102, 26);
			((Control)label16).TabIndex = 334;
			((Control)label16).TabStop = false;
			((Control)label16).Text = "Final Amount";
			((Control)label25).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)label25).BackColor = System.Drawing.Color.Transparent;
			((Control)label25).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label25).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label25).Location = new System.Drawing.Point(1257, 11);
			((Control)label25).Name = "label25";
			((Control)label25).Size = new System.Drawing.Size(74, 26);
			((Control)label25).TabIndex = 333;
			((Control)label25).TabStop = false;
			((Control)label25).Text = "RoundOff";
			((Control)label15).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)label15).BackColor = System.Drawing.Color.Transparent;
			((Control)label15).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label15).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label15).Location = new System.Drawing.Point(1081, 11);
			((Control)label15).Name = "label15";
			((Control)label15).Size = new System.Drawing.Size(91, 26);
			((Control)label15).TabIndex = 332;
			((Control)label15).TabStop = false;
			((Control)label15).Text = "Tax Amount";
			((Control)label18).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)label18).BackColor = System.Drawing.Color.Transparent;
			((Control)label18).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label18).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label18).Location = new System.Drawing.Point(904, 11);
			((Control)label18).Name = "label18";
			((Control)label18).Size = new System.Drawing.Size(49, 26);
			((Control)label18).TabIndex = 331;
			((Control)label18).TabStop = false;
			((Control)label18).Text = "GST%";
			((Control)label13).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)label13).BackColor = System.Drawing.Color.Transparent;
			((Control)label13).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label13).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label13).Location = new System.Drawing.Point(727, 11);
			((Control)label13).Name = "label13";
			((Control)label13).Size = new System.Drawing.Size(103, 26);
			((Control)label13).TabIndex = 330;
			((Control)label13).TabStop = false;
			((Control)label13).Text = "Total Amount";
			((Control)label14).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)label14).BackColor = System.Drawing.Color.Transparent;
			((Control)label14).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label14).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label14).Location = new System.Drawing.Point(548, 11);
			((Control)label14).Name = "label14";
			((Control)label14).Size = new System.Drawing.Size(101, 26);
			((Control)label14).TabIndex = 329;
			((Control)label14).TabStop = false;
			((Control)label14).Text = "Transport No";
			((Control)TransportName).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)TransportName).BackColor = System.Drawing.Color.Transparent;
			((Control)TransportName).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)TransportName).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)TransportName).Location = new System.Drawing.Point(373, 11);
			((Control)TransportName).Name = "TransportName";
			((Control)TransportName).Size = new System.Drawing.Size(122, 26);
			((Control)TransportName).TabIndex = 328;
			((Control)TransportName).TabStop = false;
			((Control)TransportName).Text = "Transport Name";
			((Control)label11).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)label11).BackColor = System.Drawing.Color.Transparent;
			((Control)label11).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label11).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label11).Location = new System.Drawing.Point(196, 11);
			((Control)label11).Name = "label11";
			((Control)label11).Size = new System.Drawing.Size(70, 26);
			((Control)label11).TabIndex = 327;
			((Control)label11).TabStop = false;
			((Control)label11).Text = "Total Qty";
			((Control)label9).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)label9).BackColor = System.Drawing.Color.Transparent;
			((Control)label9).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)label9).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label9).Location = new System.Drawing.Point(21, 11);
			((Control)label9).Name = "label9";
			((Control)label9).Size = new System.Drawing.Size(92, 26);
			((Control)label9).TabIndex = 326;
			((Control)label9).TabStop = false;
			((Control)label9).Text = "No.Of.Items";
			((Control)GstAmnt_txt).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)GstAmnt_txt).BackColor = System.Drawing.SystemColors.Control;
			GstAmnt_txt.BorderColor = System.Drawing.Color.DimGray;
			GstAmnt_txt.BorderRadius = 5;
			((Control)GstAmnt_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			GstAmnt_txt.DefaultText = "";
			GstAmnt_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			GstAmnt_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			GstAmnt_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			GstAmnt_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			GstAmnt_txt.FillColor = System.Drawing.SystemColors.Control;
			GstAmnt_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)GstAmnt_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)GstAmnt_txt).ForeColor = System.Drawing.Color.Black;
			GstAmnt_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)GstAmnt_txt).Location = new System.Drawing.Point(1434, 41);
			((Control)GstAmnt_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)GstAmnt_txt).Name = "GstAmnt_txt";
			GstAmnt_txt.PasswordChar = '\0';
			GstAmnt_txt.PlaceholderText = "";
			GstAmnt_txt.ReadOnly = true;
			GstAmnt_txt.SelectedText = "";
			((Control)GstAmnt_txt).Size = new System.Drawing.Size(171, 26);
			((Control)GstAmnt_txt).TabIndex = 8;
			((Control)Roundoff_txt).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)Roundoff_txt).BackColor = System.Drawing.SystemColors.Control;
			Roundoff_txt.BorderColor = System.Drawing.Color.DimGray;
			Roundoff_txt.BorderRadius = 5;
			((Control)Roundoff_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			Roundoff_txt.DefaultText = "";
			Roundoff_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			Roundoff_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			Roundoff_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Roundoff_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			Roundoff_txt.FillColor = System.Drawing.SystemColors.Control;
			Roundoff_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)Roundoff_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)Roundoff_txt).ForeColor = System.Drawing.Color.Black;
			Roundoff_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)Roundoff_txt).Location = new System.Drawing.Point(1257, 41);
			((Control)Roundoff_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)Roundoff_txt).Name = "Roundoff_txt";
			Roundoff_txt.PasswordChar = '\0';
			Roundoff_txt.PlaceholderText = "";
			Roundoff_txt.ReadOnly = true;
			Roundoff_txt.SelectedText = "";
			((Control)Roundoff_txt).Size = new System.Drawing.Size(171, 26);
			((Control)Roundoff_txt).TabIndex = 7;
			((Control)TaxAmount_txt).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)TaxAmount_txt).BackColor = System.Drawing.SystemColors.Control;
			TaxAmount_txt.BorderColor = System.Drawing.Color.DimGray;
			TaxAmount_txt.BorderRadius = 5;
			((Control)TaxAmount_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			TaxAmount_txt.DefaultText = "";
			TaxAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			TaxAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			TaxAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TaxAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TaxAmount_txt.FillColor = System.Drawing.SystemColors.Control;
			TaxAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)TaxAmount_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)TaxAmount_txt).ForeColor = System.Drawing.Color.Black;
			TaxAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)TaxAmount_txt).Location = new System.Drawing.Point(1080, 41);
			((Control)TaxAmount_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)TaxAmount_txt).Name = "TaxAmount_txt";
			TaxAmount_txt.PasswordChar = '\0';
			TaxAmount_txt.PlaceholderText = "";
			TaxAmount_txt.ReadOnly = true;
			TaxAmount_txt.SelectedText = "";
			((Control)TaxAmount_txt).Size = new System.Drawing.Size(171, 26);
			((Control)TaxAmount_txt).TabIndex = 6;
			((Control)GstPerc_txt).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)GstPerc_txt).BackColor = System.Drawing.SystemColors.Control;
			GstPerc_txt.BorderColor = System.Drawing.Color.DimGray;
			GstPerc_txt.BorderRadius = 5;
			((Control)GstPerc_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			GstPerc_txt.DefaultText = "";
			GstPerc_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			GstPerc_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			GstPerc_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			GstPerc_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			GstPerc_txt.FillColor = System.Drawing.SystemColors.Control;
			GstPerc_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)GstPerc_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)GstPerc_txt).ForeColor = System.Drawing.Color.Black;
			GstPerc_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)GstPerc_txt).Location = new System.Drawing.Point(904, 41);
			((Control)GstPerc_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)GstPerc_txt).Name = "GstPerc_txt";
			GstPerc_txt.PasswordChar = '\0';
			GstPerc_txt.PlaceholderText = "";
			GstPerc_txt.ReadOnly = true;
			GstPerc_txt.SelectedText = "";
			((Control)GstPerc_txt).Size = new System.Drawing.Size(171, 26);
			((Control)GstPerc_txt).TabIndex = 5;
			((Control)FinalAmount_txt).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)FinalAmount_txt).BackColor = System.Drawing.SystemColors.Control;
			FinalAmount_txt.BorderColor = System.Drawing.Color.DimGray;
			FinalAmount_txt.BorderRadius = 5;
			((Control)FinalAmount_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			FinalAmount_txt.DefaultText = "";
			FinalAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			FinalAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			FinalAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			FinalAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			FinalAmount_txt.FillColor = System.Drawing.SystemColors.Control;
			FinalAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)FinalAmount_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)FinalAmount_txt).ForeColor = System.Drawing.Color.Black;
			FinalAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)FinalAmount_txt).Location = new System.Drawing.Point(727, 41);
			((Control)FinalAmount_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)FinalAmount_txt).Name = "FinalAmount_txt";
			FinalAmount_txt.PasswordChar = '\0';
			FinalAmount_txt.PlaceholderText = "";
			FinalAmount_txt.ReadOnly = true;
			FinalAmount_txt.SelectedText = "";
			((Control)FinalAmount_txt).Size = new System.Drawing.Size(171, 26);
			((Control)FinalAmount_txt).TabIndex = 4;
			((Control)TransportNo_txt).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)TransportNo_txt).BackColor = System.Drawing.SystemColors.Control;
			TransportNo_txt.BorderColor = System.Drawing.Color.DimGray;
			TransportNo_txt.BorderRadius = 5;
			((Control)TransportNo_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			TransportNo_txt.DefaultText = "";
			TransportNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			TransportNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			TransportNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TransportNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TransportNo_txt.FillColor = System.Drawing.SystemColors.Control;
			TransportNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)TransportNo_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)TransportNo_txt).ForeColor = System.Drawing.Color.Black;
			TransportNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)TransportNo_txt).Location = new System.Drawing.Point(551, 41);
			((Control)TransportNo_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)TransportNo_txt).Name = "TransportNo_txt";
			TransportNo_txt.PasswordChar = '\0';
			TransportNo_txt.PlaceholderText = "";
			TransportNo_txt.SelectedText = "";
			((Control)TransportNo_txt).Size = new System.Drawing.Size(171, 26);
			((Control)TransportNo_txt).TabIndex = 3;
			((Control)TransportName_txt).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)TransportName_txt).BackColor = System.Drawing.SystemColors.Control;
			TransportName_txt.BorderColor = System.Drawing.Color.DimGray;
			TransportName_txt.BorderRadius = 5;
			((Control)TransportName_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			TransportName_txt.DefaultText = "";
			TransportName_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			TransportName_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			TransportName_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TransportName_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TransportName_txt.FillColor = System.Drawing.SystemColors.Control;
			TransportName_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)TransportName_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)TransportName_txt).ForeColor = System.Drawing.Color.Black;
			TransportName_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)TransportName_txt).Location = new System.Drawing.Point(375, 41);
			((Control)TransportName_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)TransportName_txt).Name = "TransportName_txt";
			TransportName_txt.PasswordChar = '\0';
			TransportName_txt.PlaceholderText = "";
			TransportName_txt.SelectedText = "";
			((Control)TransportName_txt).Size = new System.Drawing.Size(171, 26);
			((Control)TransportName_txt).TabIndex = 2;
			((Control)TransportName_txt).KeyDown += new System.Windows.Forms.KeyEventHandler(TransportName_txt_KeyDown);
			((Control)TotQty_txt).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)TotQty_txt).BackColor = System.Drawing.SystemColors.Control;
			TotQty_txt.BorderColor = System.Drawing.Color.DimGray;
			TotQty_txt.BorderRadius = 5;
			((Control)TotQty_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			TotQty_txt.DefaultText = "";
			TotQty_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			TotQty_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			TotQty_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TotQty_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			TotQty_txt.FillColor = System.Drawing.SystemColors.Control;
			TotQty_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)TotQty_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)TotQty_txt).ForeColor = System.Drawing.Color.Black;
			TotQty_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)TotQty_txt).Location = new System.Drawing.Point(198, 41);
			((Control)TotQty_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)TotQty_txt).Name = "TotQty_txt";
			TotQty_txt.PasswordChar = '\0';
			TotQty_txt.PlaceholderText = "";
			TotQty_txt.ReadOnly = true;
			TotQty_txt.SelectedText = "";
			((Control)TotQty_txt).Size = new System.Drawing.Size(171, 26);
			((Control)TotQty_txt).TabIndex = 1;
			((Control)No_txt).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)No_txt).BackColor = System.Drawing.SystemColors.Control;
			No_txt.BorderColor = System.Drawing.Color.DimGray;
			No_txt.BorderRadius = 5;
			((Control)No_txt).Cursor = System.Windows.Forms.Cursors.IBeam;
			No_txt.DefaultText = "";
			No_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			No_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			No_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			No_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			No_txt.FillColor = System.Drawing.SystemColors.Control;
			No_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)No_txt).Font = new System.Drawing.Font("Cambria", 11.25f);
			((Control)No_txt).ForeColor = System.Drawing.Color.Black;
			No_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
			((Control)No_txt).Location = new System.Drawing.Point(21, 41);
			((Control)No_txt).Margin = new System.Windows.Forms.Padding(4);
			((Control)No_txt).Name = "No_txt";
			No_txt.PasswordChar = '\0';
			No_txt.PlaceholderText = "";
			No_txt.ReadOnly = true;
			No_txt.SelectedText = "";
			((Control)No_txt).Size = new System.Drawing.Size(171, 26);
			((Control)No_txt).TabIndex = 0;
			((Control)guna2CustomGradientPanel4).Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			((Control)guna2CustomGradientPanel4).BackColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel4.BorderColor = System.Drawing.Color.Black;
			guna2CustomGradientPanel4.BorderThickness = 1;
			((Control)guna2CustomGradientPanel4).Controls.Add((Control)Cancel_btn);
			((Control)guna2CustomGradientPanel4).Controls.Add((Control)Clear_btn);
			((Control)guna2CustomGradientPanel4).Controls.Add((Control)Update_btn);
			guna2CustomGradientPanel4.FillColor = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel4.FillColor2 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel4.FillColor3 = System.Drawing.Color.Transparent;
			guna2CustomGradientPanel4.FillColor4 = System.Drawing.Color.Transparent;
			((Control)guna2CustomGradientPanel4).Location = new System.Drawing.Point(17, 739);
			((Control)guna2CustomGradientPanel4).Name = "guna2CustomGradientPanel4";
			((Control)guna2CustomGradientPanel4).Size = new System.Drawing.Size(1620, 52);
			((Control)guna2CustomGradientPanel4).TabIndex = 3;
			((Control)Cancel_btn).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((Control)Cancel_btn).BackColor = System.Drawing.Color.Transparent;
			Cancel_btn.BorderRadius = 10;
			((Guna.UI2.WinForms.Suite.ButtonState)Cancel_btn.DisabledState).BorderColor = System.Drawing.Color.DarkGray;
			((Guna.UI2.WinForms.Suite.ButtonState)Cancel_btn.DisabledState).CustomBorderColor = System.Drawing.Color.DarkGray;
			((Guna.UI2.WinForms.Suite.ButtonState)Cancel_btn.DisabledState).FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
			Cancel_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
			((Guna.UI2.WinForms.Suite.ButtonState)Cancel_btn.DisabledState).ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
			Cancel_btn.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
			Cancel_btn.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
			((Control)Cancel_btn).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)Cancel_btn).ForeColor = System.Drawing.Color.White;
			((Control)Cancel_btn).Location = new System.Drawing.Point(1508, 12);
			((Control)Cancel_btn).Name = "Cancel_btn";
			((Control)Cancel_btn).Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			((Control)Cancel_btn).Size = new System.Drawing.Size(89, 30);
			((Control)Cancel_btn).TabIndex = 2;
			((Control)Cancel_btn).Text = "Close";
			((Control)Cancel_btn).Click += new System.EventHandler(Cancel_btn_Click);
			((Control)Clear_btn).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((Control)Clear_btn).BackColor = System.Drawing.Color.Transparent;
			Clear_btn.BorderRadius = 10;
			((Guna.UI2.WinForms.Suite.ButtonState)Clear_btn.DisabledState).BorderColor = System.Drawing.Color.DarkGray;
			((Guna.UI2.WinForms.Suite.ButtonState)Clear_btn.DisabledState).CustomBorderColor = System.Drawing.Color.DarkGray;
			((Guna.UI2.WinForms.Suite.ButtonState)Clear_btn.DisabledState).FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
			Clear_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
			((Guna.UI2.WinForms.Suite.ButtonState)Clear_btn.DisabledState).ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
			Clear_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
			Clear_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
			((Control)Clear_btn).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)Clear_btn).ForeColor = System.Drawing.Color.White;
			((Control)Clear_btn).Location = new System.Drawing.Point(1413, 12);
			((Control)Clear_btn).Name = "Clear_btn";
			((Control)Clear_btn).Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			((Control)Clear_btn).Size = new System.Drawing.Size(89, 30);
			((Control)Clear_btn).TabIndex = 1;
			((Control)Clear_btn).Text = "Clear";
			((Control)Clear_btn).Click += new System.EventHandler(Clear_btn_Click);
			((Control)Update_btn).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((Control)Update_btn).BackColor = System.Drawing.Color.Transparent;
			Update_btn.BorderRadius = 10;
			((Guna.UI2.WinForms.Suite.ButtonState)Update_btn.DisabledState).BorderColor = System.Drawing.Color.DarkGray;
			((Guna.UI2.WinForms.Suite.ButtonState)Update_btn.DisabledState).CustomBorderColor = System.Drawing.Color.DarkGray;
			((Guna.UI2.WinForms.Suite.ButtonState)Update_btn.DisabledState).FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
			Update_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
			((Guna.UI2.WinForms.Suite.ButtonState)Update_btn.DisabledState).ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
			Update_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
			Update_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
			((Control)Update_btn).Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold);
			((Control)Update_btn).ForeColor = System.Drawing.Color.White;
			((Control)Update_btn).Location = new System.Drawing.Point(1318, 12);
			((Control)Update_btn).Name = "Update_btn";
			((Control)Update_btn).Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			((Control)Update_btn).Size = new System.Drawing.Size(89, 30);
			((Control)Update_btn).TabIndex = 0;
			((Control)Update_btn).Text = "Update";
			((Control)Update_btn).Click += new System.EventHandler(Update_btn_Click);
			((Control)label1).BackColor = System.Drawing.Color.Transparent;
			((Control)label1).Font = new System.Drawing.Font("Sitka Display", 20.25f, System.Drawing.FontStyle.Bold);
			((Control)label1).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Control)label1).Location = new System.Drawing.Point(17, 12);
			((Control)label1).Name = "label1";
			((Control)label1).Size = new System.Drawing.Size(244, 41);
			((Control)label1).TabIndex = 346;
			((Control)label1).TabStop = false;
			((Control)label1).Text = "Purchase Return Edit";
			((Form)this).AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
			((Form)this).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			((Control)this).BackColor = System.Drawing.SystemColors.Control;
			((Control)this).ClientSize = new System.Drawing.Size(1649, 817);
			((Control)this).Controls.Add((Control)(object)label1);
			((Control)this).Controls.Add((Control)(object)dataGridView1);
			((Control)this).Controls.Add((Control)(object)guna2CustomGradientPanel1);
			((Control)this).Controls.Add((Control)(object)guna2CustomGradientPanel2);
			((Control)this).Controls.Add((Control)(object)guna2CustomGradientPanel3);
			((Control)this).Controls.Add((Control)(object)guna2CustomGradientPanel4);
			((Control)this).Font = new System.Drawing.Font("Cambria", 12f, System.Drawing.FontStyle.Bold);
			((Control)this).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			((Form)this).Margin = new System.Windows.Forms.Padding(4);
			((Form)this).Name = "PurchaseReturnEdit";
			((Form)this).StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((Control)this).Text = "PurchaseReturnEdit";
			((Form)this).Load += new System.EventHandler(PurchaseReturnEdit_Load);
			((ISupportInitialize)dataGridView1).EndInit();
			((Control)guna2CustomGradientPanel1).ResumeLayout(false);
			((Control)guna2CustomGradientPanel1).PerformLayout();
			((Control)guna2CustomGradientPanel2).ResumeLayout(false);
			((Control)guna2CustomGradientPanel2).PerformLayout();
			((Control)guna2CustomGradientPanel3).ResumeLayout(false);
			((Control)guna2CustomGradientPanel3).PerformLayout();
			((Control)guna2CustomGradientPanel4).ResumeLayout(false);
			((Control)this).ResumeLayout(false);
			((Control)this).PerformLayout();
		}
	}
}
