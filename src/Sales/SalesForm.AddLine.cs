/*
 * Handles the add button of a sales bill. It checks the entered product line, then either appends
 * a new grid row or folds the entry into the row that already holds the same product id, and
 * finally refreshes the bill totals shown in the form's boxes and labels. A new sale row is priced
 * from the field gettot. That base loses a percentage discount and, when offerstatus is "True", up
 * to eight item, category, brand and overall offer rates read from Discount_tbl. The resulting tax
 * is split evenly into CGST and SGST according to gstmethod. Lines are added or merged only when
 * Permissions_tbl row 1 reads "true" and StockMng_tbl holds a stock row for strid; returns skip
 * the stock comparison. State is shared through form fields such as gridsignal, DisAmnt1, qtytot
 * and totprice, and through grid columns that are written by name but summed by position.
 */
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
		/// Runs on each click of the add button. Every figure is read from text boxes as a string
		/// and parsed with Convert or double.Parse. An entry that does not parse throws and ends in
		/// the catch at the bottom, not in a message about the specific field.
		/// </summary>
		private void Add_btn_Click(object sender, EventArgs e)
		{
			// gststatus1 is called first on every click, before any check can reject the input, so
			// it runs even when the click then adds nothing.
			gststatus1();
			// Empty discount boxes become "0" so that the later conversions of these boxes do not
			// throw on an empty string.
			if (DisAmt_txt.Text == "")
			{
				DisAmt_txt.Text = "0";
			}
			if (DisPerc_txt.Text == "")
			{
				DisPerc_txt.Text = "0";
			}
			// newrowindex holds the index of a row that has been added to the grid but not yet
			// fully written, and the catch block removes that row. Each branch sets it back to -1
			// once the row's cells are written, so an error while summing totals keeps the row.
			int newrowindex = -1;
			try
			{
				// Product, quantity and amount must all be non-empty, or the else at the bottom
				// warns and moves focus to Id_txt without touching the grid. An empty Price_txt is
				// not caught here: it throws at the first conversion after the row has been added,
				// and the catch removes that row.
				if (Product_txt.Text != "" && Quantity_txt.Text != "" && Amount_txt.Text != "")
				{
					// An empty employee id becomes "0", so column 0 of a new row receives "0"
					// rather than an empty string.
					if (Employeeid_txt.Text == "")
					{
						Employeeid_txt.Text = "0";
					}
					// Only the exact text "0" is caught here. Values such as "0.0" or "-1" pass
					// this check.
					if (Quantity_txt.Text == "0")
					{
						MessageBox.Show("Kindly check your quantity,Quantity must greater than 0", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Quantity_txt.Text = "";
						Amount_txt.Text = "";
						return;
					}
					// The flag "1" means the product id is already on the bill, and the code takes
					// the merge path below. If several rows match, index, existingQty and the other row
					// values come from the last matching row.
					string alreadyOnBill = "0";
					string existingQty = "";
					string existingUnitPrice = "";
					string existingDiscountAmount = "";
					string existingDiscountPercent = "";
					// index stays 0 when nothing matches. It is read only on the merge path, which
					// runs only after a match.
					int index = 0;
					// The scan compares column 1 as text with Id_txt.Text, so "5" and "05" count
					// as different products. A row whose column 1 is null throws on ToString and
					// sends the click to the catch.
					foreach (DataGridViewRow row in dataGridView1.Rows)
					{
						string rowProductId = row.Cells[1].Value.ToString();
						if (rowProductId == Id_txt.Text)
						{
							index = row.Index;
							alreadyOnBill = "1";
							// gridsignal is a form field set to "yes" on a match. Both merge
							// branches set it back to "no" before writing to the row. If the merge
							// path stops early, on a refused stock check or a missing permission
							// or stock row, it stays "yes".
							gridsignal = "yes";
							// Setting CurrentCell makes column 5 of the matched row the grid's
							// current cell, and DataGridView scrolls it into view.
							dataGridView1.CurrentCell = row.Cells[5];
							// The matched row's quantity, unit price, discount and discount
							// percent are kept as strings and parsed only later, on the merge
							// path. A null in any of these four cells throws here.
							existingQty = row.Cells["quantity"].Value.ToString();
							existingUnitPrice = row.Cells["unitprice"].Value.ToString();
							existingDiscountAmount = row.Cells["discount"].Value.ToString();
							existingDiscountPercent = row.Cells["disperc"].Value.ToString();
						}
					}
					// New-line path. A row is added only when row 1 of Permissions_tbl reads
					// "true" and StockMng_tbl has a non-deleted row for strid. With any other
					// permission value or no permission row, the grid is left unchanged, no
					// message appears, and the method ends at the return after this block with
					// AddGst_btn disabled.
					if (alreadyOnBill == "0")
					{
						string stockPermission = "";
						// The permission is the second column of the row with id 1, read through
						// select *. It must be exactly "true", lower case included, for stock
						// handling to go on.
						string cmdText = "select * from Permissions_tbl where id=1";
						SqlCommand selectCommand = new SqlCommand(cmdText, DataBase.con);
						SqlDataReader sqlDataReader = selectCommand.ExecuteReader();
						if (sqlDataReader.Read())
						{
							stockPermission = sqlDataReader[1].ToString();
							if (stockPermission == "true")
							{
								// The stock row is looked up by the field strid, not by
								// Id_txt.Text, so strid must already hold the id of the product on
								// screen. Rows marked 'Deleted' are ignored, and if several rows
								// remain, only the first one read is used.
								string cmdText2 = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
								SqlCommand selectCommand2 = new SqlCommand(cmdText2, DataBase.con);
								selectCommand2.Parameters.AddWithValue("@prodid", Convert.ToString(strid) ?? "");
								SqlDataReader sqlDataReader2 = selectCommand2.ExecuteReader();
								if (sqlDataReader2.Read())
								{
									string currentStockText = sqlDataReader2["curstock"].ToString();
									// curstock is parsed as a decimal, so fractional stock such as
									// 2.5 is handled. A database null turns into an empty string
									// through ToString, and Convert.ToDecimal then throws into the
									// catch.
									decimal currentStock = Convert.ToDecimal(currentStockText);
									decimal enteredQuantity = Convert.ToDecimal(Quantity_txt.Text);
									// Sale path, taken when the return box is unchecked. Stock is
									// compared and the line's tax is computed here. The else
									// branch for returns copies its tax figures from the form
									// instead.
									if (!ForReturn_check.Checked)
									{
										// Only the entered quantity is compared, since this
										// product is not yet on the bill. Example: stock 3 with
										// quantity 4 warns and clears the form, while stock 4 with
										// quantity 4 passes.
										if (currentStock < enteredQuantity)
										{
											MessageBox.Show("Kindly check your product stock,This product stock is not available.Total stock - " + currentStockText, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
											Product_txt.Text = null;
											Quantity_txt.Text = "";
											Amount_txt.Text = "";
											Price_txt.Text = "";
											Id_txt.Text = "";
											DisPerc_txt.Text = "";
											DisAmt_txt.Text = "";
											Employeeid_txt.Text = "0";
											Id_txt.Focus();
											// Quantity_txt is set to "1" after being cleared just
											// above, so the next scan starts with a quantity of
											// one. AddGst_btn is also disabled before returning.
											Quantity_txt.Text = "1";
											AddGst_btn.Enabled = false;
											return;
										}
										// These six defaults make sure every box that later code
										// parses holds a number, even if it was emptied after the
										// first defaults at the top.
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
										// Rows.Add returns the new row's index. That index goes
										// into newrowindex straight away, so a failure in any cell
										// write or in the tax arithmetic below removes the row
										// again.
										int index2 = dataGridView1.Rows.Add();
										newrowindex = index2;
										// Columns 0 to 8 are written by position: 0 employee id, 1
										// product id, 2 product name, 3 price, 4 quantity, 5
										// amount as typed, 6 discount amount, 7 discount percent
										// and 8 rounded gross. The remaining columns are written
										// by name. The totals below read columns 4, 5, 10, 11, 12
										// and 13 by position.
										dataGridView1.Rows[index2].Cells[1].Value = Id_txt.Text;
										dataGridView1.Rows[index2].Cells[2].Value = Product_txt.Text;
										dataGridView1.Rows[index2].Cells[3].Value = Price_txt.Text;
										dataGridView1.Rows[index2].Cells[4].Value = Quantity_txt.Text;
										dataGridView1.Rows[index2].Cells[5].Value = Amount_txt.Text;
										dataGridView1.Rows[index2].Cells[0].Value = Employeeid_txt.Text;
										dataGridView1.Rows[index2].Cells[6].Value = DisAmt_txt.Text;
										dataGridView1.Rows[index2].Cells[7].Value = DisPerc_txt.Text;
										// vat, finalamt, hsn, brand, size, genderr and mrpamount
										// are copied as they stand from the form's boxes and from
										// the fields Size1 and mrpamount. finalamt is the text of
										// Finalamt_txt and is not recomputed on this path.
										dataGridView1.Rows[index2].Cells["vat"].Value = Vat_txt.Text;
										dataGridView1.Rows[index2].Cells["finalamt"].Value = Finalamt_txt.Text;
										dataGridView1.Rows[index2].Cells["hsn"].Value = Hsn_txt.Text;
										dataGridView1.Rows[index2].Cells["brand"].Value = brand_combo.Text;
										// Column 8 is price times quantity, rounded to a whole
										// number by Math.Round, which rounds decimal halves to the
										// even neighbour. Example: price 12.25 and quantity 2 give
										// 24.5, stored as 24, while 3.5 would become 4.
										dataGridView1.Rows[index2].Cells[8].Value = Math.Round(Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
										// The id column gets the text "null", not a null
										// reference, so reading it with ToString does not throw.
										dataGridView1.Rows[index2].Cells["id"].Value = "null";
										dataGridView1.Rows[index2].Cells["size"].Value = Size1;
										dataGridView1.Rows[index2].Cells["genderr"].Value = Gender_txt.Text;
										dataGridView1.Rows[index2].Cells["mrpamount"].Value = mrpamount;
										// Only the exact text "Excluding" takes this branch, where
										// tax is added on top of the discounted value. Every other
										// gstmethod value, an empty one included, goes to the else
										// branch, which treats the discounted value as already
										// including tax.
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
											decimal lineDiscountPercent = Convert.ToDecimal(DisPerc_txt.Text);
											decimal lineQuantity = Convert.ToDecimal(Quantity_txt.Text);
											// The manual discount is a percentage of the field
											// gettot, which is also the base for every offer
											// amount in this block. Example: gettot 1000 and
											// DisPerc_txt "5" give 50, kept in DisAmnt1 as
											// "50.00".
											decimal totalTimesPercent = Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text);
											decimal manualDiscount = totalTimesPercent / 100m;
											// DisAmnt1 is rounded to two places and parsed back
											// when the taxable value is computed, so this branch
											// subtracts the rounded discount. Example: 999 at
											// 2.345 percent is 23.42655, which is stored and
											// subtracted as 23.43.
											DisAmnt1 = manualDiscount.ToString("0.00");
											decimal taxableValue = 0m;
											// Offers apply only when the field offerstatus is
											// exactly "True". Four undated rates are read first,
											// matched on the product name, the field cat,
											// brand_combo.Text and the fixed name 'Overall'; four
											// dated rates follow. Each rate found is applied as
											// its own percentage of gettot, so the rates add up
											// and do not compound.
											if (offerstatus == "True")
											{
												string itemOfferRate = "";
												// Only rows with dtstatus 'False' are read here,
												// that is, rates without a date window. If several
												// rows match, the first one read is used.
												string cmdText4 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Item' ";
												SqlCommand selectCommand4 = new SqlCommand(cmdText4, DataBase.con);
												selectCommand4.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
												SqlDataReader sqlDataReader4 = selectCommand4.ExecuteReader();
												if (sqlDataReader4.Read())
												{
													itemOfferRate = sqlDataReader4[0].ToString();
												}
												// A missing row and a database null (which ToString
												// turns into an empty string) both become "0.00", so
												// the later Convert.ToDecimal does not fail.
												if (itemOfferRate == "")
												{
													itemOfferRate = "0.00";
												}
												string categoryOfferRate = "";
												string cmdText5 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Cat' ";
												SqlCommand selectCommand5 = new SqlCommand(cmdText5, DataBase.con);
												// The category name comes from the field cat rather
												// than from a box on the form.
												selectCommand5.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
												SqlDataReader sqlDataReader5 = selectCommand5.ExecuteReader();
												if (sqlDataReader5.Read())
												{
													categoryOfferRate = sqlDataReader5[0].ToString();
												}
												if (categoryOfferRate == "")
												{
													categoryOfferRate = "0.00";
												}
												string brandOfferRate = "";
												string cmdText6 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Brand' ";
												SqlCommand selectCommand6 = new SqlCommand(cmdText6, DataBase.con);
												selectCommand6.Parameters.AddWithValue("@name", brand_combo.Text ?? "");
												SqlDataReader sqlDataReader6 = selectCommand6.ExecuteReader();
												if (sqlDataReader6.Read())
												{
													brandOfferRate = sqlDataReader6[0].ToString();
												}
												if (brandOfferRate == "")
												{
													brandOfferRate = "0.00";
												}
												string overallOfferRate = "";
												// The overall rate is matched on the fixed name
												// 'Overall' and not on any product value, so it
												// applies to whatever product is being added.
												string cmdText7 = "select disperc  from Discount_tbl where name='Overall' and dtstatus='False' and status='Overall'";
												SqlCommand selectCommand7 = new SqlCommand(cmdText7, DataBase.con);
												SqlDataReader sqlDataReader7 = selectCommand7.ExecuteReader();
												if (sqlDataReader7.Read())
												{
													overallOfferRate = sqlDataReader7[0].ToString();
												}
												if (overallOfferRate == "")
												{
													overallOfferRate = "0.00";
												}
												string datedOverallRate = "";
												// Start and end default to DateTime.MinValue. With
												// no dated row the window runs from MinValue to
												// MinValue, which never contains today, so the dated
												// amount and percent stay zero.
												DateTime datedOverallStart = DateTime.MinValue;
												DateTime datedOverallEnd = DateTime.MinValue;
												DateTime now = DateTime.Now;
												// Dated rows have dtstatus 'True' plus startdt and
												// enddt. A null date makes Convert.ToDateTime throw,
												// and the catch then removes the new row.
												string cmdText8 = "select disperc,startdt,enddt  from Discount_tbl where name='Overall' and dtstatus='True' and status='Overall'";
												SqlCommand selectCommand8 = new SqlCommand(cmdText8, DataBase.con);
												SqlDataReader sqlDataReader8 = selectCommand8.ExecuteReader();
												if (sqlDataReader8.Read())
												{
													datedOverallRate = sqlDataReader8[0].ToString();
													datedOverallStart = Convert.ToDateTime(sqlDataReader8[1]);
													datedOverallEnd = Convert.ToDateTime(sqlDataReader8[2]);
												}
												// Dated amounts and percents start at zero and are
												// set only when today falls inside the window. An
												// expired or future offer therefore adds nothing,
												// even though its rate has been read.
												decimal datedOverallAmount = default(decimal);
												decimal datedOverallPercent = default(decimal);
												if (datedOverallRate == "")
												{
													datedOverallRate = "0.00";
												}
												// Both ends of the window are inclusive and only
												// dates are compared. Example: a window from the 1st
												// to the 10th applies at any time on the 1st or the
												// 10th, but not on the 11th.
												if (datedOverallStart.Date <= now.Date && datedOverallEnd.Date >= now.Date)
												{
													datedOverallPercent = Convert.ToDecimal(datedOverallRate);
													// The dated overall amount is gettot times the rate
													// over 100. Example: gettot 1000 at 3 percent gives
													// 30.
													datedOverallAmount = Convert.ToDecimal(gettot) * datedOverallPercent / 100m;
												}
												DateTime datedItemStart = DateTime.MinValue;
												DateTime datedItemEnd = DateTime.MinValue;
												string datedItemRate = "";
												string cmdText9 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Item'";
												SqlCommand selectCommand9 = new SqlCommand(cmdText9, DataBase.con);
												selectCommand9.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
												SqlDataReader sqlDataReader9 = selectCommand9.ExecuteReader();
												if (sqlDataReader9.Read())
												{
													datedItemRate = sqlDataReader9[0].ToString();
													datedItemStart = Convert.ToDateTime(sqlDataReader9[1]);
													datedItemEnd = Convert.ToDateTime(sqlDataReader9[2]);
												}
												decimal datedItemAmount = default(decimal);
												decimal datedItemPercent = default(decimal);
												if (datedItemRate == "")
												{
													datedItemRate = "0.00";
												}
												// The first test covers a window that starts and
												// ends today. The else-if covers every window that
												// contains today, that one included, and both
												// branches set the same two values.
												if (now.Date == datedItemStart.Date && now.Date == datedItemEnd.Date)
												{
													datedItemPercent = Convert.ToDecimal(datedItemRate);
													datedItemAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(datedItemRate) / 100m;
												}
												else if (now.Date >= datedItemStart.Date && now.Date <= datedItemEnd.Date)
												{
													datedItemPercent = Convert.ToDecimal(datedItemRate);
													datedItemAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(datedItemRate) / 100m;
												}
												string datedBrandRate = "";
												DateTime datedBrandStart = DateTime.MinValue;
												DateTime datedBrandEnd = DateTime.MinValue;
												string cmdText10 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Brand'";
												SqlCommand selectCommand10 = new SqlCommand(cmdText10, DataBase.con);
												selectCommand10.Parameters.AddWithValue("@name", brand_combo.Text ?? "");
												SqlDataReader sqlDataReader10 = selectCommand10.ExecuteReader();
												if (sqlDataReader10.Read())
												{
													datedBrandRate = sqlDataReader10[0].ToString();
													datedBrandStart = Convert.ToDateTime(sqlDataReader10[1]);
													datedBrandEnd = Convert.ToDateTime(sqlDataReader10[2]);
												}
												decimal datedBrandAmount = default(decimal);
												decimal datedBrandPercent = default(decimal);
												if (datedBrandRate == "")
												{
													datedBrandRate = "0.00";
												}
												if (now.Date == datedBrandStart.Date && now.Date == datedBrandEnd.Date)
												{
													datedBrandPercent = Convert.ToDecimal(datedBrandRate);
													datedBrandAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(datedBrandRate) / 100m;
												}
												else if (now.Date >= datedBrandStart.Date && now.Date <= datedBrandEnd.Date)
												{
													datedBrandPercent = Convert.ToDecimal(datedBrandRate);
													datedBrandAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(datedBrandRate) / 100m;
												}
												string datedCategoryRate = "";
												DateTime datedCategoryStart = DateTime.MinValue;
												DateTime datedCategoryEnd = DateTime.MinValue;
												string cmdText11 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Cat'";
												SqlCommand selectCommand11 = new SqlCommand(cmdText11, DataBase.con);
												selectCommand11.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
												SqlDataReader sqlDataReader11 = selectCommand11.ExecuteReader();
												if (sqlDataReader11.Read())
												{
													datedCategoryRate = sqlDataReader11[0].ToString();
													datedCategoryStart = Convert.ToDateTime(sqlDataReader11[1]);
													datedCategoryEnd = Convert.ToDateTime(sqlDataReader11[2]);
												}
												decimal datedCategoryAmount = default(decimal);
												decimal datedCategoryPercent = default(decimal);
												if (datedCategoryRate == "")
												{
													datedCategoryRate = "0.00";
												}
												if (datedCategoryStart.Date <= now.Date && datedCategoryEnd.Date >= now.Date)
												{
													datedCategoryPercent = Convert.ToDecimal(datedCategoryRate);
													datedCategoryAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(datedCategoryRate) / 100m;
												}
												// The undated amounts are computed only after all
												// queries, each as gettot times its rate over 100.
												// Example: gettot 1000 with item 10, category 0,
												// brand 5 and overall 2 percent gives 100, 0, 50 and
												// 20.
												decimal itemOfferAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(itemOfferRate) / 100m;
												decimal categoryOfferAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(categoryOfferRate) / 100m;
												decimal brandOfferAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(brandOfferRate) / 100m;
												decimal overallOfferAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(overallOfferRate) / 100m;
												// offerPercentTotal adds the eight rates as plain
												// percentages. In the example above, with no dated
												// offers, it is 17.
												decimal offerPercentTotal = Convert.ToDecimal(itemOfferRate) + Convert.ToDecimal(categoryOfferRate) + Convert.ToDecimal(brandOfferRate) + Convert.ToDecimal(overallOfferRate) + datedOverallPercent + datedItemPercent + datedBrandPercent + datedCategoryPercent;
												// offerdisc stores the sum of every offer amount
												// computed above. offerdiscperc stores the sum of
												// the rates in offerPercentTotal.
												decimal offerAmountTotal = itemOfferAmount + categoryOfferAmount + brandOfferAmount + overallOfferAmount + datedBrandAmount + datedCategoryAmount + datedOverallAmount + datedItemAmount;
												// The taxable value is gettot minus the rounded
												// manual discount and all eight offer amounts.
												// Continuing the example with a 5 percent manual
												// discount: 1000 − (50 + 100 + 0 + 50 + 20) = 780.
												// If the discounts together exceed gettot, the value
												// goes negative, and so does the tax below.
												taxableValue = gettot - (Convert.ToDecimal(DisAmnt1) + itemOfferAmount + categoryOfferAmount + brandOfferAmount + overallOfferAmount + datedItemAmount + datedBrandAmount + datedCategoryAmount + datedOverallAmount);
												dataGridView1.Rows[index2].Cells["offerdisc"].Value = offerAmountTotal.ToString("0.00");
												dataGridView1.Rows[index2].Cells["offerdiscperc"].Value = offerPercentTotal.ToString("0.00");
											}
											else
											{
												// Without offers, only the manual discount is
												// subtracted. Both offer columns are written as
												// "0.00" so that later parsing of this row finds a
												// number there.
												taxableValue = gettot - Convert.ToDecimal(DisAmnt1);
												dataGridView1.Rows[index2].Cells["offerdisc"].Value = "0.00";
												dataGridView1.Rows[index2].Cells["offerdiscperc"].Value = "0.00";
											}
											dataGridView1.Rows[index2].Cells["taxable"].Value = taxableValue.ToString("0.00");
											// Tax is added on top of the taxable value. Example:
											// taxable 780 with Vat_txt 12 gives 93.6 tax, a line
											// amount of 873.60, and 46.800 each for SGST and CGST.
											// The tax halves are formatted to three places and the
											// other figures to two.
											decimal taxableTimesVat = Convert.ToDecimal(taxableValue) * Convert.ToDecimal(Vat_txt.Text);
											decimal taxAmount = taxableTimesVat / 100m;
											decimal lineAmount = taxableValue + taxAmount;
											decimal sgstAmount = Convert.ToDecimal(taxAmount) / 2m;
											decimal cgstAmount = Convert.ToDecimal(taxAmount) / 2m;
											dataGridView1.Rows[index2].Cells["sgst"].Value = sgstAmount.ToString("0.000");
											dataGridView1.Rows[index2].Cells["cgst"].Value = cgstAmount.ToString("0.000");
											dataGridView1.Rows[index2].Cells["amount"].Value = lineAmount.ToString("0.00");
											// Focus moves to Add1_btn at the end of each tax
											// branch, before the totals are recalculated.
											Add1_btn.Focus();
										}
										else
										{
											// Inclusive path. It runs the same offer lookups as
											// above, but subtracts the unrounded manualDiscount
											// directly; DisAmnt1 only records that value to three
											// places.
											decimal lineNetAmount = 0m;
											decimal totalTimesPercent = Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text);
											decimal manualDiscount = totalTimesPercent / 100m;
											DisAmnt1 = manualDiscount.ToString("0.000");
											if (offerstatus == "True")
											{
												string itemOfferRate = "";
												string cmdText12 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Item'";
												SqlCommand selectCommand12 = new SqlCommand(cmdText12, DataBase.con);
												selectCommand12.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
												SqlDataReader sqlDataReader12 = selectCommand12.ExecuteReader();
												if (sqlDataReader12.Read())
												{
													itemOfferRate = sqlDataReader12[0].ToString();
												}
												if (itemOfferRate == "")
												{
													itemOfferRate = "0.00";
												}
												string categoryOfferRate = "";
												string cmdText13 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Cat'";
												SqlCommand selectCommand13 = new SqlCommand(cmdText13, DataBase.con);
												selectCommand13.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
												SqlDataReader sqlDataReader13 = selectCommand13.ExecuteReader();
												if (sqlDataReader13.Read())
												{
													categoryOfferRate = sqlDataReader13[0].ToString();
												}
												if (categoryOfferRate == "")
												{
													categoryOfferRate = "0.00";
												}
												string brandOfferRate = "";
												string cmdText14 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Brand'";
												SqlCommand selectCommand14 = new SqlCommand(cmdText14, DataBase.con);
												selectCommand14.Parameters.AddWithValue("@name", brand_combo.Text ?? "");
												SqlDataReader sqlDataReader14 = selectCommand14.ExecuteReader();
												if (sqlDataReader14.Read())
												{
													brandOfferRate = sqlDataReader14[0].ToString();
												}
												if (brandOfferRate == "")
												{
													brandOfferRate = "0.00";
												}
												string overallOfferRate = "";
												string cmdText15 = "select disperc  from Discount_tbl where name='overall' and dtstatus='False' and status='Overall'";
												SqlCommand selectCommand15 = new SqlCommand(cmdText15, DataBase.con);
												SqlDataReader sqlDataReader15 = selectCommand15.ExecuteReader();
												if (sqlDataReader15.Read())
												{
													overallOfferRate = sqlDataReader15[0].ToString();
												}
												if (overallOfferRate == "")
												{
													overallOfferRate = "0.00";
												}
												string datedOverallRate = "";
												DateTime datedOverallStart = DateTime.MinValue;
												DateTime datedOverallEnd = DateTime.MinValue;
												// date is today at midnight. Every window test in
												// this branch is a single inclusive start-to-end
												// check on dates.
												DateTime date = DateTime.Now.Date;
												string cmdText16 = "select disperc,startdt,enddt  from Discount_tbl where name='Overall' and dtstatus='True' and status='Overall'";
												SqlCommand selectCommand16 = new SqlCommand(cmdText16, DataBase.con);
												SqlDataReader sqlDataReader16 = selectCommand16.ExecuteReader();
												if (sqlDataReader16.Read())
												{
													datedOverallRate = sqlDataReader16[0].ToString();
													datedOverallStart = Convert.ToDateTime(sqlDataReader16[1]);
													datedOverallEnd = Convert.ToDateTime(sqlDataReader16[2]);
												}
												decimal datedOverallAmount = default(decimal);
												decimal datedOverallPercent = default(decimal);
												if (datedOverallRate == "")
												{
													datedOverallRate = "0.00";
												}
												if (datedOverallStart.Date <= date.Date && datedOverallEnd.Date >= date.Date)
												{
													datedOverallPercent = Convert.ToDecimal(datedOverallRate);
													datedOverallAmount = Convert.ToDecimal(gettot) * datedOverallPercent / 100m;
												}
												DateTime datedItemStart = DateTime.MinValue;
												DateTime datedItemEnd = DateTime.MinValue;
												string datedItemRate = "";
												string cmdText17 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Item'";
												SqlCommand selectCommand17 = new SqlCommand(cmdText17, DataBase.con);
												selectCommand17.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
												SqlDataReader sqlDataReader17 = selectCommand17.ExecuteReader();
												if (sqlDataReader17.Read())
												{
													datedItemRate = sqlDataReader17[0].ToString();
													datedItemStart = Convert.ToDateTime(sqlDataReader17[1]);
													datedItemEnd = Convert.ToDateTime(sqlDataReader17[2]);
												}
												decimal datedItemAmount = default(decimal);
												decimal datedItemPercent = default(decimal);
												if (datedItemRate == "")
												{
													datedItemRate = "0.00";
												}
												if (datedItemStart.Date <= date.Date && datedItemEnd.Date >= date.Date)
												{
													datedItemPercent = Convert.ToDecimal(datedItemRate);
													datedItemAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(datedItemRate) / 100m;
												}
												string datedBrandRate = "";
												DateTime datedBrandStart = DateTime.MinValue;
												DateTime datedBrandEnd = DateTime.MinValue;
												string cmdText18 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Brand'";
												SqlCommand selectCommand18 = new SqlCommand(cmdText18, DataBase.con);
												// The dated brand query takes its name from the
												// field brand. The null-conditional ToString turns a
												// null field into an empty string before the query
												// runs.
												selectCommand18.Parameters.AddWithValue("@name", brand?.ToString() ?? "");
												SqlDataReader sqlDataReader18 = selectCommand18.ExecuteReader();
												if (sqlDataReader18.Read())
												{
													datedBrandRate = sqlDataReader18[0].ToString();
													datedBrandStart = Convert.ToDateTime(sqlDataReader18[1]);
													datedBrandEnd = Convert.ToDateTime(sqlDataReader18[2]);
												}
												decimal datedBrandAmount = default(decimal);
												decimal datedBrandPercent = default(decimal);
												if (datedBrandRate == "")
												{
													datedBrandRate = "0.00";
												}
												if (datedBrandStart.Date <= date.Date && datedBrandEnd.Date >= date.Date)
												{
													datedBrandPercent = Convert.ToDecimal(datedBrandRate);
													datedBrandAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(datedBrandRate) / 100m;
												}
												string datedCategoryRate = "";
												DateTime datedCategoryStart = DateTime.MinValue;
												DateTime datedCategoryEnd = DateTime.MinValue;
												string cmdText19 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Cat'";
												SqlCommand selectCommand19 = new SqlCommand(cmdText19, DataBase.con);
												selectCommand19.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
												SqlDataReader sqlDataReader19 = selectCommand19.ExecuteReader();
												if (sqlDataReader19.Read())
												{
													datedCategoryRate = sqlDataReader19[0].ToString();
													datedCategoryStart = Convert.ToDateTime(sqlDataReader19[1]);
													datedCategoryEnd = Convert.ToDateTime(sqlDataReader19[2]);
												}
												decimal datedCategoryAmount = default(decimal);
												decimal datedCategoryPercent = default(decimal);
												if (datedCategoryRate == "")
												{
													datedCategoryRate = "0.00";
												}
												if (datedCategoryStart.Date <= date.Date && datedCategoryEnd.Date >= date.Date)
												{
													datedCategoryPercent = Convert.ToDecimal(datedCategoryRate);
													datedCategoryAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(datedCategoryRate) / 100m;
												}
												decimal itemOfferAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(itemOfferRate) / 100m;
												decimal categoryOfferAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(categoryOfferRate) / 100m;
												decimal brandOfferAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(brandOfferRate) / 100m;
												decimal overallOfferAmount = Convert.ToDecimal(gettot) * Convert.ToDecimal(overallOfferRate) / 100m;
												// These are the same two totals as in the Excluding
												// branch: offerdisc receives the sum of amounts and
												// offerdiscperc the sum of rates.
												decimal offerPercentTotal = Convert.ToDecimal(itemOfferRate) + Convert.ToDecimal(categoryOfferRate) + Convert.ToDecimal(brandOfferRate) + Convert.ToDecimal(overallOfferRate) + datedOverallPercent + datedItemPercent + datedBrandPercent + datedCategoryPercent;
												decimal offerAmountTotal = itemOfferAmount + categoryOfferAmount + brandOfferAmount + overallOfferAmount + datedBrandAmount + datedCategoryAmount + datedOverallAmount + datedItemAmount;
												// lineNetAmount is gettot minus the unrounded manual
												// discount and every offer amount, and it later
												// becomes the line's amount unchanged. Example:
												// gettot 1200 with a 5 percent manual discount (60)
												// and a 2 percent overall offer (24) gives 1116.
												lineNetAmount = Convert.ToDecimal(gettot) - (manualDiscount + itemOfferAmount + categoryOfferAmount + brandOfferAmount + overallOfferAmount + datedItemAmount + datedBrandAmount + datedCategoryAmount + datedOverallAmount);
												dataGridView1.Rows[index2].Cells["offerdisc"].Value = offerAmountTotal.ToString("0.00");
												dataGridView1.Rows[index2].Cells["offerdiscperc"].Value = offerPercentTotal.ToString("0.00");
											}
											else
											{
												lineNetAmount = Convert.ToDecimal(gettot) - manualDiscount;
												dataGridView1.Rows[index2].Cells["offerdisc"].Value = "0.00";
												dataGridView1.Rows[index2].Cells["offerdiscperc"].Value = "0.00";
											}
											// Subatotal_txt briefly shows this line's net to three
											// places. The running-total code below overwrites it
											// before the method ends.
											Subatotal_txt.Text = lineNetAmount.ToString("0.000");
											decimal netTimesVat = lineNetAmount * Convert.ToDecimal(Vat_txt.Text);
											// The tax contained in an inclusive amount is net
											// times rate over (100 plus rate). Example: 1120 at 12
											// percent gives 13440 / 112 = 120 tax, split as 60.000
											// CGST and 60.000 SGST, with a taxable value of
											// 1000.00 and a line amount of 1120.00.
											decimal taxAmount = netTimesVat / (100m + Convert.ToDecimal(Vat_txt.Text));
											decimal netWithoutTax = lineNetAmount - taxAmount;
											decimal cgstAmount = Convert.ToDecimal(taxAmount) / 2m;
											decimal sgstAmount = Convert.ToDecimal(taxAmount) / 2m;
											dataGridView1.Rows[index2].Cells["cgst"].Value = cgstAmount.ToString("0.000");
											dataGridView1.Rows[index2].Cells["sgst"].Value = sgstAmount.ToString("0.000");
											decimal taxableAmount = lineNetAmount - (Convert.ToDecimal(cgstAmount) + Convert.ToDecimal(sgstAmount));
											dataGridView1.Rows[index2].Cells["taxable"].Value = taxableAmount.ToString("0.00");
											decimal lineAmount = lineNetAmount;
											dataGridView1.Rows[index2].Cells["amount"].Value = lineAmount.ToString("0.00");
											Add1_btn.Focus();
										}
										newrowindex = -1;
										if (TotalAmount_txt.Text == "")
										{
											TotalAmount_txt.Text = "0";
										}
										// The bill total is updated incrementally, not recomputed:
										// it is the previous TotalAmount_txt plus column 5 of the
										// new row, both parsed with double.Parse under the current
										// culture. Example: 873.60 already on the bill and a line
										// of 250 give 1123.60. Whatever TotalAmount_txt held,
										// edited or not, carries into the new total.
										string runningTotalText = (double.Parse(TotalAmount_txt.Text.ToString()) + double.Parse(dataGridView1.Rows[index2].Cells[5].Value.ToString())).ToString();
										double runningTotal = Convert.ToDouble(runningTotalText);
										// The same total, to two places, goes to six displays. The
										// paid and balance boxes are cleared, so an earlier
										// payment entry has to be entered again.
										TotalAmount_txt.Text = runningTotal.ToString("0.00");
										Balance_lbl.Text = runningTotal.ToString("0.00");
										NetAmount_txt.Text = runningTotal.ToString("0.00");
										Total_lbl.Text = runningTotal.ToString("0.00");
										Subatotal_txt.Text = runningTotal.ToString("0.00");
										FinalAmount_txt.Text = runningTotal.ToString("0.00");
										PaidAmount_txt.Text = "";
										BalanceAmoount_txt.Text = "";
										// NoOfItems_txt counts grid rows, not units. A product
										// added twice goes through the merge path and still counts
										// once.
										int itemCount = dataGridView1.Rows.Count;
										NoOfItems_txt.Text = itemCount.ToString();
										decimal quantitySum = default(decimal);
										// Each summing loop below adds a value only when it parses
										// as zero or more, so negative quantities or amounts are
										// left out of that total. A null cell throws on ToString
										// into the catch; newrowindex is already -1 by then, so
										// the new row stays.
										for (int i = 0; i < dataGridView1.Rows.Count; i++)
										{
											string rowQuantityText = dataGridView1[4, i].Value.ToString();
											decimal rowQuantity = Convert.ToDecimal(rowQuantityText);
											if (rowQuantity >= 0m)
											{
												quantitySum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
											}
										}
										string totalQuantityText = quantitySum.ToString();
										decimal totalQuantity = Convert.ToDecimal(totalQuantityText);
										// Total quantity is shown without decimals, so fractional
										// quantities such as 1.25 and 1 display as 2.
										TotQty_txt.Text = totalQuantity.ToString("0");
										label33.Text = TotQty_txt.Text;
										// The CGST, SGST, taxable and final-amount totals read
										// columns 10, 11, 12 and 13 by position. They match the
										// named cgst, sgst, taxable and finalamt columns only if
										// the grid defines those columns in that order.
										decimal cgstTotal = default(decimal);
										for (int j = 0; j < dataGridView1.Rows.Count; j++)
										{
											string rowCgstText = dataGridView1[10, j].Value.ToString();
											decimal rowCgst = Convert.ToDecimal(rowCgstText);
											if (rowCgst >= 0m)
											{
												cgstTotal += Convert.ToDecimal(dataGridView1.Rows[j].Cells[10].Value);
											}
										}
										Totcgst_txt.Text = cgstTotal.ToString("0.00");
										decimal sgstTotal = default(decimal);
										for (int k = 0; k < dataGridView1.Rows.Count; k++)
										{
											string rowSgstText = dataGridView1[11, k].Value.ToString();
											decimal rowSgst = Convert.ToDecimal(rowSgstText);
											if (rowSgst >= 0m)
											{
												sgstTotal += Convert.ToDecimal(dataGridView1.Rows[k].Cells[11].Value);
											}
										}
										Totsgst_txt.Text = sgstTotal.ToString("0.00");
										decimal taxableTotal = default(decimal);
										for (int l = 0; l < dataGridView1.Rows.Count; l++)
										{
											string rowTaxableText = dataGridView1[12, l].Value.ToString();
											decimal rowTaxable = Convert.ToDecimal(rowTaxableText);
											if (rowTaxable >= 0m)
											{
												taxableTotal += Convert.ToDecimal(dataGridView1.Rows[l].Cells[12].Value);
											}
										}
										Tottaxable_txt.Text = taxableTotal.ToString("0.00");
										// The taxable total also fills FinalTaxableAmt_txt. The
										// merge path below does not update that box.
										FinalTaxableAmt_txt.Text = taxableTotal.ToString("0.00");
										decimal finalAmountTotal = default(decimal);
										for (int m = 0; m < dataGridView1.Rows.Count; m++)
										{
											string rowFinalAmountText = dataGridView1[13, m].Value.ToString();
											decimal rowFinalAmount = Convert.ToDecimal(rowFinalAmountText);
											if (rowFinalAmount >= 0m)
											{
												finalAmountTotal += Convert.ToDecimal(dataGridView1.Rows[m].Cells[13].Value);
											}
										}
										TotFinal_txt.Text = finalAmountTotal.ToString("0.00");
										// The entry boxes are cleared for the next product, with
										// Quantity_txt ending as "1". Discount_txt, FinalDis_txt,
										// RedeemAmt_txt and RountOf_txt go back to "0", which
										// drops any bill-level discount, redemption or rounding
										// entered before this line.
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
										// Salestype_txt is disabled once a line is on the bill,
										// and nothing in this method enables it again.
										Salestype_txt.Enabled = false;
									}
									else
									{
										// Return path. No stock comparison is made. The row's
										// CGST, SGST and taxable values are copied as text from
										// Cgstamt_txt, Sgstamt_txt and Taxable_txt instead of
										// being computed, and both offer columns are set to
										// "0.00".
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
										// As on the sale path, the previous TotalAmount_txt plus
										// column 5 of the new row gives the new bill total.
										string runningTotalText = (double.Parse(TotalAmount_txt.Text.ToString()) + double.Parse(dataGridView1.Rows[index3].Cells[5].Value.ToString())).ToString();
										double runningTotal = Convert.ToDouble(runningTotalText);
										TotalAmount_txt.Text = runningTotal.ToString("0.00");
										Balance_lbl.Text = runningTotal.ToString("0.00");
										NetAmount_txt.Text = runningTotal.ToString("0.00");
										Total_lbl.Text = runningTotal.ToString("0.00");
										Subatotal_txt.Text = runningTotal.ToString("0.00");
										FinalAmount_txt.Text = runningTotal.ToString("0.00");
										PaidAmount_txt.Text = "";
										BalanceAmoount_txt.Text = "";
										int itemCount = dataGridView1.Rows.Count;
										NoOfItems_txt.Text = itemCount.ToString();
										decimal quantitySum = default(decimal);
										for (int n = 0; n < dataGridView1.Rows.Count; n++)
										{
											string rowQuantityText = dataGridView1[4, n].Value.ToString();
											decimal rowQuantity = Convert.ToDecimal(rowQuantityText);
											if (rowQuantity >= 0m)
											{
												quantitySum += Convert.ToDecimal(dataGridView1.Rows[n].Cells[4].Value);
											}
										}
										string totalQuantityText = quantitySum.ToString();
										decimal totalQuantity = Convert.ToDecimal(totalQuantityText);
										TotQty_txt.Text = totalQuantity.ToString("0");
										label33.Text = TotQty_txt.Text;
										decimal cgstTotal = default(decimal);
										for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
										{
											string rowCgstText = dataGridView1[10, rowNumber].Value.ToString();
											decimal rowCgst = Convert.ToDecimal(rowCgstText);
											if (rowCgst >= 0m)
											{
												cgstTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[10].Value);
											}
										}
										Totcgst_txt.Text = cgstTotal.ToString("0.00");
										decimal sgstTotal = default(decimal);
										for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
										{
											string rowSgstText = dataGridView1[11, rowNumber].Value.ToString();
											decimal rowSgst = Convert.ToDecimal(rowSgstText);
											if (rowSgst >= 0m)
											{
												sgstTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[11].Value);
											}
										}
										Totsgst_txt.Text = sgstTotal.ToString("0.00");
										decimal taxableTotal = default(decimal);
										for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
										{
											string rowTaxableText = dataGridView1[12, rowNumber].Value.ToString();
											decimal rowTaxable = Convert.ToDecimal(rowTaxableText);
											if (rowTaxable >= 0m)
											{
												taxableTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[12].Value);
											}
										}
										Tottaxable_txt.Text = taxableTotal.ToString("0.00");
										FinalTaxableAmt_txt.Text = taxableTotal.ToString("0.00");
										decimal finalAmountTotal = default(decimal);
										for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
										{
											string rowFinalAmountText = dataGridView1[13, rowNumber].Value.ToString();
											decimal rowFinalAmount = Convert.ToDecimal(rowFinalAmountText);
											if (rowFinalAmount >= 0m)
											{
												finalAmountTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[13].Value);
											}
										}
										TotFinal_txt.Text = finalAmountTotal.ToString("0.00");
										// This sum of column 12 has no sign filter, unlike
										// Tottaxable_txt above, so negative taxable values reduce
										// it. With "Excluding" the subtotal shows this taxable
										// sum; otherwise it shows the running total, which already
										// includes tax.
										decimal taxableSubtotalSum = default(decimal);
										for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
										{
											taxableSubtotalSum += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[12].Value);
										}
										decimal taxableSubtotal = Convert.ToDecimal(taxableSubtotalSum);
										if (gstmethod == "Excluding")
										{
											Subatotal_txt.Text = taxableSubtotal.ToString("0.00");
										}
										else
										{
											Subatotal_txt.Text = runningTotal.ToString("0.00");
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
									// There is no non-deleted stock row for strid. The warning
									// appears, the entry boxes are cleared, and the method then
									// reaches the return after this block with AddGst_btn
									// disabled.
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
						// Reached by every new-line outcome that did not return earlier: a row
						// added, a missing stock row, or a permission row that is missing or not
						// "true".
						AddGst_btn.Enabled = false;
						return;
					}
					// Merge path. The product id is already on the bill, so the entered quantity
					// and discount are added into the row at index and no new row is created. As
					// on the new-line path, nothing happens and no message appears unless the
					// permission reads "true" and a stock row exists.
					string stockPermissionForMerge = "";
					string cmdText20 = "select * from Permissions_tbl where id=1";
					SqlCommand selectCommand20 = new SqlCommand(cmdText20, DataBase.con);
					SqlDataReader sqlDataReader20 = selectCommand20.ExecuteReader();
					if (sqlDataReader20.Read())
					{
						stockPermissionForMerge = sqlDataReader20[1].ToString();
						if (stockPermissionForMerge == "true")
						{
							string cmdText21 = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
							SqlCommand selectCommand21 = new SqlCommand(cmdText21, DataBase.con);
							selectCommand21.Parameters.AddWithValue("@prodid", Convert.ToString(strid) ?? "");
							SqlDataReader sqlDataReader21 = selectCommand21.ExecuteReader();
							if (sqlDataReader21.Read())
							{
								string currentStockText = sqlDataReader21["curstock"].ToString();
								decimal currentStock = Convert.ToDecimal(currentStockText);
								decimal enteredQuantity = Convert.ToDecimal(Quantity_txt.Text);
								// A second scan, this time on the column named prodno, puts the
								// matched row's quantity plus the entered one into the field
								// qtytot, and its prevamount plus Price_txt into the field
								// totprice. If no row's prodno equals Id_txt.Text, both fields
								// keep the values they held before this click.
								foreach (DataGridViewRow row2 in dataGridView1.Rows)
								{
									string rowProductNumber = row2.Cells["prodno"].Value.ToString();
									if (rowProductNumber == Id_txt.Text)
									{
										string matchedQuantity = row2.Cells["quantity"].Value.ToString();
										string matchedPreviousAmount = row2.Cells["prevamount"].Value.ToString();
										qtytot = Convert.ToDecimal(matchedQuantity) + Convert.ToDecimal(Quantity_txt.Text);
										totprice = Convert.ToDecimal(matchedPreviousAmount) + Convert.ToDecimal(Price_txt.Text);
									}
								}
								if (!ForReturn_check.Checked)
								{
									// The stock check uses the combined quantity. Example: 3
									// already on the bill, 2 entered and a stock of 4 give qtytot
									// 5, so the entry is refused; with a stock of 5 it passes.
									if (currentStock < qtytot)
									{
										MessageBox.Show("Kindly check your product stock,This product stock is not available.Total stock - " + currentStockText, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
									// The merged quantity and discount are the row's values plus
									// the entry's. Example: a row with quantity 1 and discount 20,
									// plus an entry of 1 and 20, gives quantity 2 and discount 40;
									// at unit price 200 the percent becomes 40 * 100 / 400 = 10. A
									// unit price of 0 makes this division throw before any cell
									// changes.
									double mergedQuantity = Convert.ToDouble(existingQty) + Convert.ToDouble(Quantity_txt.Text);
									double mergedDiscountAmount = Convert.ToDouble(existingDiscountAmount) + Convert.ToDouble(DisAmt_txt.Text);
									decimal mergedDiscountPercent = Convert.ToDecimal(mergedDiscountAmount) * 100m / (Convert.ToDecimal(existingUnitPrice) * Convert.ToDecimal(mergedQuantity));
									// dataGridViewRow is the row at index, found by the first scan
									// on column 1. qtytot, used in the stock check above, came
									// from the second scan on prodno.
									DataGridViewRow dataGridViewRow = dataGridView1.Rows[index];
									// The existing offer amount is kept unchanged, and only its
									// percentage is restated against the larger gross. Example: an
									// offer of 20 on one unit at 200 (10 percent) becomes 5
									// percent once the quantity is 2.
									decimal restatedOfferPercent = Convert.ToDecimal(dataGridViewRow.Cells["offerdisc"].Value) * 100m / (Convert.ToDecimal(existingUnitPrice) * Convert.ToDecimal(mergedQuantity));
									gridsignal = "no";
									double existingOfferAmount = Convert.ToDouble(dataGridViewRow.Cells["offerdisc"].Value);
									dataGridViewRow.Cells[4].Value = mergedQuantity;
									dataGridViewRow.Cells[6].Value = mergedDiscountAmount;
									dataGridViewRow.Cells[7].Value = mergedDiscountPercent;
									dataGridViewRow.Cells["offerdiscperc"].Value = restatedOfferPercent;
									dataGridViewRow.Cells["offerdisc"].Value = existingOfferAmount;
									// The unit price comes from the existing row (existingUnitPrice), not from
									// Price_txt. A changed price on a re-scan therefore does not
									// change the line.
									dataGridViewRow.Cells[8].Value = Math.Round(mergedQuantity * Convert.ToDouble(existingUnitPrice));
									// Here only the exact text "Including" takes the inclusive
									// formula and only "Excluding" the exclusive one. Any other
									// gstmethod value sets Vat_txt to "0.00" and writes no tax.
									// The new-line path, by contrast, treats everything except
									// "Excluding" as inclusive.
									if (gstmethod == "Including")
									{
										decimal halfVat = Convert.ToDecimal(Vat_txt.Text) / 2m;
										double lineNet = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount - existingOfferAmount;
										// Each tax half is net times half the rate over (100 plus
										// rate). Example: quantity 2 at 560 with no discount or
										// offer and 12 percent VAT gives a net of 1120, CGST and
										// SGST of 60.00 each, a line amount of 1120.00 and a
										// taxable value of 1000.00.
										decimal cgstAmount = Convert.ToDecimal(lineNet) * halfVat / (100m + Convert.ToDecimal(Vat_txt.Text));
										decimal sgstAmount = Convert.ToDecimal(lineNet) * halfVat / (100m + Convert.ToDecimal(Vat_txt.Text));
										double taxAmount = Convert.ToDouble(cgstAmount) + Convert.ToDouble(sgstAmount);
										dataGridViewRow.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow.Cells["cgst"].Value = cgstAmount.ToString("0.00");
										dataGridViewRow.Cells["sgst"].Value = sgstAmount.ToString("0.00");
										double lineAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount - existingOfferAmount;
										dataGridViewRow.Cells[5].Value = lineAmount.ToString("0.00");
										dataGridViewRow.Cells["finalamt"].Value = lineAmount.ToString("0.00");
										double taxableAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount - existingOfferAmount - taxAmount;
										dataGridViewRow.Cells["taxable"].Value = taxableAmount.ToString("0.00");
									}
									else if (gstmethod == "Excluding")
									{
										decimal halfVat = Convert.ToDecimal(Vat_txt.Text) / 2m;
										double lineNet = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount - existingOfferAmount;
										// Exclusive tax is added on top. Example: a net of 1000 at
										// 12 percent gives 60.00 CGST and 60.00 SGST, a line
										// amount of 1120.00 and a taxable value of 1000.00.
										decimal cgstAmount = Convert.ToDecimal(lineNet) * halfVat / 100m;
										decimal sgstAmount = Convert.ToDecimal(lineNet) * halfVat / 100m;
										double taxAmount = Convert.ToDouble(cgstAmount) + Convert.ToDouble(sgstAmount);
										dataGridViewRow.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow.Cells["cgst"].Value = cgstAmount.ToString("0.00");
										dataGridViewRow.Cells["sgst"].Value = sgstAmount.ToString("0.00");
										double lineAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount - existingOfferAmount + taxAmount;
										dataGridViewRow.Cells[5].Value = lineAmount.ToString("0.00");
										dataGridViewRow.Cells["finalamt"].Value = lineAmount.ToString("0.00");
										double taxableAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount - existingOfferAmount;
										dataGridViewRow.Cells["taxable"].Value = taxableAmount.ToString("0.00");
									}
									else
									{
										// Vat_txt itself is overwritten with "0.00", so the form
										// shows zero VAT after a merge under any other gstmethod.
										Vat_txt.Text = "0.00";
										dataGridViewRow.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow.Cells["cgst"].Value = "0.00";
										dataGridViewRow.Cells["sgst"].Value = "0.00";
										double lineAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount - existingOfferAmount;
										dataGridViewRow.Cells[5].Value = lineAmount.ToString("0.00");
										dataGridViewRow.Cells["finalamt"].Value = lineAmount.ToString("0.00");
										double taxableAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount;
										dataGridViewRow.Cells["taxable"].Value = taxableAmount.ToString("0.00");
									}
									if (TotalAmount_txt.Text == "")
									{
										TotalAmount_txt.Text = "0";
									}
									// Unlike the new-line path, the bill total is recomputed from
									// column 5 of every row, so the merged row's new amount
									// replaces its old one instead of being added to it. These
									// values are parsed with Convert.ToDecimal and are not
									// filtered by sign.
									decimal amountSum = 0m;
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										amountSum += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[5].Value);
									}
									string billTotalText = amountSum.ToString();
									decimal billTotal = Convert.ToDecimal(billTotalText);
									TotalAmount_txt.Text = billTotal.ToString("0.00");
									Balance_lbl.Text = billTotal.ToString("0.00");
									NetAmount_txt.Text = billTotal.ToString("0.00");
									FinalAmount_txt.Text = billTotal.ToString("0.00");
									// PaidAmount_txt is cleared here, but BalanceAmoount_txt,
									// Subatotal_txt and FinalTaxableAmt_txt keep their earlier
									// values.
									PaidAmount_txt.Text = "";
									int itemCount = dataGridView1.Rows.Count;
									NoOfItems_txt.Text = itemCount.ToString();
									Total_lbl.Text = billTotal.ToString("0.00");
									decimal quantitySum = default(decimal);
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										string rowQuantityText = dataGridView1[4, rowNumber].Value.ToString();
										decimal rowQuantity = Convert.ToDecimal(rowQuantityText);
										if (rowQuantity >= 0m)
										{
											quantitySum += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[4].Value);
										}
									}
									string totalQuantityText = quantitySum.ToString();
									decimal totalQuantity = Convert.ToDecimal(totalQuantityText);
									TotQty_txt.Text = totalQuantity.ToString("0");
									label33.Text = TotQty_txt.Text;
									decimal cgstTotal = default(decimal);
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										string rowCgstText = dataGridView1[10, rowNumber].Value.ToString();
										decimal rowCgst = Convert.ToDecimal(rowCgstText);
										if (rowCgst >= 0m)
										{
											cgstTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[10].Value);
										}
									}
									Totcgst_txt.Text = cgstTotal.ToString("0.00");
									decimal sgstTotal = default(decimal);
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										string rowSgstText = dataGridView1[11, rowNumber].Value.ToString();
										decimal rowSgst = Convert.ToDecimal(rowSgstText);
										if (rowSgst >= 0m)
										{
											sgstTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[11].Value);
										}
									}
									Totsgst_txt.Text = sgstTotal.ToString("0.00");
									decimal taxableTotal = default(decimal);
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										string rowTaxableText = dataGridView1[12, rowNumber].Value.ToString();
										decimal rowTaxable = Convert.ToDecimal(rowTaxableText);
										if (rowTaxable >= 0m)
										{
											taxableTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[12].Value);
										}
									}
									Tottaxable_txt.Text = taxableTotal.ToString("0.00");
									decimal finalAmountTotal = default(decimal);
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										string rowFinalAmountText = dataGridView1[13, rowNumber].Value.ToString();
										decimal rowFinalAmount = Convert.ToDecimal(rowFinalAmountText);
										if (rowFinalAmount >= 0m)
										{
											finalAmountTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[13].Value);
										}
									}
									TotFinal_txt.Text = finalAmountTotal.ToString("0.00");
									// The entry boxes are cleared, Employeeid_txt is set to "0"
									// and Quantity_txt ends as "1". The discount, redeem and
									// round-off boxes that the new-line path resets are left as
									// they are.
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
									// Return merge. No stock comparison is made, and the row's
									// offer amount and offer percent stay as they were. The net
									// used for tax and amount is the merged gross less the merged
									// manual discount only.
									if (DisAmt_txt.Text == "")
									{
										DisAmt_txt.Text = "0";
									}
									if (DisPerc_txt.Text == "")
									{
										DisPerc_txt.Text = "0";
									}
									double mergedQuantity = Convert.ToDouble(existingQty) + Convert.ToDouble(Quantity_txt.Text);
									double mergedDiscountAmount = Convert.ToDouble(existingDiscountAmount) + Convert.ToDouble(DisAmt_txt.Text);
									decimal mergedDiscountPercent = Convert.ToDecimal(mergedDiscountAmount) * 100m / (Convert.ToDecimal(existingUnitPrice) * Convert.ToDecimal(mergedQuantity));
									DataGridViewRow dataGridViewRow2 = dataGridView1.Rows[index];
									gridsignal = "no";
									dataGridViewRow2.Cells[4].Value = mergedQuantity;
									dataGridViewRow2.Cells[6].Value = mergedDiscountAmount;
									dataGridViewRow2.Cells[7].Value = mergedDiscountPercent;
									dataGridViewRow2.Cells[8].Value = Math.Round(mergedQuantity * Convert.ToDouble(existingUnitPrice));
									// The same three gstmethod cases as the sale merge, with the
									// offer amount left out of every figure.
									if (gstmethod == "Including")
									{
										decimal halfVat = Convert.ToDecimal(Vat_txt.Text) / 2m;
										double lineNet = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount;
										decimal cgstAmount = Convert.ToDecimal(lineNet) * halfVat / (100m + Convert.ToDecimal(Vat_txt.Text));
										decimal sgstAmount = Convert.ToDecimal(lineNet) * halfVat / (100m + Convert.ToDecimal(Vat_txt.Text));
										double taxAmount = Convert.ToDouble(cgstAmount) + Convert.ToDouble(sgstAmount);
										dataGridViewRow2.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow2.Cells["cgst"].Value = cgstAmount.ToString("0.00");
										dataGridViewRow2.Cells["sgst"].Value = sgstAmount.ToString("0.00");
										double lineAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount;
										dataGridViewRow2.Cells[5].Value = lineAmount.ToString("0.00");
										dataGridViewRow2.Cells["finalamt"].Value = lineAmount.ToString("0.00");
										double taxableAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount - taxAmount;
										dataGridViewRow2.Cells["taxable"].Value = taxableAmount.ToString("0.00");
									}
									else if (gstmethod == "Excluding")
									{
										decimal halfVat = Convert.ToDecimal(Vat_txt.Text) / 2m;
										double lineNet = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount;
										decimal cgstAmount = Convert.ToDecimal(lineNet) * halfVat / 100m;
										decimal sgstAmount = Convert.ToDecimal(lineNet) * halfVat / 100m;
										double taxAmount = Convert.ToDouble(cgstAmount) + Convert.ToDouble(sgstAmount);
										dataGridViewRow2.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow2.Cells["cgst"].Value = cgstAmount.ToString("0.00");
										dataGridViewRow2.Cells["sgst"].Value = sgstAmount.ToString("0.00");
										double lineAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount + taxAmount;
										dataGridViewRow2.Cells[5].Value = lineAmount.ToString("0.00");
										dataGridViewRow2.Cells["finalamt"].Value = lineAmount.ToString("0.00");
										double taxableAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount;
										dataGridViewRow2.Cells["taxable"].Value = taxableAmount.ToString("0.00");
									}
									else
									{
										Vat_txt.Text = "0.00";
										dataGridViewRow2.Cells["vat"].Value = Vat_txt.Text;
										dataGridViewRow2.Cells["cgst"].Value = "0.00";
										dataGridViewRow2.Cells["sgst"].Value = "0.00";
										double lineAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount;
										dataGridViewRow2.Cells[5].Value = lineAmount.ToString("0.00");
										dataGridViewRow2.Cells["finalamt"].Value = lineAmount.ToString("0.00");
										double taxableAmount = mergedQuantity * Convert.ToDouble(existingUnitPrice) - mergedDiscountAmount;
										dataGridViewRow2.Cells["taxable"].Value = taxableAmount.ToString("0.00");
									}
									if (TotalAmount_txt.Text == "")
									{
										TotalAmount_txt.Text = "0";
									}
									decimal amountSum = 0m;
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										amountSum += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[5].Value);
									}
									string billTotalText = amountSum.ToString();
									decimal billTotal = Convert.ToDecimal(billTotalText);
									TotalAmount_txt.Text = billTotal.ToString("0.00");
									Balance_lbl.Text = billTotal.ToString("0.00");
									NetAmount_txt.Text = billTotal.ToString("0.00");
									FinalAmount_txt.Text = billTotal.ToString("0.00");
									PaidAmount_txt.Text = "";
									int itemCount = dataGridView1.Rows.Count;
									NoOfItems_txt.Text = itemCount.ToString();
									Total_lbl.Text = billTotal.ToString("0.00");
									decimal quantitySum = default(decimal);
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										string rowQuantityText = dataGridView1[4, rowNumber].Value.ToString();
										decimal rowQuantity = Convert.ToDecimal(rowQuantityText);
										if (rowQuantity >= 0m)
										{
											quantitySum += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[4].Value);
										}
									}
									string totalQuantityText = quantitySum.ToString();
									decimal totalQuantity = Convert.ToDecimal(totalQuantityText);
									TotQty_txt.Text = totalQuantity.ToString("0");
									label33.Text = TotQty_txt.Text;
									decimal cgstTotal = default(decimal);
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										string rowCgstText = dataGridView1[10, rowNumber].Value.ToString();
										decimal rowCgst = Convert.ToDecimal(rowCgstText);
										if (rowCgst >= 0m)
										{
											cgstTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[10].Value);
										}
									}
									Totcgst_txt.Text = cgstTotal.ToString("0.00");
									decimal sgstTotal = default(decimal);
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										string rowSgstText = dataGridView1[11, rowNumber].Value.ToString();
										decimal rowSgst = Convert.ToDecimal(rowSgstText);
										if (rowSgst >= 0m)
										{
											sgstTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[11].Value);
										}
									}
									Totsgst_txt.Text = sgstTotal.ToString("0.00");
									decimal taxableTotal = default(decimal);
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										string rowTaxableText = dataGridView1[12, rowNumber].Value.ToString();
										decimal rowTaxable = Convert.ToDecimal(rowTaxableText);
										if (rowTaxable >= 0m)
										{
											taxableTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[12].Value);
										}
									}
									Tottaxable_txt.Text = taxableTotal.ToString("0.00");
									decimal finalAmountTotal = default(decimal);
									for (int rowNumber = 0; rowNumber < dataGridView1.Rows.Count; rowNumber++)
									{
										string rowFinalAmountText = dataGridView1[13, rowNumber].Value.ToString();
										decimal rowFinalAmount = Convert.ToDecimal(rowFinalAmountText);
										if (rowFinalAmount >= 0m)
										{
											finalAmountTotal += Convert.ToDecimal(dataGridView1.Rows[rowNumber].Cells[13].Value);
										}
									}
									TotFinal_txt.Text = finalAmountTotal.ToString("0.00");
									// Unlike the sale merge, a return merge does not disable
									// Salestype_txt at the end.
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
					// Reached when product, quantity or amount is empty; the grid and totals are
					// left unchanged.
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
				// Only the exception's message is shown, with no title or icon, and focus is not
				// moved.
				MessageBox.Show(ex.Message);
			}
		}
	}
}
