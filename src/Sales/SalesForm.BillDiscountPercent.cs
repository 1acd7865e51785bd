/*
 * Recalculates a bill's discount, tax and totals when Enter is pressed in the bill-discount box,
 * and draws the 3-inch receipt from the same grid and total boxes. The key handler groups grid
 * rows into tax bands by the rate in column 9. It writes the discount, subtotal, taxable,
 * central/state tax, net and balance boxes, and the shared gstmethod field chooses between its
 * "Including" and "Excluding" arithmetic. The print handler reads those boxes and the grid's
 * columns. It uses the class field i as its row cursor, which must be 0 when printing starts, and
 * resets it at the end. The receipt prints whatever Discount_txt and NetAmount_txt hold, so it
 * matches the recalculated figures only after the key handler has run.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using QRCoder;
using SalesShop.Properties;
using SalesShop.Sales;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Management;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Ports;
using System.Media;
using System.Diagnostics.Eventing.Reader;
using WinFormsTimer = System.Windows.Forms.Timer;
#nullable disable
namespace SalesShop.Sales;

public partial class SalesForm : Form
{
	/// <summary>
	/// Handles Enter in the bill-discount box by recalculating the discount, the per-band
	/// central/state tax and the net, final and balance fields. Other keys do nothing. A
	/// non-numeric entry shows a warning and changes nothing.
	/// </summary>
	private void FinalDis_txt_KeyDown(object sender, KeyEventArgs e)
	{
		// KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not match and does
		// nothing.
		if (e.KeyData == Keys.Return)
		{
			// A cleared box is written back as "0", so Enter on an empty box recalculates with no
			// bill discount.
			if (FinalDis_txt.Text == "")
			{
				FinalDis_txt.Text = "0";
			}
			decimal discountPercent;
			// The parse uses the current culture, and on failure the method returns before any box
			// or total is touched.
			if (!decimal.TryParse(FinalDis_txt.Text, out discountPercent))
			{
				MessageBox.Show("Kindly check your discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Each BandNAmount collects the line amounts of the rows taxed at N percent. Each
			// BandNHalfTax holds one side's share of that band's tax.
			decimal subtotal = default(decimal);
			decimal band5HalfTax = default(decimal);
			decimal band12HalfTax = default(decimal);
			decimal band18HalfTax = default(decimal);
			decimal band28HalfTax = default(decimal);
			decimal band28Amount = default(decimal);
			decimal band0Amount = default(decimal);
			decimal band5Amount = default(decimal);
			decimal band12Amount = default(decimal);
			decimal band18Amount = default(decimal);
			// Empty redeem text is written back as "0" because the later Convert.ToDecimal calls
			// on this box throw a FormatException on empty text.
			if (RedeemDis_txt.Text == "")
			{
				RedeemDis_txt.Text = "0";
			}
			decimal enteredRedeemAmount = Convert.ToDecimal(RedeemDis_txt.Text);
			decimal grossTotal;
			decimal grossDiscountTimesHundred;
			decimal grossDiscount;
			decimal netAfterDiscount;
			decimal taxableDiscountTimesHundred;
			int j;
			// Any gstmethod value other than "Including" takes the else branch here. It then
			// matches neither tax block below, so its taxes stay zero.
			if (gstmethod == "Including")
			{
				for (j = 0; j < dataGridView1.Rows.Count; j++)
				{
					string rateText = dataGridView1.Rows[j].Cells[9].Value.ToString();
					// The rate in column 9 is halved to get each side's share, so the switch keys
					// are half-rates. For example, 5 gives "2.5" and 28 gives "14". The match is
					// on the decimal's string without trailing zeros, so 12.00 still becomes "6".
					decimal halfRate = Convert.ToDecimal(rateText) / 2m;
					string halfRateKey = halfRate.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
					switch (halfRateKey)
					{
					case "0":
						band0Amount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
						break;
					case "2.5":
						band5Amount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
						break;
					case "6":
						band12Amount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
						break;
					case "9":
						band18Amount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
						break;
					case "14":
						band28Amount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
						break;
					// A row whose rate matches no band shows this message once per row and joins
					// no band, and the loop goes on with the next row.
					default:
						MessageBox.Show("Invalid Vat Percentage..");
						break;
					}
				}
				// The gross total adds column 5 of every row, including rows whose rate matched no
				// band.
				grossTotal = default(decimal);
				for (j = 0; j < dataGridView1.Rows.Count; j++)
				{
					grossTotal += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
				}
				string grossTotalText = grossTotal.ToString();
				subtotal = Convert.ToDecimal(grossTotalText);
				// Example: a subtotal of 1000 and 10 percent give 10000 here and 100.00 after the
				// division below.
				grossDiscountTimesHundred = Convert.ToDecimal(subtotal) * Convert.ToDecimal(FinalDis_txt.Text);
				grossDiscount = grossDiscountTimesHundred / 100m;
				Discount_txt.Text = grossDiscount.ToString("0.00");
				// The discount is read back from its box, so the net uses the value rounded to two
				// decimals. For example, 1000 - 100.00 - 50 redeemed = 850.00.
				netAfterDiscount = subtotal - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);
				// The total, final amount and balance all show this same net. The net box is read
				// again at the end to split off the tax.
				NetAmount_txt.Text = netAfterDiscount.ToString("0.00");
				Total_lbl.Text = netAfterDiscount.ToString("0.00");
				Subatotal_txt.Text = subtotal.ToString("0.00");
				FinalAmount_txt.Text = netAfterDiscount.ToString("0.00");
				Balance_lbl.Text = netAfterDiscount.ToString("0.00");
			}
			else
			{
				// Same grouping as above, but it adds column 12 instead of column 5.
				for (j = 0; j < dataGridView1.Rows.Count; j++)
				{
					string rateText = dataGridView1.Rows[j].Cells[9].Value.ToString();
					decimal halfRate = Convert.ToDecimal(rateText) / 2m;
					string halfRateKey = halfRate.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
					switch (halfRateKey)
					{
					case "0":
						band0Amount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[12].Value);
						break;
					case "2.5":
						band5Amount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[12].Value);
						break;
					case "6":
						band12Amount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[12].Value);
						break;
					case "9":
						band18Amount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[12].Value);
						break;
					case "14":
						band28Amount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[12].Value);
						break;
					default:
						MessageBox.Show("Invalid Vat Percentage..");
						break;
					}
				}
				// The subtotal comes from the Tottaxable_txt box, not from the grid, so that box
				// must hold a number when Enter is pressed.
				subtotal = Convert.ToDecimal(Tottaxable_txt.Text);
				taxableDiscountTimesHundred = Convert.ToDecimal(subtotal) * Convert.ToDecimal(FinalDis_txt.Text);
				decimal taxableDiscount = taxableDiscountTimesHundred / 100m;
				Discount_txt.Text = taxableDiscount.ToString("0.00");
				decimal discountedTaxable = subtotal - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);

				
				// Only the taxable-side boxes are set here. The net, total and balance boxes are
				// written at the end, once the tax has been added.
				FinalTaxableAmt_txt.Text = discountedTaxable.ToString("0.00");
				Subatotal_txt.Text = subtotal.ToString("0.00");
				FinalAmount_txt.Text = discountedTaxable.ToString("0.00");
			}
			decimal redeemAmount = Convert.ToDecimal(RedeemDis_txt.Text);
			decimal band5BeforeDiscount = Convert.ToDecimal(band5Amount);
			// Every band takes the same bill percentage, so the discounted bands add up to the
			// discounted subtotal. For example, 1050 at 10 percent loses 105 and leaves 945.
			decimal band5Discount = band5BeforeDiscount * discountPercent / 100m;
			decimal band5AfterDiscount = band5BeforeDiscount - band5Discount;
			decimal band12BeforeDiscount = Convert.ToDecimal(band12Amount);
			decimal band12Discount = band12BeforeDiscount * discountPercent / 100m;
			decimal band12AfterDiscount = band12BeforeDiscount - band12Discount;
			decimal band18BeforeDiscount = Convert.ToDecimal(band18Amount);
			decimal band18Discount = band18BeforeDiscount * discountPercent / 100m;
			decimal band18AfterDiscount = band18BeforeDiscount - band18Discount;
			decimal band28BeforeDiscount = Convert.ToDecimal(band28Amount);
			decimal band28Discount = band28BeforeDiscount * discountPercent / 100m;
			decimal band28AfterDiscount = band28BeforeDiscount - band28Discount;
			// The total includes the discounted zero-rate band, so zero-rate rows take part of the
			// redeemed amount in the split even though they carry no tax.
			decimal bandTotal = band0Amount - band0Amount * discountPercent / 100m + band5AfterDiscount + band12AfterDiscount + band18AfterDiscount + band28AfterDiscount;
			string band5HalfRate = "2.5";
			string band12HalfRate = "6";
			string band18HalfRate = "9";
			string band28HalfRate = "14";
			if (gstmethod == "Including")
			{
				// A band with no positive amount after discount keeps a half-tax of zero.
				if (band5AfterDiscount > 0m)
				{
					// Each band has its share of the redeemed amount taken off, split between
					// the bands in proportion to their discounted totals.
					decimal band5TaxBeforeDivision = (Convert.ToDecimal(band5AfterDiscount) - CreditNote.RedeemShare(redeemAmount, band5AfterDiscount, bandTotal)) * Convert.ToDecimal(band5HalfRate);
					// When prices include tax, dividing by 100 plus the full rate takes one side's
					// tax out of the gross. With nothing redeemed, 945 × 2.5 / 105 = 22.50.
					band5HalfTax = band5TaxBeforeDivision / 105m;
				}
			}
			else if (gstmethod == "Excluding" && band5AfterDiscount > 0m)
			{
				decimal band5TaxBeforeDivision = (Convert.ToDecimal(band5AfterDiscount) - CreditNote.RedeemShare(redeemAmount, band5AfterDiscount, bandTotal)) * Convert.ToDecimal(band5HalfRate);
				// When prices exclude tax, the amount is already taxable, so the division is by
				// 100. For example, 900 × 2.5 / 100 = 22.50.
				band5HalfTax = band5TaxBeforeDivision / 100m;
			}
			if (gstmethod == "Including")
			{
				if (band12AfterDiscount > 0m)
				{
					decimal band12TaxBeforeDivision = (Convert.ToDecimal(band12AfterDiscount) - CreditNote.RedeemShare(redeemAmount, band12AfterDiscount, bandTotal)) * Convert.ToDecimal(band12HalfRate);
					// 112 is 100 plus the full 12 percent, in the same way as 105 for the 5
					// percent band.
					band12HalfTax = band12TaxBeforeDivision / 112m;
				}
			}
			else if (gstmethod == "Excluding" && band12AfterDiscount > 0m)
			{
				decimal band12TaxBeforeDivision = (Convert.ToDecimal(band12AfterDiscount) - CreditNote.RedeemShare(redeemAmount, band12AfterDiscount, bandTotal)) * Convert.ToDecimal(band12HalfRate);
				band12HalfTax = band12TaxBeforeDivision / 100m;
			}
			if (gstmethod == "Including")
			{
				if (band18AfterDiscount > 0m)
				{
					decimal band18TaxBeforeDivision = (Convert.ToDecimal(band18AfterDiscount) - CreditNote.RedeemShare(redeemAmount, band18AfterDiscount, bandTotal)) * Convert.ToDecimal(band18HalfRate);
					band18HalfTax = band18TaxBeforeDivision / 118m;
				}
			}
			else if (gstmethod == "Excluding" && band18AfterDiscount > 0m)
			{
				decimal band18TaxBeforeDivision = (Convert.ToDecimal(band18AfterDiscount) - CreditNote.RedeemShare(redeemAmount, band18AfterDiscount, bandTotal)) * Convert.ToDecimal(band18HalfRate);
				band18HalfTax = band18TaxBeforeDivision / 100m;
			}
			if (gstmethod == "Including")
			{
				if (band28AfterDiscount > 0m)
				{
					decimal band28TaxBeforeDivision = (Convert.ToDecimal(band28AfterDiscount) - CreditNote.RedeemShare(redeemAmount, band28AfterDiscount, bandTotal)) * Convert.ToDecimal(band28HalfRate);
					// 128 is 100 plus the full 28 percent.
					band28HalfTax = band28TaxBeforeDivision / 128m;
				}
			}
			else if (gstmethod == "Excluding" && band28AfterDiscount > 0m)
			{
				decimal band28TaxBeforeDivision = (Convert.ToDecimal(band28AfterDiscount) - CreditNote.RedeemShare(redeemAmount, band28AfterDiscount, bandTotal)) * Convert.ToDecimal(band28HalfRate);
				band28HalfTax = band28TaxBeforeDivision / 100m;
			}
			// Both sides of the tax get the same sum, and each box shows it rounded to two
			// decimals.
			decimal halfTaxTotal = band5HalfTax + band12HalfTax + band18HalfTax + band28HalfTax;
			Totsgst_txt.Text = halfTaxTotal.ToString("0.00");
			Totcgst_txt.Text = halfTaxTotal.ToString("0.00");
			if (gstmethod == "Including")
			{
				// The taxable value is the net minus both rounded tax boxes. For example, 850.00 -
				// (22.50 + 22.50) = 805.00.
				decimal finalTaxable = Convert.ToDecimal(NetAmount_txt.Text) - (Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text));
				FinalTaxableAmt_txt.Text = finalTaxable.ToString("0.00");
				// Tottaxable_txt receives the final taxable value minus the bill discount box.
				decimal taxableLessDiscount = Convert.ToDecimal(FinalTaxableAmt_txt.Text) - Convert.ToDecimal(Discount_txt.Text);
				Tottaxable_txt.Text = taxableLessDiscount.ToString("0.00");
			}
			else
			{
				// When tax is excluded, the net is the discounted taxable value plus both taxes.
				// It then fills the net, final, total and balance fields.
				decimal netAmount = Convert.ToDecimal(FinalTaxableAmt_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text);
				NetAmount_txt.Text = netAmount.ToString("0.00");
				FinalAmount_txt.Text = netAmount.ToString("0.00");
				Total_lbl.Text = netAmount.ToString("0.00");
				Balance_lbl.Text = netAmount.ToString("0.00");
			}
			// Focus moves to the paid amount, so the cashier can enter the payment next.
			PaidAmount_txt.Focus();
		}
	}

	/// <summary>
	/// Draws the whole receipt on a single page, because HasMorePages is never set. The item rows
	/// start from the class field i.
	/// </summary>
	private void print3Inch_PrintPage(object sender, PrintPageEventArgs e)
	{
		// Serial number printed beside each item row, starting at 1.
		int lineNumber = 1;
		int printedRows = 1;
		// Item rows start at y 205, below the column header and the rule drawn at y 190.
		int yPos = 205;
		Bitmap logoBitmap = Properties.Resources.ixderiosilks;
		Image logoImage = logoBitmap;
		e.Graphics.DrawString("Demo Textiles", new Font("TimesNewRoman", 17f, FontStyle.Bold), Brushes.Black, new Point(35, 15));
		e.Graphics.DrawString(address, new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(10, 45));
		e.Graphics.DrawString(shopcontact, new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(25, 65));
		e.Graphics.DrawString(gstno, new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(5, 85));
		e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, 100));
		e.Graphics.DrawString("BillNo :", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(5, 115));
		e.Graphics.DrawString(serialno, new Font("Calibri", 14f, FontStyle.Bold), Brushes.Black, new Point(50, 113));
		e.Graphics.DrawString("Time :", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(165, 140));
		// The time is taken when the receipt is printed, while the date comes from
		// dateTimePicker1's text, so the two can name different days.
		DateTime now = DateTime.Now;
		string timeOrItemName = now.ToLongTimeString();
		e.Graphics.DrawString(timeOrItemName, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(205, 140));
		e.Graphics.DrawString("Date   :", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(5, 140));
		DateTime dateTime = Convert.ToDateTime(dateTimePicker1.Text);
		e.Graphics.DrawString(dateTime.ToString("dd/MM/yyyy"), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(50, 140));
		e.Graphics.DrawString("Sales Man: " + login, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(165, 115));
		e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, 160));
		e.Graphics.DrawString("SNo", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(3, 175));
		e.Graphics.DrawString("Item", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(45, 175));
		e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, 190));
		e.Graphics.DrawString("Price", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(130, 175));
		e.Graphics.DrawString("Qty", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(190, 175));
		e.Graphics.DrawString("Amount", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(225, 175));
		// The loop has no initializer and continues from the field i, which is reset to 0 at the
		// end so the next print starts at the first row.
		for (; i < dataGridView1.Rows.Count; i++)
		{
			e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 160f, yPos, format);
			string qtyText = dataGridView1[4, i].Value.ToString();
			decimal qtyValue = Convert.ToDecimal(qtyText);
			// A negative quantity is printed with its sign moved to the end, so "-2" prints as
			// "2-". Remove(0, 1) strips the leading minus character.
			if (qtyValue > 0m)
			{
				e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 210f, yPos, format);
			}
			else
			{
				string absQty = qtyText.Remove(0, 1);
				e.Graphics.DrawString(absQty.ToString() + "-", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 210f, yPos, format);
			}
			string amountText = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
			// Positive amounts are reformatted to two decimals. The negative branch prints the raw
			// cell text with its sign moved, so "-150.5" prints as "150.5-".
			double amountNumber = Convert.ToDouble(amountText);
			string amountFormatted = amountNumber.ToString("0.00");
			string amountRaw = dataGridView1[8, i].Value.ToString();
			decimal amountValue = Convert.ToDecimal(amountRaw);
			if (amountValue > 0m)
			{
				e.Graphics.DrawString(amountFormatted, new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 280f, yPos, format);
			}
			else
			{
				string absAmount = amountRaw.Remove(0, 1);
				e.Graphics.DrawString(absAmount + "-", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 280f, yPos, format);
			}
			timeOrItemName = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
			// The item name is cut to at most 14 characters so it fits between the serial number
			// and the price column.
			e.Graphics.DrawString(timeOrItemName.Substring(0, Math.Min(14, timeOrItemName.Length)), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(35, yPos));
			e.Graphics.DrawString(lineNumber.ToString(), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 25f, yPos, format);
			string discountText = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
			decimal discountPercent = Convert.ToDecimal(discountText);
			// Rows with a line discount get a second line with the column 7 percentage and the
			// column 6 amount, shown as negative.
			if (discountPercent != 0m)
			{
				e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8f, FontStyle.Bold), Brushes.Black, new Point(5, yPos + 15));
				string discountAmountText = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
				double discountAmount = Convert.ToDouble(discountAmountText);
				string discountFormatted = discountAmount.ToString("0.00");
				e.Graphics.DrawString(discountFormatted + "-", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 280f, yPos + 15, format);
			}
			printedRows++;
			lineNumber++;
			// A row with a discount line takes 30 units of height, and one without takes 25.
			yPos = ((discountPercent != 0m) ? (yPos + 30) : (yPos + 25));
		}
		decimal amountSum = default(decimal);
		// The printed total is the sum of column 8 over all rows, and the item discount below is
		// the sum of column 6.
		for (int j = 0; j < dataGridView1.Rows.Count; j++)
		{
			amountSum += Convert.ToDecimal(dataGridView1.Rows[j].Cells[8].Value);
		}
		string amountSumText = amountSum.ToString();
		decimal totalAmount = Convert.ToDecimal(amountSumText);
		decimal itemDiscountSum = default(decimal);
		for (int k = 0; k < dataGridView1.Rows.Count; k++)
		{
			itemDiscountSum += Convert.ToDecimal(dataGridView1.Rows[k].Cells[6].Value);
		}
		string itemDiscountText = itemDiscountSum.ToString();
		decimal itemDiscount = Convert.ToDecimal(itemDiscountText);
		e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, yPos));
		// The assignment inside the call moves yPos down 15 before drawing, and "Total Items"
		// below is drawn on that same line.
		e.Graphics.DrawString(totalAmount.ToString("0.00"), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, 280f, yPos = yPos + 15, format);
		e.Graphics.DrawString("-------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(230, yPos + 15));
		e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 13f, FontStyle.Bold), Brushes.Black, new Point(3, yPos));
		if (itemDiscount != 0m)
		{
			e.Graphics.DrawString("Item Discount : -" + itemDiscount.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(3, yPos + 20));
		}
		// Advancing 40 here leaves room for the optional item-discount line drawn at yPos + 20.
		e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 13f, FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 40));
		e.Graphics.DrawString("-------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(230, yPos + 20));
		e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, 280f, yPos = yPos + 10, format);
		// The bill discount line appears only when the box is neither empty nor exactly "0". A
		// value such as "0.00" is still printed.
		if (Discount_txt.Text != "" && Discount_txt.Text != "0")
		{
			if (Discount_txt.Text == "")
			{
				Discount_txt.Text = "0.00";
			}
			double billDiscount = Convert.ToDouble(Discount_txt.Text);
			e.Graphics.DrawString("Discount Amount -: " + billDiscount.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 25));
		}
		// The printed total is the net box text as it stands, without reformatting.
		e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 20f, FontStyle.Bold), Brushes.Black, new Point(40, yPos = yPos + 25));
		// Empty paid and balance boxes are written back as "0.00", so printing changes these
		// fields on the form.
		if (PaidAmount_txt.Text == "")
		{
			PaidAmount_txt.Text = "0.00";
		}
		double paidAmount = Convert.ToDouble(PaidAmount_txt.Text);
		e.Graphics.DrawString("Paid Amount : " + paidAmount.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(8, yPos = yPos + 30));
		if (BalanceAmoount_txt.Text == "")
		{
			BalanceAmoount_txt.Text = "0.00";
		}
		double balanceAmount = Convert.ToDouble(BalanceAmoount_txt.Text);
		// The redeem line appears only when checkBox2 is checked, and it shows the redeem box text
		// unformatted.
		if (checkBox2.Checked)
		{
			e.Graphics.DrawString("Redeem Amount-:" + RedeemDis_txt.Text, new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(8, yPos = yPos + 25));
		}
		e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, yPos = yPos + 25));
		e.Graphics.DrawString("***THANK YOU - COME AGAIN ***", new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(25, yPos = yPos + 10));
		e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, yPos = yPos + 10));
		e.Graphics.DrawString("Technology Partner - Demo Software- +91 9000000000", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(10, yPos = yPos + 15));
		// Resetting the shared row cursor lets the next print start again at the first row.
		i = 0;
		printedRows = 1;
	}
}
