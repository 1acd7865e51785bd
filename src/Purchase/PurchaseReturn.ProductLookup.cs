/*
 * When Enter is pressed in the product grid, this looks up the chosen product's stock row, then
 * the purchase record that row points to. It fills the return form's fields from both and stores
 * the values in strid, recno, Gst, disperc and gstmethod, then hides the lookup panel. A separate
 * button hides the panel without loading anything.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Purchase
{
	public partial class PurchaseReturn : Form
	{
		private void guna2DataGridView1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				foreach (DataGridViewRow selectedRow in guna2DataGridView1.SelectedRows)
				{
					// Acts only when the row's first cell, the product id, is itself selected, so
					// Enter on another column does nothing.
					if (selectedRow.Cells[0].Selected)
					{
						string prodId = selectedRow.Cells[0].Value.ToString();
						string cmdText = "select * from StockMng_tbl where prodid = @prodid ";
						SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
						sqlCommand.Parameters.AddWithValue("@prodid", prodId);
						SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
						if (sqlDataReader.Read())
						{
							// Stock is parsed as a decimal and shown with no decimal places, so
							// 12.60 displays as "13".
							decimal num = Convert.ToDecimal(sqlDataReader["curstock"].ToString());
							Stock_lbl.Text = num.ToString("0");
							Id_txt.Text = sqlDataReader["prodid"].ToString();
							strid = sqlDataReader["prodid"].ToString();
							Price_txt.Text = sqlDataReader["puramount"].ToString();
							recno = sqlDataReader["recno"].ToString();
							RecNo_txt.Text = recno.ToString();
							Hsn_txt.Text = sqlDataReader["hsn"].ToString();
							// The stock row's recno is matched against serialno to fetch the GST,
							// invoice number, discount and GST method of the original purchase.
							string cmdText2 = "select * from PurchaseRound_tbl where serialno = @serialno";
							SqlCommand sqlCommand2 = new SqlCommand(cmdText2, DataBase.con);
							sqlCommand2.Parameters.AddWithValue("@serialno", recno);
							SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
							if (sqlDataReader2.Read())
							{
								Gst = sqlDataReader2["vat"].ToString();
								InvoiceNo_txt.Text = sqlDataReader2["invoiceno"].ToString();
								disperc = sqlDataReader2["disperc"].ToString();
								gstmethod = sqlDataReader2["gstmethod"].ToString();
								if (Gst == "")
								{
									Vat_txt.Text = "0";
								}
								else
								{
									Vat_txt.Text = Gst.ToString();
								}
							}
							// This runs even when no purchase row was found, in which case Gst
							// keeps its earlier value, and an empty value becomes "0".
							if (Gst == "")
							{
								Gst = "0";
							}
							Hsn_txt.Focus();
							Panel9.Visible = false;
						}
					}
				}
			}
		}

		private void guna2GradientButton4_Click(object sender, EventArgs e)
		{
			Panel9.Visible = false;
		}

		private void dataGridView1_CellBorderStyleChanged(object sender, EventArgs e)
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
	}
}
