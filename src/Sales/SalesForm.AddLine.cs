using FontAwesome.Sharp;
using RFusionExport;
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
		/// <summary>
		/// Handles the add button: puts the entered product on the bill as a new line, or merges it
		/// into the line that already has the same product id. It then recomputes the bill totals.
		/// Any exception is caught at the bottom and shown as a message. A line added before the
		/// failure stays on the grid.
		/// </summary>
		private void Add_btn_Click(object sender, EventArgs e)
		{
			// Called before anything else in this handler.
			gststatus1();
			// Empty discount fields are set to "0" up front because Convert.ToDecimal("") throws a
			// FormatException further down.
			if (DisAmt_txt.Text == "")
			{
				DisAmt_txt.Text = "0";
			}
			if (DisPerc_txt.Text == "")
			{
				DisPerc_txt.Text = "0";
			}
			int newrowindex = -1;
			try
			{
				// Product, quantity and amount must all be filled in. Otherwise the user is warned
				// and nothing is added.
				if (Product_txt.Text != "" && Quantity_txt.Text != "" && Amount_txt.Text != "")
				{
					if (Employeeid_txt.Text == "")
					{
						Employeeid_txt.Text = "0";
					}
					// Only the exact text "0" is rejected here. Entries such as "0.0" or "00" get
					// past this check.
					if (Quantity_txt.Text == "0")
					{
						MessageBox.Show("Kindly check your quantity,Quantity must greater than 0", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Quantity_txt.Text = "";
						Amount_txt.Text = "";
						return;
					}
					// The flag "1" means the product id is already on the bill, and the code takes
					// the merge path below. If several rows match, index, text2 and the other row
					// values come from the last matching row.
					string text = "0";
					string text2 = "";
					string text3 = "";
					string text4 = "";
					string text5 = "";
					int index = 0;
					foreach (DataGridViewRow row in dataGridView1.Rows)
					{
						// Column 1 holds the product id. A row with a null value in this cell
						// throws here.
						string text6 = row.Cells[1].Value.ToString();
						if (text6 == Id_txt.Text)
						{
							index = row.Index;
							text = "1";
							gridsignal = "yes";
							// Moves the grid's current cell to the amount column of the matched
							// row.
							dataGridView1.CurrentCell = row.Cells[5];
							// The existing row's quantity, unit price, discount amount and
							// discount percent are captured as text. The merge path uses them to
							// rebuild the line.
							text2 = row.Cells["quantity"].Value.ToString();
							text3 = row.Cells["unitprice"].Value.ToString();
							text4 = row.Cells["discount"].Value.ToString();
							text5 = row.Cells["disperc"].Value.ToString();
						}
					}
					// New-line path. The line is added only when the stock permission reads "true"
					// and a stock record exists. In every other case nothing is added, and
					// AddGst_btn is disabled before returning.
					if (text == "0")
					{
						string text7 = "";
						// Column 1 of Permissions_tbl row 1 is compared with the lowercase text
						// "true". Any other value skips stock handling and line creation entirely.
						string cmdText = "select * from Permissions_tbl where id=1";
						SqlCommand selectCommand = new SqlCommand(cmdText, DataBase.con);
						SqlDataReader sqlDataReader = selectCommand.ExecuteReader();
						if (sqlDataReader.Read())
						{
							text7 = sqlDataReader[1].ToString();
							if (text7 == "true")
							{
								// Stock records marked 'Deleted' are ignored. If no live record is
								// found, the "productid not available" warning is shown instead.
								string cmdText2 = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
								SqlCommand selectCommand2 = new SqlCommand(cmdText2, DataBase.con);
								// The lookup uses the field strid, not Id_txt.
								selectCommand2.Parameters.AddWithValue("@prodid", Convert.ToString(strid) ?? "");
								SqlDataReader sqlDataReader2 = selectCommand2.ExecuteReader();
								if (sqlDataReader2.Read())
								{
									string text8 = sqlDataReader2["curstock"].ToString();
									decimal num = Convert.ToDecimal(text8);
									decimal num2 = Convert.ToDecimal(Quantity_txt.Text);
									// Returns skip the stock comparison and the offer lookups.
									// They also take tax values straight from the tax text boxes,
									// in the else branch further down.
									if (!ForReturn_check.Checked)
									{
										// The stock must cover the quantity being entered. For
										// example, a current stock of 2 with a quantity of 3 is
										// refused, and the entry fields are reset.
										if (num < num2)
										{
											MessageBox.Show("Kindly check your product stock,This product stock is not available.Total stock - " + text8, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
											Product_txt.Text = null;
											Quantity_txt.Text = "";
											Amount_txt.Text = "";
											Price_txt.Text = "";
											Id_txt.Text = "";
											DisPerc_txt.Text = "";
											DisAmt_txt.Text = "";
											Employeeid_txt.Text = "0";
											Id_txt.Focus();
											// The quantity box is reset to 1, which is the default
											// for the next scan.
											Quantity_txt.Text = "1";
											AddGst_btn.Enabled = false;
											return;
										}
										if (DisAmt_txt.Text == "")
										{
											DisAmt_txt.Text = "0";
										}
										if (Employeeid_txt.Text == "")
										{
											Employeeid_txt.Text = "0";
										}
										if (DisPerc_txt.Text == "")
										{
											DisPerc_txt.Text = "0";
										}
										if (Discount_txt.Text == "")
										{
											Discount_txt.Text = "0";
										}
										if (FinalDis_txt.Text == "")
										{
											FinalDis_txt.Text = "0";
										}
										if (RedeemAmt_txt.Text == "")
										{
											RedeemAmt_txt.Text = "0";
										}
										// Column order used here and in the total loops: 0
										// employee, 1 product id, 2 name, 3 price, 4 quantity, 5
										// amount, 6 discount amount, 7 discount percent, 8 gross.
										// The totals later read columns 10 to 13 by index.
										int index2 = dataGridView1.Rows.Add();
										newrowindex = index2;
										dataGridView1.Rows[index2].Cells[1].Value = Id_txt.Text;
										dataGridView1.Rows[index2].Cells[2].Value = Product_txt.Text;
										dataGridView1.Rows[index2].Cells[3].Value = Price_txt.Text;
										dataGridView1.Rows[index2].Cells[4].Value = Quantity_txt.Text;
										dataGridView1.Rows[index2].Cells[5].Value = Amount_txt.Text;
										dataGridView1.Rows[index2].Cells[0].Value = Employeeid_txt.Text;
										dataGridView1.Rows[index2].Cells[6].Value = DisAmt_txt.Text;
										dataGridView1.Rows[index2].Cells[7].Value = DisPerc_txt.Text;
										dataGridView1.Rows[index2].Cells["vat"].Value = Vat_txt.Text;
										dataGridView1.Rows[index2].Cells["finalamt"].Value = Finalamt_txt.Text;
										dataGridView1.Rows[index2].Cells["hsn"].Value = Hsn_txt.Text;
										dataGridView1.Rows[index2].Cells["brand"].Value = brand_combo.Text;
										// Gross equals price times quantity. Math.Round on a
										// decimal rounds half to even, so 10.5 becomes 10 and 11.5
										// becomes 12.
										dataGridView1.Rows[index2].Cells[8].Value = Math.Round(Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
										// This stores the literal text "null", not a database
										// null.
										dataGridView1.Rows[index2].Cells["id"].Value = "null";
										dataGridView1.Rows[index2].Cells["size"].Value = Size1;
										dataGridView1.Rows[index2].Cells["genderr"].Value = Gender_txt.Text;
										dataGridView1.Rows[index2].Cells["mrpamount"].Value = mrpamount;
										// "Excluding" means tax is added on top of the taxable
										// amount. Every other gstmethod value is handled as tax
										// already included in the price.
										if (gstmethod == "Excluding")
										{
											if (DisPerc_txt.Text == "")
											{
												DisPerc_txt.Text = "0";
											}
											if (Quantity_txt.Text == "")
											{
												Quantity_txt.Text = "0";
											}
											decimal num3 = Convert.ToDecimal(DisPerc_txt.Text);
											decimal num4 = Convert.ToDecimal(Quantity_txt.Text);
											// The manual discount is taken as a percent of gettot.
											// For example, gettot 1000 at 10% gives DisAmnt1 =
											// 100.00.
											decimal d = Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text);
											decimal d2 = d / 100m;
											DisAmnt1 = d2.ToString("0.00");
											decimal num5 = 0m;
											// When offers are on, each active offer in
											// Discount_tbl is applied to the same base, gettot.
											// The offers are added together, not compounded. A
											// missing row or an empty rate counts as 0.00.
											if (offerstatus == "True")
											{
												string text11 = "";
												// dtstatus 'False' marks an undated offer, which
												// applies whenever it exists. 'True' rows carry
												// startdt and enddt.
												string cmdText4 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Item' ";
												SqlCommand selectCommand4 = new SqlCommand(cmdText4, DataBase.con);
												selectCommand4.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
												SqlDataReader sqlDataReader4 = selectCommand4.ExecuteReader();
												if (sqlDataReader4.Read())
												{
													text11 = sqlDataReader4[0].ToString();
												}
												if (text11 == "")
												{
													text11 = "0.00";
												}
												string text12 = "";
												string cmdText5 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Cat' ";
												SqlCommand selectCommand5 = new SqlCommand(cmdText5, DataBase.con);
												selectCommand5.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
												SqlDataReader sqlDataReader5 = selectCommand5.ExecuteReader();
												if (sqlDataReader5.Read())
												{
													text12 = sqlDataReader5[0].ToString();
												}
												if (text12 == "")
												{
													text12 = "0.00";
												}
												string text13 = "";
												string cmdText6 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Brand' ";
												SqlCommand selectCommand6 = new SqlCommand(cmdText6, DataBase.con);
												selectCommand6.Parameters.AddWithValue("@name", brand_combo.Text ?? "");
												SqlDataReader sqlDataReader6 = selectCommand6.ExecuteReader();
												if (sqlDataReader6.Read())
												{
													text13 = sqlDataReader6[0].ToString();
												}
												if (text13 == "")
												{
													text13 = "0.00";
												}
												string text14 = "";
												// This undated shop-wide offer is looked up by the
												// fixed name 'Overall'.
												string cmdText7 = "select disperc  from Discount_tbl where name='Overall' and dtstatus='False' and status='Overall'";
												SqlCommand selectCommand7 = new SqlCommand(cmdText7, DataBase.con);
												SqlDataReader sqlDataReader7 = selectCommand7.ExecuteReader();
												if (sqlDataReader7.Read())
												{
													text14 = sqlDataReader7[0].ToString();
												}
												if (text14 == "")
												{
													text14 = "0.00";
												}
												string text15 = "";
												DateTime minValue = DateTime.MinValue;
												DateTime minValue2 = DateTime.MinValue;
												DateTime now = DateTime.Now;
												string cmdText8 = "select disperc,startdt,enddt  from Discount_tbl where name='Overall' and dtstatus='True' and status='Overall'";
												SqlCommand selectCommand8 = new SqlCommand(cmdText8, DataBase.con);
												SqlDataReader sqlDataReader8 = selectCommand8.ExecuteReader();
												if (sqlDataReader8.Read())
												{
													text15 = sqlDataReader8[0].ToString();
													minValue = Convert.ToDateTime(sqlDataReader8[1]);
													minValue2 = Convert.ToDateTime(sqlDataReader8[2]);
												}
												decimal num6 = default(decimal);
												decimal num7 = default(decimal);
												if (text15 == "")
												{
													text15 = "0.00";
												}
												if (minValue.Date <= now.Date && minValue2.Date >= now.Date)
												{
													num7 = Convert.ToDecimal(text15);
													num6 = Convert.ToDecimal(gettot) * num7 / 100m;
												}
												DateTime minValue3 = DateTime.MinValue;
												DateTime minValue4 = DateTime.MinValue;
												string text16 = "";
												string cmdText9 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Item'";
												SqlCommand selectCommand9 = new SqlCommand(cmdText9, DataBase.con);
												selectCommand9.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
												SqlDataReader sqlDataReader9 = selectCommand9.ExecuteReader();
												if (sqlDataReader9.Read())
												{
													text16 = sqlDataReader9[0].ToString();
													minValue3 = Convert.ToDateTime(sqlDataReader9[1]);
													minValue4 = Convert.ToDateTime(sqlDataReader9[2]);
												}
												decimal num8 = default(decimal);
												decimal num9 = default(decimal);
												if (text16 == "")
												{
													text16 = "0.00";
												}
												// A dated item offer applies when today, compared by
												// date only, lies from startdt to enddt inclusive.
												// The first branch covers a one-day offer, which the
												// second branch would also match.
												if (now.Date == minValue3.Date && now.Date == minValue4.Date)
												{
													num9 = Convert.ToDecimal(text16);
													num8 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text16) / 100m;
												}
												else if (now.Date >= minValue3.Date && now.Date <= minValue4.Date)
												{
													num9 = Convert.ToDecimal(text16);
													num8 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text16) / 100m;
												}
												string text17 = "";
												DateTime minValue5 = DateTime.MinValue;
												DateTime minValue6 = DateTime.MinValue;
												string cmdText10 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Brand'";
												SqlCommand selectCommand10 = new SqlCommand(cmdText10, DataBase.con);
												selectCommand10.Parameters.AddWithValue("@name", brand_combo.Text ?? "");
												SqlDataReader sqlDataReader10 = selectCommand10.ExecuteReader();
												if (sqlDataReader10.Read())
												{
													text17 = sqlDataReader10[0].ToString();
													minValue5 = Convert.ToDateTime(sqlDataReader10[1]);
													minValue6 = Convert.ToDateTime(sqlDataReader10[2]);
												}
												decimal num10 = default(decimal);
												decimal num11 = default(decimal);
												if (text17 == "")
												{
													text17 = "0.00";
												}
												// Dated brand offers use the same inclusive,
												// date-only window as dated item offers.
												if (now.Date == minValue5.Date && now.Date == minValue6.Date)
												{
													num11 = Convert.ToDecimal(text17);
													num10 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text17) / 100m;
												}
												else if (now.Date >= minValue5.Date && now.Date <= minValue6.Date)
												{
													num11 = Convert.ToDecimal(text17);
													num10 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text17) / 100m;
												}
												string text18 = "";
												DateTime minValue7 = DateTime.MinValue;
												DateTime minValue8 = DateTime.MinValue;
												string cmdText11 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Cat'";
												SqlCommand selectCommand11 = new SqlCommand(cmdText11, DataBase.con);
												selectCommand11.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
												SqlDataReader sqlDataReader11 = selectCommand11.ExecuteReader();
												if (sqlDataReader11.Read())
												{
													text18 = sqlDataReader11[0].ToString();
													minValue7 = Convert.ToDateTime(sqlDataReader11[1]);
													minValue8 = Convert.ToDateTime(sqlDataReader11[2]);
												}
												decimal num12 = default(decimal);
												decimal num13 = default(decimal);
												if (text18 == "")
												{
													text18 = "0.00";
												}
												if (minValue7.Date <= now.Date && minValue8.Date >= now.Date)
												{
													num13 = Convert.ToDecimal(text18);
													num12 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text18) / 100m;
												}
												// Each undated rate is converted to an amount on
												// gettot. For example, gettot 1000 with an item rate
												// of 5 and a brand rate of 2 gives 50 + 20.
												decimal d3 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text11) / 100m;
												decimal d4 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text12) / 100m;
												decimal d5 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text13) / 100m;
												decimal d6 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text14) / 100m;
												decimal d7 = Convert.ToDecimal(text11) + Convert.ToDecimal(text12) + Convert.ToDecimal(text13) + Convert.ToDecimal(text14) + num7 + num9 + num11 + num13;
												// offerdisc stores the sum of every offer amount
												// computed above. offerdiscperc stores the sum of
												// the rates in d7.
												decimal d8 = d3 + d4 + d5 + d6 + num10 + num12 + num6 + num8;
												// Taxable value equals gettot minus the manual
												// discount minus all offer amounts. For example,
												// 1000 - 100 - 50 - 20 = 830.
												num5 = gettot - (Convert.ToDecimal(DisAmnt1) + d3 + d4 + d5 + d6 + num8 + num10 + num12 + num6);
												dataGridView1.Rows[index2].Cells["offerdisc"].Value = d8.ToString("0.00");
												dataGridView1.Rows[index2].Cells["offerdiscperc"].Value = d7.ToString("0.00");
											}
											else
											{
												num5 = gettot - Convert.ToDecimal(DisAmnt1);
												dataGridView1.Rows[index2].Cells["offerdisc"].Value = "0.00";
												dataGridView1.Rows[index2].Cells["offerdiscperc"].Value = "0.00";
											}
											dataGridView1.Rows[index2].Cells["taxable"].Value = num5.ToString("0.00");
											// Tax is added on top of the taxable value. For
											// example, 830 at 12% gives 99.60 tax and an amount of
											// 929.60.
											decimal d9 = Convert.ToDecimal(num5) * Convert.ToDecimal(Vat_txt.Text);
											decimal d10 = d9 / 100m;
											decimal d11 = num5 + d10;
											// The tax is split evenly into SGST and CGST, each
											// kept to three decimals. For example, 99.60 becomes
											// 49.800 each.
											decimal d12 = Convert.ToDecimal(d10) / 2m;
											decimal d13 = Convert.ToDecimal(d10) / 2m;
											dataGridView1.Rows[index2].Cells["sgst"].Value = d12.ToString("0.000");
											dataGridView1.Rows[index2].Cells["cgst"].Value = d13.ToString("0.000");
											dataGridView1.Rows[index2].Cells["amount"].Value = d11.ToString("0.00");
											Add1_btn.Focus();
										}
										else
										{
											// Included-tax path. The price already contains the
											// tax, so the tax is taken out of the net amount
											// instead of added to it.
											decimal num14 = 0m;
											decimal num15 = 0m;
											// Here DisAmnt1 is formatted to three decimals. The
											// excluding path above uses two.
											decimal d14 = Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text);
											decimal d15 = d14 / 100m;
											DisAmnt1 = d15.ToString("0.000");
											decimal d16 = 0m;
											if (offerstatus == "True")
											{
												string text19 = "";
												string cmdText12 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Item'";
												SqlCommand selectCommand12 = new SqlCommand(cmdText12, DataBase.con);
												selectCommand12.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
												SqlDataReader sqlDataReader12 = selectCommand12.ExecuteReader();
												if (sqlDataReader12.Read())
												{
													text19 = sqlDataReader12[0].ToString();
												}
												if (text19 == "")
												{
													text19 = "0.00";
												}
												string text20 = "";
												string cmdText13 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Cat'";
												SqlCommand selectCommand13 = new SqlCommand(cmdText13, DataBase.con);
												selectCommand13.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
												SqlDataReader sqlDataReader13 = selectCommand13.ExecuteReader();
												if (sqlDataReader13.Read())
												{
													text20 = sqlDataReader13[0].ToString();
												}
												if (text20 == "")
												{
													text20 = "0.00";
												}
												string text21 = "";
												string cmdText14 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Brand'";
												SqlCommand selectCommand14 = new SqlCommand(cmdText14, DataBase.con);
												selectCommand14.Parameters.AddWithValue("@name", brand_combo.Text ?? "");
												SqlDataReader sqlDataReader14 = selectCommand14.ExecuteReader();
												if (sqlDataReader14.Read())
												{
													text21 = sqlDataReader14[0].ToString();
												}
												if (text21 == "")
												{
													text21 = "0.00";
												}
												string text22 = "";
												// This query uses the lowercase name 'overall'. The
												// dated query below uses 'Overall'.
												string cmdText15 = "select disperc  from Discount_tbl where name='overall' and dtstatus='False' and status='Overall'";
												SqlCommand selectCommand15 = new SqlCommand(cmdText15, DataBase.con);
												SqlDataReader sqlDataReader15 = selectCommand15.ExecuteReader();
												if (sqlDataReader15.Read())
												{
													text22 = sqlDataReader15[0].ToString();
												}
												if (text22 == "")
												{
													text22 = "0.00";
												}
												string text23 = "";
												DateTime minValue9 = DateTime.MinValue;
												DateTime minValue10 = DateTime.MinValue;
												DateTime date = DateTime.Now.Date;
												string cmdText16 = "select disperc,startdt,enddt  from Discount_tbl where name='Overall' and dtstatus='True' and status='Overall'";
												SqlCommand selectCommand16 = new SqlCommand(cmdText16, DataBase.con);
												SqlDataReader sqlDataReader16 = selectCommand16.ExecuteReader();
												if (sqlDataReader16.Read())
												{
													text23 = sqlDataReader16[0].ToString();
													minValue9 = Convert.ToDateTime(sqlDataReader16[1]);
													minValue10 = Convert.ToDateTime(sqlDataReader16[2]);
												}
												decimal num16 = default(decimal);
												decimal num17 = default(decimal);
												if (text23 == "")
												{
													text23 = "0.00";
												}
												if (minValue9.Date <= date.Date && minValue10.Date >= date.Date)
												{
													num17 = Convert.ToDecimal(text23);
													num16 = Convert.ToDecimal(gettot) * num17 / 100m;
												}
												DateTime minValue11 = DateTime.MinValue;
												DateTime minValue12 = DateTime.MinValue;
												string text24 = "";
												string text25 = "";
												string text26 = "";
												string cmdText17 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Item'";
												SqlCommand selectCommand17 = new SqlCommand(cmdText17, DataBase.con);
												selectCommand17.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
												SqlDataReader sqlDataReader17 = selectCommand17.ExecuteReader();
												if (sqlDataReader17.Read())
												{
													text24 = sqlDataReader17[0].ToString();
													minValue11 = Convert.ToDateTime(sqlDataReader17[1]);
													minValue12 = Convert.ToDateTime(sqlDataReader17[2]);
												}
												decimal num18 = default(decimal);
												decimal num19 = default(decimal);
												if (text24 == "")
												{
													text24 = "0.00";
												}
												if (minValue11.Date <= date.Date && minValue12.Date >= date.Date)
												{
													num19 = Convert.ToDecimal(text24);
													num18 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text24) / 100m;
												}
												string text27 = "";
												DateTime minValue13 = DateTime.MinValue;
												DateTime minValue14 = DateTime.MinValue;
												string cmdText18 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Brand'";
												SqlCommand selectCommand18 = new SqlCommand(cmdText18, DataBase.con);
												// The dated brand lookup here uses the field brand,
												// while the other brand lookups use
												// brand_combo.Text.
												selectCommand18.Parameters.AddWithValue("@name", brand?.ToString() ?? "");
												SqlDataReader sqlDataReader18 = selectCommand18.ExecuteReader();
												if (sqlDataReader18.Read())
												{
													text27 = sqlDataReader18[0].ToString();
													minValue13 = Convert.ToDateTime(sqlDataReader18[1]);
													minValue14 = Convert.ToDateTime(sqlDataReader18[2]);
												}
												decimal num20 = default(decimal);
												decimal num21 = default(decimal);
												if (text27 == "")
												{
													text27 = "0.00";
												}
												if (minValue13.Date <= date.Date && minValue14.Date >= date.Date)
												{
													num21 = Convert.ToDecimal(text27);
													num20 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text27) / 100m;
												}
												string text28 = "";
												DateTime minValue15 = DateTime.MinValue;
												DateTime minValue16 = DateTime.MinValue;
												string cmdText19 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Cat'";
												SqlCommand selectCommand19 = new SqlCommand(cmdText19, DataBase.con);
												selectCommand19.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
												SqlDataReader sqlDataReader19 = selectCommand19.ExecuteReader();
												if (sqlDataReader19.Read())
												{
													text28 = sqlDataReader19[0].ToString();
													minValue15 = Convert.ToDateTime(sqlDataReader19[1]);
													minValue16 = Convert.ToDateTime(sqlDataReader19[2]);
												}
												decimal num22 = default(decimal);
												decimal num23 = default(decimal);
												if (text28 == "")
												{
													text28 = "0.00";
												}
												if (minValue15.Date <= date.Date && minValue16.Date >= date.Date)
												{
													num23 = Convert.ToDecimal(text28);
													num22 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text28) / 100m;
												}
												decimal d17 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text19) / 100m;
												decimal d18 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text20) / 100m;
												decimal d19 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text21) / 100m;
												decimal d20 = Convert.ToDecimal(gettot) * Convert.ToDecimal(text22) / 100m;
												decimal d21 = Convert.ToDecimal(text19) + Convert.ToDecimal(text20) + Convert.ToDecimal(text21) + Convert.ToDecimal(text22) + num17 + num19 + num21 + num23;
												decimal d22 = d17 + d18 + d19 + d20 + num20 + num22 + num16 + num18;
												// The net amount after the manual discount and all
												// offer amounts is the tax-inclusive price of the
												// line.
												num15 = Convert.ToDecimal(gettot) - (d15 + d17 + d18 + d19 + d20 + num18 + num20 + num22 + num16);
												dataGridView1.Rows[index2].Cells["offerdisc"].Value = d22.ToString("0.00");
												dataGridView1.Rows[index2].Cells["offerdiscperc"].Value = d21.ToString("0.00");
											}
											else
											{
												num15 = Convert.ToDecimal(gettot) - d15;
												dataGridView1.Rows[index2].Cells["offerdisc"].Value = "0.00";
												dataGridView1.Rows[index2].Cells["offerdiscperc"].Value = "0.00";
											}
											Subatotal_txt.Text = num15.ToString("0.000");
											decimal d23 = num15 * Convert.ToDecimal(Vat_txt.Text);
											// The included tax is net times vat / (100 + vat). For
											// example, 1120 at 12% gives 1120 × 12 / 112 = 120, so
											// CGST and SGST are 60 each, taxable is 1000 and the
											// amount is 1120.
											decimal d24 = d23 / (100m + Convert.ToDecimal(Vat_txt.Text));
											decimal d25 = num15 - d24;
											decimal d26 = Convert.ToDecimal(d24) / 2m;
											decimal d27 = Convert.ToDecimal(d24) / 2m;
											dataGridView1.Rows[index2].Cells["cgst"].Value = d26.ToString("0.000");
											dataGridView1.Rows[index2].Cells["sgst"].Value = d27.ToString("0.000");
											decimal d28 = num15 - (Convert.ToDecimal(d26) + Convert.ToDecimal(d27));
											dataGridView1.Rows[index2].Cells["taxable"].Value = d28.ToString("0.00");
											decimal d29 = num15;
											dataGridView1.Rows[index2].Cells["amount"].Value = d29.ToString("0.00");
											Add1_btn.Focus();
										}
										newrowindex = -1;
										if (TotalAmount_txt.Text == "")
										{
											TotalAmount_txt.Text = "0";
										}
										// A new line does not change earlier rows, so its amount
										// is simply added to the running total. The merge path
										// instead re-sums every row.
										string s = (double.Parse(TotalAmount_txt.Text.ToString()) + double.Parse(dataGridView1.Rows[index2].Cells[5].Value.ToString())).ToString();
										double num24 = Convert.ToDouble(s);
										TotalAmount_txt.Text = num24.ToString("0.00");
										Balance_lbl.Text = num24.ToString("0.00");
										NetAmount_txt.Text = num24.ToString("0.00");
										Total_lbl.Text = num24.ToString("0.00");
										Subatotal_txt.Text = num24.ToString("0.00");
										FinalAmount_txt.Text = num24.ToString("0.00");
										// Clearing the paid and balance fields forces them to be
										// entered again against the new total.
										PaidAmount_txt.Text = "";
										BalanceAmoount_txt.Text = "";
										int count = dataGridView1.Rows.Count;
										NoOfItems_txt.Text = count.ToString();
										decimal num25 = default(decimal);
										// Total quantity includes only non-negative quantities.
										// Every row must hold a numeric quantity, or the
										// conversion throws.
										for (int i = 0; i < dataGridView1.Rows.Count; i++)
										{
											string value = dataGridView1[4, i].Value.ToString();
											decimal num26 = Convert.ToDecimal(value);
											if (num26 >= 0m)
											{
												num25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
											}
										}
										string value2 = num25.ToString();
										decimal num27 = Convert.ToDecimal(value2);
										TotQty_txt.Text = num27.ToString("0");
										label33.Text = TotQty_txt.Text;
										decimal num28 = default(decimal);
										for (int j = 0; j < dataGridView1.Rows.Count; j++)
										{
											// Columns 10, 11, 12 and 13 are summed into total
											// CGST, SGST, taxable and final amount. Each loop
											// skips negative values, and a null cell throws.
											string value3 = dataGridView1[10, j].Value.ToString();
											decimal num29 = Convert.ToDecimal(value3);
											if (num29 >= 0m)
											{
												num28 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[10].Value);
											}
										}
										Totcgst_txt.Text = num28.ToString("0.00");
										decimal num30 = default(decimal);
										for (int k = 0; k < dataGridView1.Rows.Count; k++)
										{
											string value4 = dataGridView1[11, k].Value.ToString();
											decimal num31 = Convert.ToDecimal(value4);
											if (num31 >= 0m)
											{
												num30 += Convert.ToDecimal(dataGridView1.Rows[k].Cells[11].Value);
											}
										}
										Totsgst_txt.Text = num30.ToString("0.00");
										decimal num32 = default(decimal);
										for (int l = 0; l < dataGridView1.Rows.Count; l++)
										{
											string value5 = dataGridView1[12, l].Value.ToString();
											decimal num33 = Convert.ToDecimal(value5);
											if (num33 >= 0m)
											{
												num32 += Convert.ToDecimal(dataGridView1.Rows[l].Cells[12].Value);
											}
										}
										Tottaxable_txt.Text = num32.ToString("0.00");
										FinalTaxableAmt_txt.Text = num32.ToString("0.00");
										decimal num34 = default(decimal);
										for (int m = 0; m < dataGridView1.Rows.Count; m++)
										{
											string value6 = dataGridView1[13, m].Value.ToString();
											decimal num35 = Convert.ToDecimal(value6);
											if (num35 >= 0m)
											{
												num34 += Convert.ToDecimal(dataGridView1.Rows[m].Cells[13].Value);
											}
										}
										TotFinal_txt.Text = num34.ToString("0.00");
										Product_txt.Text = null;
										Quantity_txt.Text = "";
										Amount_txt.Text = "";
										Price_txt.Text = "";
										Meter_txt.Text = "";
										Id_txt.Text = "";
										label23.Text = "0";
										empfocus();
										Employeeid_txt.Text = "";
										DisPerc_txt.Text = "";
										DisAmt_txt.Text = "";
										// The form is reset for the next scan: quantity goes back
										// to 1 and the bill-level discount fields go back to 0.
										Quantity_txt.Text = "1";
										brand_combo.Text = "";
										RountOf_txt.Text = "0";
										Discount_txt.Text = "0";
										FinalDis_txt.Text = "0";
										RedeemAmt_txt.Text = "0";
										// Once a line is on the bill, the sales type can no longer
										// be changed.
										Salestype_txt.Enabled = false;
									}
									else
									{
										if (DisAmt_txt.Text == "")
										{
											DisAmt_txt.Text = "0";
										}
										if (Employeeid_txt.Text == "")
										{
											Employeeid_txt.Text = "0";
										}
										if (DisPerc_txt.Text == "")
										{
											DisPerc_txt.Text = "0";
										}
										if (Discount_txt.Text == "")
										{
											Discount_txt.Text = "0";
										}
										if (FinalDis_txt.Text == "")
										{
											FinalDis_txt.Text = "0";
										}
										if (RedeemAmt_txt.Text == "")
										{
											RedeemAmt_txt.Text = "0";
										}
										// Return line. No stock check and no offers apply. The tax
										// and taxable values are copied as shown in Cgstamt_txt,
										// Sgstamt_txt and Taxable_txt.
										int index3 = dataGridView1.Rows.Add();
										newrowindex = index3;
										dataGridView1.Rows[index3].Cells[1].Value = Id_txt.Text;
										dataGridView1.Rows[index3].Cells[2].Value = Product_txt.Text;
										dataGridView1.Rows[index3].Cells[3].Value = Price_txt.Text;
										dataGridView1.Rows[index3].Cells[4].Value = Quantity_txt.Text;
										dataGridView1.Rows[index3].Cells[5].Value = Amount_txt.Text;
										dataGridView1.Rows[index3].Cells[0].Value = Employeeid_txt.Text;
										dataGridView1.Rows[index3].Cells[6].Value = DisAmt_txt.Text;
										dataGridView1.Rows[index3].Cells[7].Value = DisPerc_txt.Text;
										dataGridView1.Rows[index3].Cells["vat"].Value = Vat_txt.Text;
										dataGridView1.Rows[index3].Cells["cgst"].Value = Cgstamt_txt.Text;
										dataGridView1.Rows[index3].Cells["sgst"].Value = Sgstamt_txt.Text;
										dataGridView1.Rows[index3].Cells["taxable"].Value = Taxable_txt.Text;
										dataGridView1.Rows[index3].Cells["finalamt"].Value = Finalamt_txt.Text;
										dataGridView1.Rows[index3].Cells["hsn"].Value = Hsn_txt.Text;
										dataGridView1.Rows[index3].Cells["brand"].Value = brand_combo.Text;
										dataGridView1.Rows[index3].Cells["id"].Value = "null";
										dataGridView1.Rows[index3].Cells[8].Value = Math.Round(Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
										dataGridView1.Rows[index3].Cells["size"].Value = Size1;
										dataGridView1.Rows[index3].Cells["genderr"].Value = Size1;
										dataGridView1.Rows[index3].Cells["offerdisc"].Value = "0.00";
										dataGridView1.Rows[index3].Cells["offerdiscperc"].Value = "0.00";
										dataGridView1.Rows[index3].Cells["mrpamount"].Value = mrpamount;
										newrowindex = -1;
										if (TotalAmount_txt.Text == "")
										{
											TotalAmount_txt.Text = "0";
										}
										// The return line's amount is added to the running total
										// in the same way as a new sale line.
										string s2 = (double.Parse(TotalAmount_txt.Text.ToString()) + double.Parse(dataGridView1.Rows[index3].Cells[5].Value.ToString())).ToString();
										double num36 = Convert.ToDouble(s2);
										TotalAmount_txt.Text = num36.ToString("0.00");
										Balance_lbl.Text = num36.ToString("0.00");
										NetAmount_txt.Text = num36.ToString("0.00");
										Total_lbl.Text = num36.ToString("0.00");
										Subatotal_txt.Text = num36.ToString("0.00");
										FinalAmount_txt.Text = num36.ToString("0.00");
										PaidAmount_txt.Text = "";
										BalanceAmoount_txt.Text = "";
										int count2 = dataGridView1.Rows.Count;
										NoOfItems_txt.Text = count2.ToString();
										decimal num37 = default(decimal);
										for (int n = 0; n < dataGridView1.Rows.Count; n++)
										{
											string value7 = dataGridView1[4, n].Value.ToString();
											decimal num38 = Convert.ToDecimal(value7);
											if (num38 >= 0m)
											{
												num37 += Convert.ToDecimal(dataGridView1.Rows[n].Cells[4].Value);
											}
										}
										string value8 = num37.ToString();
										decimal num39 = Convert.ToDecimal(value8);
										TotQty_txt.Text = num39.ToString("0");
										label33.Text = TotQty_txt.Text;
										decimal num40 = default(decimal);
										for (int num41 = 0; num41 < dataGridView1.Rows.Count; num41++)
										{
											string value9 = dataGridView1[10, num41].Value.ToString();
											decimal num42 = Convert.ToDecimal(value9);
											if (num42 >= 0m)
											{
												num40 += Convert.ToDecimal(dataGridView1.Rows[num41].Cells[10].Value);
											}
										}
										Totcgst_txt.Text = num40.ToString("0.00");
										decimal num43 = default(decimal);
										for (int num44 = 0; num44 < dataGridView1.Rows.Count; num44++)
										{
											string value10 = dataGridView1[11, num44].Value.ToString();
											decimal num45 = Convert.ToDecimal(value10);
											if (num45 >= 0m)
											{
												num43 += Convert.ToDecimal(dataGridView1.Rows[num44].Cells[11].Value);
											}
										}
										Totsgst_txt.Text = num43.ToString("0.00");
										decimal num46 = default(decimal);
										for (int num47 = 0; num47 < dataGridView1.Rows.Count; num47++)
										{
											string value11 = dataGridView1[12, num47].Value.ToString();
											decimal num48 = Convert.ToDecimal(value11);
											if (num48 >= 0m)
											{
												num46 += Convert.ToDecimal(dataGridView1.Rows[num47].Cells[12].Value);
											}
										}
										Tottaxable_txt.Text = num46.ToString("0.00");
										FinalTaxableAmt_txt.Text = num46.ToString("0.00");
										decimal num49 = default(decimal);
										for (int num50 = 0; num50 < dataGridView1.Rows.Count; num50++)
										{
											string value12 = dataGridView1[13, num50].Value.ToString();
											decimal num51 = Convert.ToDecimal(value12);
											if (num51 >= 0m)
											{
												num49 += Convert.ToDecimal(dataGridView1.Rows[num50].Cells[13].Value);
											}
										}
										TotFinal_txt.Text = num49.ToString("0.00");
										// The sum of taxable values becomes the subtotal when tax
										// is excluded. Otherwise the bill total is used.
										decimal num52 = default(decimal);
										for (int num53 = 0; num53 < dataGridView1.Rows.Count; num53++)
										{
											num52 += Convert.ToDecimal(dataGridView1.Rows[num53].Cells[12].Value);
										}
										string value13 = num52.ToString();
										decimal num54 = Convert.ToDecimal(num52);
										if (gstmethod == "Excluding")
										{
											Subatotal_txt.Text = num54.ToString("0.00");
										}
										else
										{
											Subatotal_txt.Text = num36.ToString("0.00");
										}
										Product_txt.Text = null;
										Quantity_txt.Text = "";
										Amount_txt.Text = "";
										Price_txt.Text = "";
										Meter_txt.Text = "";
										Id_txt.Text = "";
										label23.Text = "0";
										empfocus();
										Employeeid_txt.Text = "";
										DisPerc_txt.Text = "";
										DisAmt_txt.Text = "";
										Quantity_txt.Text = "1";
										brand_combo.Text = "";
										RountOf_txt.Text = "0";
										Discount_txt.Text = "0";
										FinalDis_txt.Text = "0";
										RedeemAmt_txt.Text = "0";
										Salestype_txt.Enabled = false;
									}
								}
								else
								{
									MessageBox.Show("Kindly check your productid, This productid is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									Quantity_txt.Text = "";
									Product_txt.Text = null;
									Price_txt.Text = "";
									Quantity_txt.Text = "";
									Amount_txt.Text = "";
									Id_txt.Text = "";
									Meter_txt.Text = "";
									DisPerc_txt.Text = "";
									DisAmt_txt.Text = "";
									brand_combo.Text = "";
									label23.Text = "0";
									empfocus();
									Employeeid_txt.Text = "";
									Quantity_txt.Text = "1";
								}
							}
						}
						AddGst_btn.Enabled = false;
						return;
					}
					// Merge path. The stock check and the merge happen only when the permission
					// reads "true" and a live stock record exists.
					string text29 = "";
					string cmdText20 = "select * from Permissions_tbl where id=1";
					SqlCommand selectCommand20 = new SqlCommand(cmdText20, DataBase.con);
					SqlDataReader sqlDataReader20 = selectCommand20.ExecuteReader();
					if (sqlDataReader20.Read())
					{
						text29 = sqlDataReader20[1].ToString();
						if (text29 == "true")
						{
							string cmdText21 = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
							SqlCommand selectCommand21 = new SqlCommand(cmdText21, DataBase.con);
							selectCommand21.Parameters.AddWithValue("@prodid", Convert.ToString(strid) ?? "");
							SqlDataReader sqlDataReader21 = selectCommand21.ExecuteReader();
							if (sqlDataReader21.Read())
							{
								string text30 = sqlDataReader21["curstock"].ToString();
								decimal num55 = Convert.ToDecimal(text30);
								decimal num56 = Convert.ToDecimal(Quantity_txt.Text);
								// The product is matched here by the "prodno" column. The combined
								// quantity is the existing quantity plus the entered one, so the
								// stock check covers the whole line.
								foreach (DataGridViewRow row2 in dataGridView1.Rows)
								{
									string text31 = row2.Cells["prodno"].Value.ToString();
									if (text31 == Id_txt.Text)
									{
										string text32 = row2.Cells["quantity"].Value.ToString();
										string text33 = row2.Cells["prevamount"].Value.ToString();
										// qtytot and totprice are fields. If no row matches by
										// "prodno", they keep the values from an earlier call.
										qtytot = Convert.ToDecimal(text32) + Convert.ToDecimal(Quantity_txt.Text);
										totprice = Convert.ToDecimal(text33) + Convert.ToDecimal(Price_txt.Text);
									}
								}
								if (!ForReturn_check.Checked)
								{
									// For example, stock 5 with 3 already billed plus 3 more gives
									// 6, so the merge is refused and the existing line stays
									// unchanged.
									if (num55 < qtytot)
									{
										MessageBox.Show("Kindly check your product stock,This product stock is not available.Total stock - " + text30, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										Product_txt.Text = null;
										Quantity_txt.Text = "";
										Amount_txt.Text = "";
										Price_txt.Text = "";
										Id_txt.Text = "";
										Meter_txt.Text = "";
										Id_txt.Focus();
										Employeeid_txt.Text = "0";
										Quantity_txt.Text = "1";
										brand_combo.Text = "";
										return;
									}
									if (DisAmt_txt.Text == "")
									{
										DisAmt_txt.Text = "0";
									}
									if (DisPerc_txt.Text == "")
									{
										DisPerc_txt.Text = "0";
									}
									// The discount amounts are added together, and the percent is
									// recomputed on the new gross. For example, an old discount of
									// 20 plus a new one of 10, at a price of 100 and a new
									// quantity of 3, gives 30 × 100 / 300 = 10%.
									double num57 = Convert.ToDouble(text2) + Convert.ToDouble(Quantity_txt.Text);
									double num58 = Convert.ToDouble(text4) + Convert.ToDouble(DisAmt_txt.Text);
									// This divides by price times quantity, so a unit price of 0
									// throws a DivideByZeroException.
									decimal num59 = Convert.ToDecimal(num58) * 100m / (Convert.ToDecimal(text3) * Convert.ToDecimal(num57));
									DataGridViewRow dataGridViewRow = dataGridView1.Rows[index];
									// The offer amount is kept as it was, and only its percent is
									// restated against the larger gross.
									decimal d30 = Convert.ToDecimal(dataGridViewRow.Cells["offerdisc"].Value) * 100m / (Convert.ToDecimal(text3) * Convert.ToDecimal(num57));
									// gridsignal is set to "no" before the cells are written.
									gridsignal = "no";
									double num60 = Convert.ToDouble(dataGridViewRow.Cells["offerdisc"].Value);
									dataGridViewRow.Cells[4].Value = num57;
									dataGridViewRow.Cells[6].Value = num58;
									dataGridViewRow.Cells[7].Value = num59;
									dataGridViewRow.Cells["offerdiscperc"].Value = d30;
									dataGridViewRow.Cells["offerdisc"].Value = num60;
									// The unit price comes from the existing row (text3), not from
									// Price_txt. A changed price on a re-scan therefore does not
									// change the line.
									dataGridViewRow.Cells[8].Value = Math.Round(num57 * Convert.ToDouble(text3));
									if (gstmethod == "Including")
									{
										decimal d31 = Convert.ToDecimal(Vat_txt.Text) / 2m;
										// With tax included, the tax is taken out of the net as
										// net × (vat / 2) / (100 + vat) for each half. For
										// example, a net of 1120 at 12% gives 60 each, and taxable
										// is 1000.
										double num61 = num57 * Convert.ToDouble(text3) - num58 - num60;
										decimal d32 = Convert.ToDecimal(num61) * d31 / (100m + Convert.ToDecimal(Vat_txt.Text));
										decimal d33 = Convert.ToDecimal(num61) * d31 / (100m + Convert.ToDecimal(Vat_txt.Text));
										double num62 = Convert.ToDouble(d32) + Convert.ToDouble(d33);
										dataGridViewRow.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow.Cells["cgst"].Value = d32.ToString("0.00");
										dataGridViewRow.Cells["sgst"].Value = d33.ToString("0.00");
										double num63 = num57 * Convert.ToDouble(text3) - num58 - num60;
										dataGridViewRow.Cells[5].Value = num63.ToString("0.00");
										dataGridViewRow.Cells["finalamt"].Value = num63.ToString("0.00");
										double num64 = num57 * Convert.ToDouble(text3) - num58 - num60 - num62;
										dataGridViewRow.Cells["taxable"].Value = num64.ToString("0.00");
									}
									else if (gstmethod == "Excluding")
									{
										decimal d34 = Convert.ToDecimal(Vat_txt.Text) / 2m;
										// With tax excluded, each half is net × (vat / 2) / 100
										// and is added on top. For example, a net of 1000 at 12%
										// gives 60 each, and the amount is 1120.
										double num65 = num57 * Convert.ToDouble(text3) - num58 - num60;
										decimal d35 = Convert.ToDecimal(num65) * d34 / 100m;
										decimal d36 = Convert.ToDecimal(num65) * d34 / 100m;
										double num66 = Convert.ToDouble(d35) + Convert.ToDouble(d36);
										dataGridViewRow.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow.Cells["cgst"].Value = d35.ToString("0.00");
										dataGridViewRow.Cells["sgst"].Value = d36.ToString("0.00");
										double num67 = num57 * Convert.ToDouble(text3) - num58 - num60 + num66;
										dataGridViewRow.Cells[5].Value = num67.ToString("0.00");
										dataGridViewRow.Cells["finalamt"].Value = num67.ToString("0.00");
										double num68 = num57 * Convert.ToDouble(text3) - num58 - num60;
										dataGridViewRow.Cells["taxable"].Value = num68.ToString("0.00");
									}
									else
									{
										// With no recognised GST method, the line carries zero tax
										// and Vat_txt is forced to 0.00.
										Vat_txt.Text = "0.00";
										dataGridViewRow.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow.Cells["cgst"].Value = "0.00";
										dataGridViewRow.Cells["sgst"].Value = "0.00";
										double num69 = num57 * Convert.ToDouble(text3) - num58 - num60;
										dataGridViewRow.Cells[5].Value = num69.ToString("0.00");
										dataGridViewRow.Cells["finalamt"].Value = num69.ToString("0.00");
										double num70 = num57 * Convert.ToDouble(text3) - num58;
										dataGridViewRow.Cells["taxable"].Value = num70.ToString("0.00");
									}
									if (TotalAmount_txt.Text == "")
									{
										TotalAmount_txt.Text = "0";
									}
									// A merged row changes in place, so the total is rebuilt from
									// all amounts. Adding to the running total would count the old
									// amount twice.
									decimal num71 = 0m;
									for (int num72 = 0; num72 < dataGridView1.Rows.Count; num72++)
									{
										num71 += Convert.ToDecimal(dataGridView1.Rows[num72].Cells[5].Value);
									}
									string value14 = num71.ToString();
									decimal num73 = Convert.ToDecimal(value14);
									TotalAmount_txt.Text = num73.ToString("0.00");
									Balance_lbl.Text = num73.ToString("0.00");
									NetAmount_txt.Text = num73.ToString("0.00");
									FinalAmount_txt.Text = num73.ToString("0.00");
									PaidAmount_txt.Text = "";
									int count3 = dataGridView1.Rows.Count;
									NoOfItems_txt.Text = count3.ToString();
									Total_lbl.Text = num73.ToString("0.00");
									decimal num74 = default(decimal);
									for (int num75 = 0; num75 < dataGridView1.Rows.Count; num75++)
									{
										string value15 = dataGridView1[4, num75].Value.ToString();
										decimal num76 = Convert.ToDecimal(value15);
										if (num76 >= 0m)
										{
											num74 += Convert.ToDecimal(dataGridView1.Rows[num75].Cells[4].Value);
										}
									}
									string value16 = num74.ToString();
									decimal num77 = Convert.ToDecimal(value16);
									TotQty_txt.Text = num77.ToString("0");
									label33.Text = TotQty_txt.Text;
									decimal num78 = default(decimal);
									for (int num79 = 0; num79 < dataGridView1.Rows.Count; num79++)
									{
										string value17 = dataGridView1[10, num79].Value.ToString();
										decimal num80 = Convert.ToDecimal(value17);
										if (num80 >= 0m)
										{
											num78 += Convert.ToDecimal(dataGridView1.Rows[num79].Cells[10].Value);
										}
									}
									Totcgst_txt.Text = num78.ToString("0.00");
									decimal num81 = default(decimal);
									for (int num82 = 0; num82 < dataGridView1.Rows.Count; num82++)
									{
										string value18 = dataGridView1[11, num82].Value.ToString();
										decimal num83 = Convert.ToDecimal(value18);
										if (num83 >= 0m)
										{
											num81 += Convert.ToDecimal(dataGridView1.Rows[num82].Cells[11].Value);
										}
									}
									Totsgst_txt.Text = num81.ToString("0.00");
									decimal num84 = default(decimal);
									for (int num85 = 0; num85 < dataGridView1.Rows.Count; num85++)
									{
										string value19 = dataGridView1[12, num85].Value.ToString();
										decimal num86 = Convert.ToDecimal(value19);
										if (num86 >= 0m)
										{
											num84 += Convert.ToDecimal(dataGridView1.Rows[num85].Cells[12].Value);
										}
									}
									Tottaxable_txt.Text = num84.ToString("0.00");
									decimal num87 = default(decimal);
									for (int num88 = 0; num88 < dataGridView1.Rows.Count; num88++)
									{
										string value20 = dataGridView1[13, num88].Value.ToString();
										decimal num89 = Convert.ToDecimal(value20);
										if (num89 >= 0m)
										{
											num87 += Convert.ToDecimal(dataGridView1.Rows[num88].Cells[13].Value);
										}
									}
									TotFinal_txt.Text = num87.ToString("0.00");
									// The entry fields are reset to their defaults for the next
									// scan.
									Quantity_txt.Text = "";
									Product_txt.Text = null;
									Price_txt.Text = "";
									Quantity_txt.Text = "";
									Amount_txt.Text = "";
									Meter_txt.Text = "";
									Id_txt.Text = "";
									DisPerc_txt.Text = "";
									DisAmt_txt.Text = "";
									Id_txt.Focus();
									Employeeid_txt.Text = "0";
									brand_combo.Text = "";
									Quantity_txt.Text = "1";
									Salestype_txt.Enabled = false;
								}
								else
								{
									// This is a merge for a return. There is no stock comparison,
									// and the offer amount is left out of the net.
									if (DisAmt_txt.Text == "")
									{
										DisAmt_txt.Text = "0";
									}
									if (DisPerc_txt.Text == "")
									{
										DisPerc_txt.Text = "0";
									}
									// Quantity and discount are combined, and the discount percent
									// is rederived as in the sale merge above.
									double num90 = Convert.ToDouble(text2) + Convert.ToDouble(Quantity_txt.Text);
									double num91 = Convert.ToDouble(text4) + Convert.ToDouble(DisAmt_txt.Text);
									decimal num92 = Convert.ToDecimal(num91) * 100m / (Convert.ToDecimal(text3) * Convert.ToDecimal(num90));
									DataGridViewRow dataGridViewRow2 = dataGridView1.Rows[index];
									gridsignal = "no";
									dataGridViewRow2.Cells[4].Value = num90;
									dataGridViewRow2.Cells[6].Value = num91;
									dataGridViewRow2.Cells[7].Value = num92;
									dataGridViewRow2.Cells[8].Value = Math.Round(num90 * Convert.ToDouble(text3));
									if (gstmethod == "Including")
									{
										decimal d37 = Convert.ToDecimal(Vat_txt.Text) / 2m;
										// The included-tax split uses net × (vat / 2) / (100 +
										// vat) for each half, without any offer amount.
										double num93 = num90 * Convert.ToDouble(text3) - num91;
										decimal d38 = Convert.ToDecimal(num93) * d37 / (100m + Convert.ToDecimal(Vat_txt.Text));
										decimal d39 = Convert.ToDecimal(num93) * d37 / (100m + Convert.ToDecimal(Vat_txt.Text));
										double num94 = Convert.ToDouble(d38) + Convert.ToDouble(d39);
										dataGridViewRow2.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow2.Cells["cgst"].Value = d38.ToString("0.00");
										dataGridViewRow2.Cells["sgst"].Value = d39.ToString("0.00");
										double num95 = num90 * Convert.ToDouble(text3) - num91;
										dataGridViewRow2.Cells[5].Value = num95.ToString("0.00");
										dataGridViewRow2.Cells["finalamt"].Value = num95.ToString("0.00");
										double num96 = num90 * Convert.ToDouble(text3) - num91 - num94;
										dataGridViewRow2.Cells["taxable"].Value = num96.ToString("0.00");
									}
									else if (gstmethod == "Excluding")
									{
										decimal d40 = Convert.ToDecimal(Vat_txt.Text) / 2m;
										// The excluded-tax split uses net × (vat / 2) / 100 for
										// each half, added to the amount.
										double num97 = num90 * Convert.ToDouble(text3) - num91;
										decimal d41 = Convert.ToDecimal(num97) * d40 / 100m;
										decimal d42 = Convert.ToDecimal(num97) * d40 / 100m;
										double num98 = Convert.ToDouble(d41) + Convert.ToDouble(d42);
										dataGridViewRow2.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow2.Cells["cgst"].Value = d41.ToString("0.00");
										dataGridViewRow2.Cells["sgst"].Value = d42.ToString("0.00");
										double num99 = num90 * Convert.ToDouble(text3) - num91 + num98;
										dataGridViewRow2.Cells[5].Value = num99.ToString("0.00");
										dataGridViewRow2.Cells["finalamt"].Value = num99.ToString("0.00");
										double num100 = num90 * Convert.ToDouble(text3) - num91;
										dataGridViewRow2.Cells["taxable"].Value = num100.ToString("0.00");
									}
									else
									{
										Vat_txt.Text = "0.00";
										dataGridViewRow2.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow2.Cells["cgst"].Value = "0.00";
										dataGridViewRow2.Cells["sgst"].Value = "0.00";
										double num101 = num90 * Convert.ToDouble(text3) - num91;
										dataGridViewRow2.Cells[5].Value = num101.ToString("0.00");
										dataGridViewRow2.Cells["finalamt"].Value = num101.ToString("0.00");
										double num102 = num90 * Convert.ToDouble(text3) - num91;
										dataGridViewRow2.Cells["taxable"].Value = num102.ToString("0.00");
									}
									if (TotalAmount_txt.Text == "")
									{
										TotalAmount_txt.Text = "0";
									}
									// All rows are re-summed because the merged row was updated in
									// place.
									decimal num103 = 0m;
									for (int num104 = 0; num104 < dataGridView1.Rows.Count; num104++)
									{
										num103 += Convert.ToDecimal(dataGridView1.Rows[num104].Cells[5].Value);
									}
									string value21 = num103.ToString();
									decimal num105 = Convert.ToDecimal(value21);
									TotalAmount_txt.Text = num105.ToString("0.00");
									Balance_lbl.Text = num105.ToString("0.00");
									NetAmount_txt.Text = num105.ToString("0.00");
									FinalAmount_txt.Text = num105.ToString("0.00");
									PaidAmount_txt.Text = "";
									int count4 = dataGridView1.Rows.Count;
									NoOfItems_txt.Text = count4.ToString();
									Total_lbl.Text = num105.ToString("0.00");
									decimal num106 = default(decimal);
									for (int num107 = 0; num107 < dataGridView1.Rows.Count; num107++)
									{
										string value22 = dataGridView1[4, num107].Value.ToString();
										decimal num108 = Convert.ToDecimal(value22);
										if (num108 >= 0m)
										{
											num106 += Convert.ToDecimal(dataGridView1.Rows[num107].Cells[4].Value);
										}
									}
									string value23 = num106.ToString();
									decimal num109 = Convert.ToDecimal(value23);
									TotQty_txt.Text = num109.ToString("0");
									label33.Text = TotQty_txt.Text;
									decimal num110 = default(decimal);
									for (int num111 = 0; num111 < dataGridView1.Rows.Count; num111++)
									{
										string value24 = dataGridView1[10, num111].Value.ToString();
										decimal num112 = Convert.ToDecimal(value24);
										if (num112 >= 0m)
										{
											num110 += Convert.ToDecimal(dataGridView1.Rows[num111].Cells[10].Value);
										}
									}
									Totcgst_txt.Text = num110.ToString("0.00");
									decimal num113 = default(decimal);
									for (int num114 = 0; num114 < dataGridView1.Rows.Count; num114++)
									{
										string value25 = dataGridView1[11, num114].Value.ToString();
										decimal num115 = Convert.ToDecimal(value25);
										if (num115 >= 0m)
										{
											num113 += Convert.ToDecimal(dataGridView1.Rows[num114].Cells[11].Value);
										}
									}
									Totsgst_txt.Text = num113.ToString("0.00");
									decimal num116 = default(decimal);
									for (int num117 = 0; num117 < dataGridView1.Rows.Count; num117++)
									{
										string value26 = dataGridView1[12, num117].Value.ToString();
										decimal num118 = Convert.ToDecimal(value26);
										if (num118 >= 0m)
										{
											num116 += Convert.ToDecimal(dataGridView1.Rows[num117].Cells[12].Value);
										}
									}
									Tottaxable_txt.Text = num116.ToString("0.00");
									decimal num119 = default(decimal);
									for (int num120 = 0; num120 < dataGridView1.Rows.Count; num120++)
									{
										string value27 = dataGridView1[13, num120].Value.ToString();
										decimal num121 = Convert.ToDecimal(value27);
										if (num121 >= 0m)
										{
											num119 += Convert.ToDecimal(dataGridView1.Rows[num120].Cells[13].Value);
										}
									}
									TotFinal_txt.Text = num119.ToString("0.00");
									Quantity_txt.Text = "";
									Product_txt.Text = null;
									Price_txt.Text = "";
									Quantity_txt.Text = "";
									Amount_txt.Text = "";
									Meter_txt.Text = "";
									Id_txt.Text = "";
									DisPerc_txt.Text = "";
									DisAmt_txt.Text = "";
									Id_txt.Focus();
									Employeeid_txt.Text = "0";
									brand_combo.Text = "";
									Quantity_txt.Text = "1";
								}
							}
						}
					}
				}
				else
				{
					// Shown when product, quantity or amount is blank. Focus returns to the
					// product id box.
					MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					Id_txt.Focus();
				}
			}
			catch (Exception ex)
			{
				// Any failure, such as a bad number, a null cell or a database error, ends up here
				// as a plain message. A new row left partly filled is removed; other changes already
				// made to the grid are not undone.
				if (newrowindex >= 0)
				{
					dataGridView1.Rows.RemoveAt(newrowindex);
				}
				MessageBox.Show(ex.Message);
			}
		}
	}
}
