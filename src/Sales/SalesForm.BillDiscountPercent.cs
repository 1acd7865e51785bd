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
		if (e.KeyData == Keys.Return)
		{
			if (FinalDis_txt.Text == "")
			{
				FinalDis_txt.Text = "0";
			}
			decimal num;
			if (!decimal.TryParse(FinalDis_txt.Text, out num))
			{
				MessageBox.Show("Kindly check your discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			decimal num2 = default(decimal);
			decimal num3 = default(decimal);
			decimal num4 = default(decimal);
			decimal num5 = default(decimal);
			decimal num6 = default(decimal);
			decimal num7 = default(decimal);
			decimal num8 = default(decimal);
			decimal num9 = default(decimal);
			decimal num10 = default(decimal);
			decimal num11 = default(decimal);
			if (RedeemDis_txt.Text == "")
			{
				RedeemDis_txt.Text = "0";
			}
			decimal num12 = Convert.ToDecimal(RedeemDis_txt.Text);
			decimal d2;
			decimal num13;
			decimal num14;
			decimal otherPercentage;
			decimal d;
			int j;
			// In the "Including" method the bands sum column 5. Otherwise they sum column 12, and
			// the base is read from Tottaxable_txt rather than from the grid.
			if (gstmethod == "Including")
			{
				for (j = 0; j < dataGridView1.Rows.Count; j++)
				{
					string text = dataGridView1.Rows[j].Cells[9].Value.ToString();
					// The rate in column 9 is halved to get each side's share, so the switch keys
					// are half-rates. For example, 5 gives "2.5" and 28 gives "14". The match is
					// on the decimal's string without trailing zeros, so 12.00 still becomes "6".
					decimal value = Convert.ToDecimal(text) / 2m;
					string text2 = value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
					switch (text2)
					{
					case "0":
						num8 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
						break;
					case "2.5":
						num9 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
						break;
					case "6":
						num10 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
						break;
					case "9":
						num11 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
						break;
					case "14":
						num7 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
						break;
					// An unmatched rate shows a box for each such row. That row's amount is left
					// out of every band but still counts in the bill total.
					default:
						MessageBox.Show("Invalid Vat Percentage..");
						break;
					}
				}
				d2 = default(decimal);
				for (j = 0; j < dataGridView1.Rows.Count; j++)
				{
					d2 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
				}
				string value2 = d2.ToString();
				num2 = Convert.ToDecimal(value2);
				// The discount is computed on the tax-inclusive subtotal. The redeemed amount is
				// then subtracted to give the net.
				num13 = Convert.ToDecimal(num2) * Convert.ToDecimal(FinalDis_txt.Text);
				num14 = num13 / 100m;
				Discount_txt.Text = num14.ToString("0.00");
				otherPercentage = num2 - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);
				NetAmount_txt.Text = otherPercentage.ToString("0.00");
				Total_lbl.Text = otherPercentage.ToString("0.00");
				Subatotal_txt.Text = num2.ToString("0.00");
				FinalAmount_txt.Text = otherPercentage.ToString("0.00");
				Balance_lbl.Text = otherPercentage.ToString("0.00");
			}
			else
			{
				for (j = 0; j < dataGridView1.Rows.Count; j++)
				{
					string text3 = dataGridView1.Rows[j].Cells[9].Value.ToString();
					decimal value3 = Convert.ToDecimal(text3) / 2m;
					string text4 = value3.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
					switch (text4)
					{
					case "0":
						num8 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[12].Value);
						break;
					case "2.5":
						num9 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[12].Value);
						break;
					case "6":
						num10 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[12].Value);
						break;
					case "9":
						num11 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[12].Value);
						break;
					case "14":
						num7 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[12].Value);
						break;
					default:
						MessageBox.Show("Invalid Vat Percentage..");
						break;
					}
				}
				num2 = Convert.ToDecimal(Tottaxable_txt.Text);
				d = Convert.ToDecimal(num2) * Convert.ToDecimal(FinalDis_txt.Text);
				decimal value4 = d / 100m;
				Discount_txt.Text = value4.ToString("0.00");
				decimal d3 = num2 - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);

				
				FinalTaxableAmt_txt.Text = d3.ToString("0.00");
				Subatotal_txt.Text = num2.ToString("0.00");
				FinalAmount_txt.Text = d3.ToString("0.00");
			}
			decimal num15 = Convert.ToDecimal(RedeemDis_txt.Text);
			decimal d4 = Convert.ToDecimal(num9);
			// The bill-discount percentage is applied to each band separately. For example, a 1000
			// band at 10% gives 100 off and leaves 900.
			decimal num16 = d4 * num / 100m;
			decimal d5 = d4 - num16;
			decimal d6 = Convert.ToDecimal(num10);
			decimal num17 = d6 * num / 100m;
			decimal d7 = d6 - num17;
			decimal d8 = Convert.ToDecimal(num11);
			decimal num18 = d8 * num / 100m;
			decimal d9 = d8 - num18;
			decimal d10 = Convert.ToDecimal(num7);
			decimal num19 = d10 * num / 100m;
			decimal d11 = d10 - num19;
			decimal bandTotal = num8 - num8 * num / 100m + d5 + d7 + d9 + d11;
			string text5 = "2.5";
			string text6 = "6";
			string text7 = "9";
			string text8 = "14";
			if (gstmethod == "Including")
			{
				// A band with a zero or negative discounted total adds no tax. This also keeps the
				// redeemed deduction out of unused bands.
				if (d5 > 0m)
				{
					// Each band has its share of the redeemed amount taken off, split between
					// the bands in proportion to their discounted totals.
					decimal num20 = (Convert.ToDecimal(d5) - CreditNote.RedeemShare(num15, d5, bandTotal)) * Convert.ToDecimal(text5);
					// When tax is included, the half-rate share of a gross amount is amount × 2.5
					// / 105. For example, 1050 × 2.5 / 105 = 25 for each of state and central tax.
					// The divisors 105, 112, 118 and 128 are 100 plus the full rate.
					num3 = num20 / 105m;
				}
			}
			else if (gstmethod == "Excluding" && d5 > 0m)
			{
				decimal num21 = (Convert.ToDecimal(d5) - CreditNote.RedeemShare(num15, d5, bandTotal)) * Convert.ToDecimal(text5);
				// When tax is excluded, the half-rate applies directly to the taxable amount. For
				// example, 1000 × 2.5 / 100 = 25.
				num3 = num21 / 100m;
			}
			if (gstmethod == "Including")
			{
				if (d7 > 0m)
				{
					decimal num22 = (Convert.ToDecimal(d7) - CreditNote.RedeemShare(num15, d7, bandTotal)) * Convert.ToDecimal(text6);
					num4 = num22 / 112m;
				}
			}
			else if (gstmethod == "Excluding" && d7 > 0m)
			{
				decimal num23 = (Convert.ToDecimal(d7) - CreditNote.RedeemShare(num15, d7, bandTotal)) * Convert.ToDecimal(text6);
				num4 = num23 / 100m;
			}
			if (gstmethod == "Including")
			{
				if (d9 > 0m)
				{
					decimal num24 = (Convert.ToDecimal(d9) - CreditNote.RedeemShare(num15, d9, bandTotal)) * Convert.ToDecimal(text7);
					num5 = num24 / 118m;
				}
			}
			else if (gstmethod == "Excluding" && d9 > 0m)
			{
				decimal num25 = (Convert.ToDecimal(d9) - CreditNote.RedeemShare(num15, d9, bandTotal)) * Convert.ToDecimal(text7);
				num5 = num25 / 100m;
			}
			if (gstmethod == "Including")
			{
				if (d11 > 0m)
				{
					decimal num26 = (Convert.ToDecimal(d11) - CreditNote.RedeemShare(num15, d11, bandTotal)) * Convert.ToDecimal(text8);
					num6 = num26 / 128m;
				}
			}
			else if (gstmethod == "Excluding" && d11 > 0m)
			{
				decimal num27 = (Convert.ToDecimal(d11) - CreditNote.RedeemShare(num15, d11, bandTotal)) * Convert.ToDecimal(text8);
				num6 = num27 / 100m;
			}
			// The central and state halves are equal, so one sum fills both fields.
			decimal num28 = num3 + num4 + num5 + num6;
			Totsgst_txt.Text = num28.ToString("0.00");
			Totcgst_txt.Text = num28.ToString("0.00");
			if (gstmethod == "Including")
			{
				// The taxable amount is recovered as net minus both tax halves. Tottaxable_txt
				// then also has the discount taken off, although net already excludes it.
				decimal value5 = Convert.ToDecimal(NetAmount_txt.Text) - (Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text));
				FinalTaxableAmt_txt.Text = value5.ToString("0.00");
				// Tottaxable_txt is overwritten here. In the "Excluding" method that field is the
				// input base, so pressing Enter again in that mode would read this changed value.
				decimal value6 = Convert.ToDecimal(FinalTaxableAmt_txt.Text) - Convert.ToDecimal(Discount_txt.Text);
				Tottaxable_txt.Text = value6.ToString("0.00");
			}
			else
			{
				// In the "Excluding" method the net adds both tax halves to the discounted taxable
				// amount written above. For example, 900 + 22.50 + 22.50 = 945.00.
				decimal num29 = Convert.ToDecimal(FinalTaxableAmt_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text);
				NetAmount_txt.Text = num29.ToString("0.00");
				FinalAmount_txt.Text = num29.ToString("0.00");
				Total_lbl.Text = num29.ToString("0.00");
				Balance_lbl.Text = num29.ToString("0.00");
			}
			PaidAmount_txt.Focus();
		}
	}

	private void print3Inch_PrintPage(object sender, PrintPageEventArgs e)
	{
		int num = 1;
		int num2 = 1;
		// The vertical position where item rows begin. It sits below the header block, whose last
		// text row is at 175.
		int num3 = 205;
		Bitmap image = Properties.Resources.ixderiosilks;
		Image image2 = image;
		e.Graphics.DrawString("Demo Textiles", new Font("TimesNewRoman", 17f, FontStyle.Bold), Brushes.Black, new Point(35, 15));
		e.Graphics.DrawString(address, new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(10, 45));
		e.Graphics.DrawString(shopcontact, new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(25, 65));
		e.Graphics.DrawString(gstno, new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(5, 85));
		e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, 100));
		e.Graphics.DrawString("BillNo :", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(5, 115));
		e.Graphics.DrawString(serialno, new Font("Calibri", 14f, FontStyle.Bold), Brushes.Black, new Point(50, 113));
		e.Graphics.DrawString("Time :", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(165, 140));
		DateTime now = DateTime.Now;
		string s = now.ToLongTimeString();
		e.Graphics.DrawString(s, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(205, 140));
		e.Graphics.DrawString("Date   :", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(5, 140));
		// The bill date comes from the picker's text, while the time is the moment of printing. A
		// back-dated bill therefore shows the current time.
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
		// The loop starts from the field i, not a local. It is reset to 0 only at the end of this
		// handler, so i must be 0 before printing begins.
		for (; i < dataGridView1.Rows.Count; i++)
		{
			e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 160f, num3, format);
			string text = dataGridView1[4, i].Value.ToString();
			decimal num4 = Convert.ToDecimal(text);
			// A quantity that is not positive is shown with its first character, the sign, dropped
			// and a trailing "-". For example, "-2" prints as "2-". Zero takes this branch too and
			// loses its first digit.
			if (num4 > 0m)
			{
				e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 210f, num3, format);
			}
			else
			{
				string text2 = text.Remove(0, 1);
				e.Graphics.DrawString(text2.ToString() + "-", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 210f, num3, format);
			}
			string s6 = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
			double num5 = Convert.ToDouble(s6);
			string s2 = num5.ToString("0.00");
			string text3 = dataGridView1[8, i].Value.ToString();
			decimal num6 = Convert.ToDecimal(text3);
			if (num6 > 0m)
			{
				e.Graphics.DrawString(s2, new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 280f, num3, format);
			}
			else
			{
				// Same trailing-minus layout for the amount column. The raw Value string is used
				// here, not the formatted one.
				string text4 = text3.Remove(0, 1);
				e.Graphics.DrawString(text4 + "-", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 280f, num3, format);
			}
			s = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
			// Item names are cut to 14 characters to fit the 3-inch width.
			e.Graphics.DrawString(s.Substring(0, Math.Min(14, s.Length)), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(35, num3));
			e.Graphics.DrawString(num.ToString(), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 25f, num3, format);
			string s3 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
			decimal num7 = Convert.ToDecimal(s3);
			if (num7 != 0m)
			{
				e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8f, FontStyle.Bold), Brushes.Black, new Point(5, num3 + 15));
				string s4 = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
				double num8 = Convert.ToDouble(s4);
				string s5 = num8.ToString("0.00");
				e.Graphics.DrawString(s5 + "-", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 280f, num3 + 15, format);
			}
			num2++;
			num++;
			// A row with an item discount prints an extra line, so it advances 30 units instead of
			// 25.
			num3 = ((num7 != 0m) ? (num3 + 30) : (num3 + 25));
		}
		decimal num11 = default(decimal);
		for (int j = 0; j < dataGridView1.Rows.Count; j++)
		{
			num11 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[8].Value);
		}
		string value = num11.ToString();
		decimal num12 = Convert.ToDecimal(value);
		decimal num13 = default(decimal);
		for (int k = 0; k < dataGridView1.Rows.Count; k++)
		{
			num13 += Convert.ToDecimal(dataGridView1.Rows[k].Cells[6].Value);
		}
		string value2 = num13.ToString();
		decimal num14 = Convert.ToDecimal(value2);
		e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, num3));
		// The assignment inside the argument moves the print position down by 15. The following
		// lines are placed relative to this new value.
		e.Graphics.DrawString(num12.ToString("0.00"), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, 280f, num3 = num3 + 15, format);
		e.Graphics.DrawString("-------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(230, num3 + 15));
		e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 13f, FontStyle.Bold), Brushes.Black, new Point(3, num3));
		if (num14 != 0m)
		{
			e.Graphics.DrawString("Item Discount : -" + num14.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(3, num3 + 20));
		}
		e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 13f, FontStyle.Bold), Brushes.Black, new Point(3, num3 = num3 + 40));
		e.Graphics.DrawString("-------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(230, num3 + 20));
		e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, 280f, num3 = num3 + 10, format);
		// The discount line is skipped when the box is empty or holds exactly "0". A value like
		// "0.00" still prints. Because of the outer check, the inner empty check never runs.
		if (Discount_txt.Text != "" && Discount_txt.Text != "0")
		{
			if (Discount_txt.Text == "")
			{
				Discount_txt.Text = "0.00";
			}
			double num15 = Convert.ToDouble(Discount_txt.Text);
			e.Graphics.DrawString("Discount Amount -: " + num15.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(3, num3 = num3 + 25));
		}
		e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 20f, FontStyle.Bold), Brushes.Black, new Point(40, num3 = num3 + 25));
		// An empty paid box is set to "0.00" on the form itself, not just on the receipt, so it is
		// no longer empty after printing.
		if (PaidAmount_txt.Text == "")
		{
			PaidAmount_txt.Text = "0.00";
		}
		double num16 = Convert.ToDouble(PaidAmount_txt.Text);
		e.Graphics.DrawString("Paid Amount : " + num16.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(8, num3 = num3 + 30));
		if (BalanceAmoount_txt.Text == "")
		{
			BalanceAmoount_txt.Text = "0.00";
		}
		// The balance is parsed, which throws on non-numeric text, but it is never printed.
		double num17 = Convert.ToDouble(BalanceAmoount_txt.Text);
		// The redeemed amount appears only when checkBox2 is ticked. It is printed as the raw text
		// from the box.
		if (checkBox2.Checked)
		{
			e.Graphics.DrawString("Redeem Amount-:" + RedeemDis_txt.Text, new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(8, num3 = num3 + 25));
		}
		e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, num3 = num3 + 25));
		e.Graphics.DrawString("***THANK YOU - COME AGAIN ***", new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(25, num3 = num3 + 10));
		e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, num3 = num3 + 10));
		e.Graphics.DrawString("Technology Partner - Demo Software- +91 9000000000", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(10, num3 = num3 + 15));
		// Resetting i lets the next print start from the first row. Without it a reprint would
		// skip every item row.
		i = 0;
		num2 = 1;
	}
}
