/*
 * Draws one sales receipt onto a narrow print page when printDocument3 raises PrintPage. The
 * header comes from a logo row in SalesPrintLogo_tbl and from shop fields such as shopname, which
 * are read after shopinfo and BankDetails run. The bill number, date, customer and totals come
 * from the form's text boxes, and the item rows come from dataGridView1. Two vertical cursors
 * place everything: y for the header and rowY for the item table and footer, and rowY only ever
 * moves down. The form field i walks the grid rows and goes back to 0 at the end and on any
 * exception. When mrpstatus and mrpprintstatus are both "True", a compact layout with an MRP
 * column and a savings line is used.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace SalesShop.Sales
{
	public partial class SalesForm : Form
	{
		/// <summary>
		/// Every element is drawn in this one call, and e.HasMorePages is never set here, so the
		/// job ends after this page whatever the number of grid rows. An exception from parsing a
		/// cell or text box, or from either database read, stops drawing at that point and is
		/// reported in a message box.
		/// </summary>
		private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				// serial is the S.No printed beside each item. It counts from 1 here and is not
				// taken from the grid index.
				int serial = 1;
				int printedRows = 1;
				// y is the header's vertical cursor. When no logo row exists it stays at 10, so
				// the shop name starts near the top edge.
				int y = 10;
				// shopinfo and BankDetails run first, before shopname, doorno, address and the
				// other shop fields are read for the header.
				this.shopinfo();
				this.BankDetails();
				string shopNameWithLogo = "";
				string imgWidth = "";
				string imgHeight = "";
				string logoAdjust = "0";
				// Only the first row returned is used. Its Shopnamewithlogo, ImgWidth, ImgHeight
				// and Printheightlogoadjustno columns are read as text and parsed further down.
				string commandText = "select * from SalesPrintLogo_tbl ";
				SqlCommand sqlCommand = new SqlCommand(commandText, DataBase.con);
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				if (sqlDataReader.Read())
				{
					// The Logo column is cast straight to a byte array, so a NULL logo in that row
					// throws and control lands in the catch.
					byte[] buffer = (byte[])sqlDataReader["Logo"];
					shopNameWithLogo = sqlDataReader["Shopnamewithlogo"].ToString();
					imgWidth = sqlDataReader["ImgWidth"].ToString();
					imgHeight = sqlDataReader["ImgHeight"].ToString();
					logoAdjust = sqlDataReader["Printheightlogoadjustno"].ToString();
					using (MemoryStream memoryStream = new MemoryStream(buffer))
					{
						// Image.FromStream needs its stream to stay open for the image's lifetime,
						// so the image is copied into a new Bitmap. The temporary image and the
						// MemoryStream can then be disposed while logoimg keeps a usable copy.
						using (Image tmp = Image.FromStream(memoryStream)) this.logoimg = new Bitmap(tmp);
					}
					float logoWidth = float.Parse(imgWidth);
					// The logo is centred horizontally. With a printable width of 280 and an
					// ImgWidth of 120, logoLeft is (280 - 120) / 2 = 80. ImgWidth must parse as a
					// float or this throws.
					float logoLeft = (e.PageSettings.PrintableArea.Width - logoWidth) / 2f;
					int logoX = Convert.ToInt16(logoLeft);
					Image logo = this.logoimg;
					e.Graphics.DrawImage(logo, logoX, 10);
					// The header cursor moves below the logo using the stored ImgHeight rather
					// than the bitmap's own height. For an ImgHeight of 80, y becomes 90.
					y = 10 + Convert.ToInt16(imgHeight);
				}
				else
				{
					// With no logo row the shop-name-with-logo flag is forced to "No", so the
					// adjustment below is skipped.
					imgWidth = "0";
					imgHeight = "0";
					shopNameWithLogo = "No";
					y = 10;
				}
				// When the name is meant to sit with the logo, y is pulled back up by
				// Printheightlogoadjustno. For y = 90 and an adjustment of 20, the name starts at
				// 70.
				if (shopNameWithLogo == "Yes")
				{
					y -= Convert.ToInt16(logoAdjust);
				}
				// The name length picks the font size: 16 characters or more gives 11pt Cambria,
				// and shorter names get 16pt. The length is computed even when shopname is empty,
				// and it also sets the gap to the address line below.
				string nameLengthText = this.shopname.Length.ToString();
				decimal nameLength = Convert.ToDecimal(nameLengthText);
				if (this.shopname != "")
				{
					if (nameLength >= 16m)
					{
						Font font = new Font("Cambria", 11f, FontStyle.Bold);
						// Text is centred the same way as the logo: (printable width - measured
						// text width) / 2, converted to a short. Text wider than the page
						// therefore gets a negative x.
						float textWidth = e.Graphics.MeasureString(this.shopname, font).Width;
						float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
						int textX = Convert.ToInt16(left);
						e.Graphics.DrawString(this.shopname, new Font("Cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y));
					}
					else
					{
						// For example, "Green Mart" has 10 characters, so it is drawn at 16pt.
						Font font = new Font("Cambria", 16f, FontStyle.Bold);
						float textWidth = e.Graphics.MeasureString(this.shopname, font).Width;
						float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
						int textX = Convert.ToInt16(left);
						e.Graphics.DrawString(this.shopname, new Font("Cambria", 16f, FontStyle.Bold), Brushes.Black, new Point(textX, y));
					}
				}
				// These three checks cover the combinations where at least one of doorno and
				// address is set, and at most one of them runs. The line is placed 23 below an
				// 11pt name and 27 below a 16pt name, so the gap follows the name's font size.
				if (this.doorno != "" && this.address != "")
				{
					if (nameLength >= 16m)
					{
						Font font = new Font("Calibri", 11f, FontStyle.Bold);
						float textWidth = e.Graphics.MeasureString(this.doorno + ", " + this.address, font).Width;
						float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
						int textX = Convert.ToInt16(left);
						e.Graphics.DrawString(this.doorno + ", " + this.address, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y += 23));
					}
					else
					{
						Font font = new Font("Calibri", 11f, FontStyle.Bold);
						float textWidth = e.Graphics.MeasureString(this.doorno + ", " + this.address, font).Width;
						float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
						int textX = Convert.ToInt16(left);
						e.Graphics.DrawString(this.doorno + ", " + this.address, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y += 27));
					}
				}
				if (this.doorno != "" && this.address == "")
				{
					if (nameLength >= 16m)
					{
						Font font = new Font("Calibri", 11f, FontStyle.Bold);
						float textWidth = e.Graphics.MeasureString(this.doorno + ", " + this.address, font).Width;
						float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
						int textX = Convert.ToInt16(left);
						e.Graphics.DrawString(this.doorno + ", " + this.address, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y += 23));
					}
					else
					{
						Font font = new Font("Calibri", 11f, FontStyle.Bold);
						// With only a door number and a short name, doorno is printed on its own.
						float textWidth = e.Graphics.MeasureString(this.doorno, font).Width;
						float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
						int textX = Convert.ToInt16(left);
						e.Graphics.DrawString(this.doorno, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y += 27));
					}
				}
				if (this.doorno == "" && this.address != "")
				{
					if (nameLength >= 16m)
					{
						Font font = new Font("Calibri", 11f, FontStyle.Bold);
						float textWidth = e.Graphics.MeasureString(this.doorno + ", " + this.address, font).Width;
						float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
						int textX = Convert.ToInt16(left);
						e.Graphics.DrawString(this.doorno + ", " + this.address, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y += 23));
					}
					else
					{
						Font font = new Font("Calibri", 11f, FontStyle.Bold);
						// With only an address and a short name, address is printed on its own.
						float textWidth = e.Graphics.MeasureString(this.address, font).Width;
						float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
						int textX = Convert.ToInt16(left);
						e.Graphics.DrawString(this.address, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y += 27));
					}
				}
				// area2, the place/pincode line, the contact and the GSTIN each add 17 to y. Each
				// is skipped when its text is empty.
				if (this.area2 != "")
				{
					Font font = new Font("Calibri", 11f, FontStyle.Bold);
					float textWidth = e.Graphics.MeasureString(this.area2, font).Width;
					float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
					int textX = Convert.ToInt16(left);
					e.Graphics.DrawString(this.area2, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y += 17));
				}
				// This line is printed if either part is set, with the two parts joined by " - ".
				if (this.place != "" || this.pincode != "")
				{
					Font font = new Font("Calibri", 11f, FontStyle.Bold);
					float textWidth = e.Graphics.MeasureString(this.place + " - " + this.pincode, font).Width;
					float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
					int textX = Convert.ToInt16(left);
					e.Graphics.DrawString(this.place + " - " + this.pincode, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y += 17));
				}
				if (this.shopcontact != "")
				{
					Font font = new Font("Calibri", 11f, FontStyle.Bold);
					float textWidth = e.Graphics.MeasureString("Contact :" + this.shopcontact, font).Width;
					float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
					int textX = Convert.ToInt16(left);
					e.Graphics.DrawString("Contact :" + this.shopcontact, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y += 17));
				}
				// A GSTIN of "" or "0" is treated as absent.
				if (!(this.gstno == "") && !(this.gstno == "0"))
				{
					Font font = new Font("Calibri", 11f, FontStyle.Bold);
					float textWidth = e.Graphics.MeasureString("GSTIN : " + this.gstno, font).Width;
					float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
					int textX = Convert.ToInt16(left);
					e.Graphics.DrawString("GSTIN : " + this.gstno, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(textX, y += 17));
				}
				// Separator lines are a fixed dash string drawn from x 0. The page edge cuts off
				// whatever does not fit.
				e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, y += 15));
				e.Graphics.DrawString("BillNo :", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(5, y += 13));
				// The bill number is printed at 20pt under its label. The time is then drawn at y
				// - 10 on the right, which puts it level with the BillNo label without moving the
				// cursor.
				e.Graphics.DrawString(this.serialno, new Font("Calibri", 20f, FontStyle.Bold), Brushes.Black, new Point(5, y += 13));
				DateTime now = DateTime.Now;
				// The time is the current clock time when the page is drawn, in the system's long
				// time format. The date, by contrast, comes from dateTimePicker1.
				string timeText = now.ToLongTimeString();
				e.Graphics.DrawString("Time : " + timeText, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(165, y - 10));
				// The picker's text is parsed back with the current culture and reprinted as
				// dd/MM/yyyy.
				now = Convert.ToDateTime(this.dateTimePicker1.Text);
				e.Graphics.DrawString("Date : " + now.ToString("dd/MM/yyyy"), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(165, y += 15));
				e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, y += 12));
				// The customer block and its closing separator appear only when a customer name is
				// entered. The contact line also needs Contact_txt to have text.
				if (this.CustomerName_txt.Text != "")
				{
					e.Graphics.DrawString("Customer : " + this.CustomerName_txt.Text, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(5, y += 13));
					if (this.Contact_txt.Text != "")
					{
						e.Graphics.DrawString("Contact    : " + this.Contact_txt.Text, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(5, y += 17));
					}
					e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, y += 10));
				}
				// Both flags are compared as the text "True". Only then does the header use 7pt
				// Tahoma, with an MRP column between Item and Price, and the item rows below draw
				// into the same set of columns.
				if (this.mrpstatus == "True" && this.mrpprintstatus == "True")
				{
					e.Graphics.DrawString("SNo", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, new Point(3, y += 12));
					e.Graphics.DrawString("Item", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, new Point(30, y));
					e.Graphics.DrawString("MRP", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, new Point(120, y));
					e.Graphics.DrawString("Price", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, new Point(164, y));
					e.Graphics.DrawString("Qty", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, new Point(198, y));
					e.Graphics.DrawString("Amount", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, new Point(233, y));
				}
				else
				{
					e.Graphics.DrawString("SNo", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(3, y += 12));
					e.Graphics.DrawString("Item", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(45, y));
					e.Graphics.DrawString("Price", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(140, y));
					e.Graphics.DrawString("Qty", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(190, y));
					e.Graphics.DrawString("Amount", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(225, y));
				}
				e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, y += 12));
				// rowY takes over from y as the cursor for item rows, starting 14 below the header
				// separator.
				int rowY = y + 14;
				if (this.mrpstatus == "True" && this.mrpprintstatus == "True")
				{
					// The loop starts at the current value of the form field i, not at 0, and runs
					// to the last grid row.
					while (this.i < this.dataGridView1.Rows.Count)
					{
						// Cell 3 is the row's price. Numbers are drawn at a fixed x using
						// this.format, the form's StringFormat, which decides how the text sits
						// relative to that x.
						e.Graphics.DrawString(this.dataGridView1.Rows[this.i].Cells[3].FormattedValue.ToString(), new Font("Calibri (Body)", 7f, FontStyle.Regular), Brushes.Black, 190f, (float)rowY, this.format);
						decimal mrp = Convert.ToDecimal(this.dataGridView1.Rows[this.i].Cells["mrpamount"].FormattedValue.ToString());
						string mrpText = mrp.ToString("0.00");
						e.Graphics.DrawString(mrpText, new Font("Calibri (Body)", 7f, FontStyle.Regular), Brushes.Black, 148f, (float)rowY, this.format);
						// The sign of the quantity is read from the cell's raw Value. A negative
						// quantity is printed with its minus moved to the end: "-2" drops its
						// first character and becomes "2-".
						string qtyText = this.dataGridView1[4, this.i].Value.ToString();
						decimal qty = Convert.ToDecimal(qtyText);
						if (qty > 0m)
						{
							e.Graphics.DrawString(this.dataGridView1.Rows[this.i].Cells[4].FormattedValue.ToString(), new Font("Calibri (Body)", 7f, FontStyle.Regular), Brushes.Black, 210f, (float)rowY, this.format);
						}
						else
						{
							string absQty = qtyText.Remove(0, 1);
							e.Graphics.DrawString(absQty.ToString() + "-", new Font("Calibri (Body)", 7f, FontStyle.Regular), Brushes.Black, 210f, (float)rowY, this.format);
						}
						// Positive amounts use the formatted value from cell 8 with two decimals.
						// Negative amounts reuse the raw Value text, so "-45.5" prints as "45.5-".
						string amountText = this.dataGridView1.Rows[this.i].Cells[8].FormattedValue.ToString();
						double amount = Convert.ToDouble(amountText);
						string amountFormatted = amount.ToString("0.00");
						string amountRaw = this.dataGridView1[8, this.i].Value.ToString();
						decimal amountValue = Convert.ToDecimal(amountRaw);
						if (amountValue > 0m)
						{
							e.Graphics.DrawString(amountFormatted, new Font("Calibri (Body)", 7f, FontStyle.Regular), Brushes.Black, 280f, (float)rowY, this.format);
						}
						else
						{
							string absAmount = amountRaw.Remove(0, 1);
							e.Graphics.DrawString(absAmount + "-", new Font("Calibri (Body)", 7f, FontStyle.Regular), Brushes.Black, 280f, (float)rowY, this.format);
						}
						// Item names are cut to their first 14 characters to fit the column, and
						// Math.Min keeps shorter names whole. For example, "Chocolate Biscuits"
						// prints as "Chocolate Bisc".
						string itemName = this.dataGridView1.Rows[this.i].Cells[2].FormattedValue.ToString();
						e.Graphics.DrawString(itemName.Substring(0, Math.Min(14, itemName.Length)), new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(30, rowY));
						e.Graphics.DrawString(serial.ToString(), new Font("Calibri (Body)", 7f, FontStyle.Regular), Brushes.Black, 22f, (float)rowY, this.format);
						string discountText = this.dataGridView1.Rows[this.i].Cells[7].FormattedValue.ToString();
						decimal discountPercent = Convert.ToDecimal(discountText);
						if (discountPercent != 0m)
						{
							e.Graphics.DrawString("DISCOUNT :" + this.dataGridView1.Rows[this.i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri (Body)", 7f, FontStyle.Regular), Brushes.Black, new Point(5, rowY + 15));
							string discountAmountText = this.dataGridView1.Rows[this.i].Cells[6].FormattedValue.ToString();
							double discountAmount = Convert.ToDouble(discountAmountText);
							string discountFormatted = discountAmount.ToString("0.00");
							e.Graphics.DrawString(discountFormatted + "-", new Font("Calibri (Body)", 7f, FontStyle.Regular), Brushes.Black, 280f, (float)(rowY + 15), this.format);
						}
						this.i++;
						printedRows++;
						serial++;
						// Rows with a discount line advance 30 instead of 25, so the next item
						// clears that line.
						if (discountPercent != 0m)
						{
							rowY += 30;
						}
						else
						{
							rowY += 25;
						}
					}
				}
				else
				{
					// Without the MRP layout, the same cells are drawn in 9pt Calibri bold, with
					// no MRP column and at x positions matching the five-column header.
					while (this.i < this.dataGridView1.Rows.Count)
					{
						e.Graphics.DrawString(this.dataGridView1.Rows[this.i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 175f, (float)rowY, this.format);
						string qtyText = this.dataGridView1[4, this.i].Value.ToString();
						decimal qty = Convert.ToDecimal(qtyText);
						if (qty > 0m)
						{
							e.Graphics.DrawString(this.dataGridView1.Rows[this.i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 210f, (float)rowY, this.format);
						}
						else
						{
							string absQty = qtyText.Remove(0, 1);
							e.Graphics.DrawString(absQty.ToString() + "-", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 210f, (float)rowY, this.format);
						}
						string amountText = this.dataGridView1.Rows[this.i].Cells[8].FormattedValue.ToString();
						double amount = Convert.ToDouble(amountText);
						string amountFormatted = amount.ToString("0.00");
						string amountRaw = this.dataGridView1[8, this.i].Value.ToString();
						decimal amountValue = Convert.ToDecimal(amountRaw);
						if (amountValue > 0m)
						{
							e.Graphics.DrawString(amountFormatted, new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 280f, (float)rowY, this.format);
						}
						else
						{
							string absAmount = amountRaw.Remove(0, 1);
							e.Graphics.DrawString(absAmount + "-", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 280f, (float)rowY, this.format);
						}
						string itemName = this.dataGridView1.Rows[this.i].Cells[2].FormattedValue.ToString();
						e.Graphics.DrawString(itemName.Substring(0, Math.Min(14, itemName.Length)), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(35, rowY));
						e.Graphics.DrawString(serial.ToString(), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 25f, (float)rowY, this.format);
						string discountText = this.dataGridView1.Rows[this.i].Cells[7].FormattedValue.ToString();
						decimal discountPercent = Convert.ToDecimal(discountText);
						if (discountPercent != 0m)
						{
							e.Graphics.DrawString("DISCOUNT :" + this.dataGridView1.Rows[this.i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8f, FontStyle.Bold), Brushes.Black, new Point(5, rowY + 15));
							string discountAmountText = this.dataGridView1.Rows[this.i].Cells[6].FormattedValue.ToString();
							double discountAmount = Convert.ToDouble(discountAmountText);
							string discountFormatted = discountAmount.ToString("0.00");
							e.Graphics.DrawString(discountFormatted + "-", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, 280f, (float)(rowY + 15), this.format);
						}
						this.i++;
						printedRows++;
						serial++;
						if (discountPercent != 0m)
						{
							rowY += 30;
						}
						else
						{
							rowY += 25;
						}
					}
				}
				// The savings shown later are recomputed over every grid row, independent of i.
				// For each row the saving is (mrp - unit price) × quantity, counted only when
				// positive. An MRP of 50, a price of 45 and a quantity of 2 add 10, while a row
				// priced above its MRP adds nothing.
				decimal saleValue = default(decimal);
				decimal mrpValue = default(decimal);
				decimal savings = default(decimal);
				decimal difference = default(decimal);
				for (int row = 0; row < this.dataGridView1.Rows.Count; row++)
				{
					saleValue = Convert.ToDecimal(this.dataGridView1.Rows[row].Cells["unitprice"].Value) * Convert.ToDecimal(this.dataGridView1.Rows[row].Cells["quantity"].Value);
					mrpValue = Convert.ToDecimal(this.dataGridView1.Rows[row].Cells["mrpamount"].Value) * Convert.ToDecimal(this.dataGridView1.Rows[row].Cells["quantity"].Value);
					difference = Convert.ToDecimal(mrpValue) - Convert.ToDecimal(saleValue);
					if (difference > 0m)
					{
						savings += difference;
					}
				}
				decimal grossTotal = default(decimal);
				// The gross total is price (cell 3) × quantity (cell 4) summed over all rows, and
				// the item discount is the sum of cell 6. The net total is their difference: rows
				// of 100 × 2 and 50 × 1 with discounts totalling 10 give 250 - 10 = 240.
				for (int row = 0; row < this.dataGridView1.Rows.Count; row++)
				{
					grossTotal += Convert.ToDecimal(this.dataGridView1.Rows[row].Cells[3].Value) * Convert.ToDecimal(this.dataGridView1.Rows[row].Cells[4].Value);
				}
				string grossText = grossTotal.ToString();
				decimal gross = Convert.ToDecimal(grossText);
				decimal itemDiscountSum = default(decimal);
				for (int row = 0; row < this.dataGridView1.Rows.Count; row++)
				{
					itemDiscountSum += Convert.ToDecimal(this.dataGridView1.Rows[row].Cells[6].Value);
				}
				string itemDiscountText = itemDiscountSum.ToString();
				decimal itemDiscount = Convert.ToDecimal(itemDiscountText);
				decimal netTotal = gross - itemDiscount;
				// rowY is now below the last item. The net total sits 15 lower at the right, on
				// the same line as Total Items at the left, with a short rule underneath.
				e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, rowY));
				e.Graphics.DrawString(netTotal.ToString("0.00"), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, 280f, (float)(rowY += 15), this.format);
				e.Graphics.DrawString("-------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(230, rowY + 15));
				e.Graphics.DrawString("Total Items : " + this.NoOfItems_txt.Text, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(3, rowY));
				e.Graphics.DrawString("Total Qty   : " + this.TotQty_txt.Text, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(3, rowY += 19));
				decimal amountSum = default(decimal);
				// Total Amount sums the per-row amounts in cell 8. It is printed only in the
				// discount block below.
				for (int row = 0; row < this.dataGridView1.Rows.Count; row++)
				{
					amountSum += Convert.ToDecimal(this.dataGridView1.Rows[row].Cells[8].Value);
				}
				string amountSumText = amountSum.ToString();
				decimal totalAmount = Convert.ToDecimal(amountSumText);
				decimal billDiscount = this.Discount_txt.Text == "" ? 0m : Convert.ToDecimal(this.Discount_txt.Text);
				// The total-amount and item-discount lines appear only when some discount applies.
				// An empty Discount_txt counts as no bill discount.
				if (itemDiscount != 0m || billDiscount != 0m)
				{
					e.Graphics.DrawString("Total Amount : " + totalAmount.ToString("0.00"), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(3, rowY += 19));
					if (itemDiscount != 0m)
					{
						e.Graphics.DrawString("Item Discount : -" + itemDiscount.ToString("0.00"), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(3, rowY += 25));
					}
				}
				string gstPrint = "";
				// The GST print flag comes from the Sales row of GstDetails_tbl. If no such row
				// exists, gstPrint stays empty and the tax lines are skipped.
				string cmdText = "select * from GstDetails_tbl where name = 'Sales'";
				SqlCommand gstCommand = new SqlCommand(cmdText, DataBase.con);
				SqlDataReader gstReader = gstCommand.ExecuteReader();
				if (gstReader.Read())
				{
					gstPrint = gstReader["gstprint"].ToString();
				}
				// The bill discount line is printed only when Discount_txt is neither empty nor
				// "0".
				if (this.Discount_txt.Text != "" & this.Discount_txt.Text != "0")
				{
					if (this.Discount_txt.Text == "")
					{
						this.Discount_txt.Text = "0.00";
					}
					double discountValue = Convert.ToDouble(this.Discount_txt.Text);
					e.Graphics.DrawString("Discount Amount : -" + discountValue.ToString("0.00"), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(3, rowY += 25));
				}
				// Taxable, CGST and SGST appear together only when GST printing is on and
				// Totcgst_txt is above zero. The first line sits 7 below the previous line and
				// each of the others 15 lower. Totcgst_txt must parse, or the catch stops the
				// page.
				if (gstPrint == "True")
				{
					decimal totalCgst = Convert.ToDecimal(this.Totcgst_txt.Text);
					if (totalCgst > 0m)
					{
						e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(this.FinalTaxableAmt_txt.Text).ToString("0.00"), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, 280f, (float)(rowY += 7), this.format);
						e.Graphics.DrawString("CGST   : " + this.Totcgst_txt.Text, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, 280f, (float)(rowY += 15), this.format);
						e.Graphics.DrawString("SGST   : " + this.Totsgst_txt.Text, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, 280f, (float)(rowY += 15), this.format);
					}
				}
				// Savings are printed only in the MRP layout, and only when they are positive.
				if (savings > 0m && this.mrpstatus == "True" && this.mrpprintstatus == "True")
				{
					e.Graphics.DrawString("TodaySavings ₹: " + savings.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Bold), Brushes.Black, new Point(5, rowY += 20));
				}
				decimal finalAmount = Convert.ToDecimal(this.FinalAmount_txt.Text);
				Font totalFont = new Font("Cambria", 17f, FontStyle.Bold);
				float totalWidth = e.Graphics.MeasureString("Total :" + Math.Round(finalAmount).ToString("0.00"), totalFont).Width;
				float totalLeft = (e.PageSettings.PrintableArea.Width - totalWidth) / 2f;
				int totalX = Convert.ToInt16(totalLeft);
				// The grand total is FinalAmount_txt rounded to a whole number with the default
				// banker's rounding. So 122.5 prints as ₹122.00 and 123.5 prints as ₹124.00.
				e.Graphics.DrawString("Total :₹" + Math.Round(finalAmount).ToString("0.00"), new Font("Cambria", 17f, FontStyle.Bold), Brushes.Black, new Point(totalX, rowY += 25));
				if (this.PaidAmount_txt.Text == "")
				{
					this.PaidAmount_txt.Text = "0.00";
				}
				double paidAmount = Convert.ToDouble(this.PaidAmount_txt.Text);
				if (this.BalanceAmoount_txt.Text == "")
				{
					this.BalanceAmoount_txt.Text = "0.00";
				}
				double balanceAmount = Convert.ToDouble(this.BalanceAmoount_txt.Text);
				// The redeem and points lines need both a customer name and a redeem reference.
				// The count and final fields are printed as they stand.
				if (this.CustomerName_txt.Text != "" && this.RedeemRef_txt.Text != "")
				{
					e.Graphics.DrawString("Redeem Amount   : " + this.RedeemDis_txt.Text, new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(8, rowY += 33));
					e.Graphics.DrawString("Current Bill Point  : " + this.count.ToString(), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(8, rowY += 17));
					e.Graphics.DrawString("Total Earn Point    : " + this.final.ToString(), new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(8, rowY += 17));
				}
				// The terms block is drawn only when Description1 has text.
				if (this.Description1 != "")
				{
					e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, rowY += 26));
					e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(5, rowY += 22));
					if (this.Description1 != "")
					{
						Graphics graphics = e.Graphics;
						// Text containing any character in the Unicode block U+0B80 to U+0BFF is
						// set at 7pt instead of 9pt. MeasureString with a width of 280 returns the
						// wrapped size, and drawing into that rectangle makes the text wrap at the
						// same width.
						float emSize = this.Description1.Any((char c) => c >= '\u0b80' && c <= '\u0bff') ? 7f : 9f;
						SizeF textSize = graphics.MeasureString(this.Description1, new Font(new FontFamily("Cambria"), emSize, FontStyle.Bold), 280);
						graphics.DrawString(this.Description1, new Font(new FontFamily("Cambria"), emSize, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(5f, (float)(rowY += 22)), textSize), StringFormat.GenericTypographic);
						// Past the terms the cursor moves by a fixed amount, plus 15 more when the
						// text is longer than 100 characters.
						int length = this.Description1.Length;
						if (length > 100)
						{
							rowY += 15;
						}
					}
				}
				e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, rowY += 30));
				// qrstatus wins over qramtstatus: when both are "True", only the QR without an
				// amount is drawn. Both variants encode a UPI payment URI built from UPI and
				// MerchantName.
				if (this.qrstatus == "True")
				{
					// GetGraphic(2) makes each QR module 2 pixels wide, and the bitmap is centred
					// using its own width. rowY then skips 60 past the code before the separator.
					QRCodeGenerator qrGenerator = new QRCodeGenerator();
					QRCodeData qrData = qrGenerator.CreateQrCode("upi://pay?pa=" + this.UPI + "&pn=" + this.MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
					QRCode qrCode = new QRCode(qrData);
					Bitmap bitmap = qrCode.GetGraphic(2);
					float pageWidth = e.PageSettings.PrintableArea.Width;
					float qrWidth = (float)bitmap.Width;
					float qrX = (pageWidth - qrWidth) / 2f;
					e.Graphics.DrawImage(bitmap, qrX, (float)(rowY += 10));
					rowY += 60;
					e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, rowY += 20));
				}
				else if (this.qramtstatus == "True")
				{
					// This variant adds the currency and the bill amount from FinalAmount_txt,
					// unrounded. It leaves 70 rather than 60 of space after the image.
					decimal qrAmount = Convert.ToDecimal(this.FinalAmount_txt.Text);
					QRCodeGenerator qrGenerator = new QRCodeGenerator();
					QRCodeData qrData = qrGenerator.CreateQrCode(string.Concat(new string[]
					{
						"upi://pay?pa=",
						this.UPI,
						"&pn=",
						this.MerchantName,
						"&am=",
						qrAmount.ToString(),
						"&cu=INR"
					}), QRCodeGenerator.ECCLevel.Q);
					QRCode qrCode = new QRCode(qrData);
					Bitmap bitmap = qrCode.GetGraphic(2);
					float pageWidth = e.PageSettings.PrintableArea.Width;
					float qrWidth = (float)bitmap.Width;
					float qrX = (pageWidth - qrWidth) / 2f;
					e.Graphics.DrawImage(bitmap, qrX, (float)(rowY += 10));
					rowY += 70;
					e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, rowY += 20));
				}
				Font thanksFont = new Font("Calibri", 10f, FontStyle.Bold);
				float thanksWidth = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", thanksFont).Width;
				float thanksLeft = (e.PageSettings.PrintableArea.Width - thanksWidth) / 2f;
				int thanksX = Convert.ToInt16(thanksLeft);
				// The closing line is centred on its measured width, 12 below the last line drawn.
				e.Graphics.DrawString("***THANK YOU COME AGAIN ***", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(thanksX, rowY += 12));
				// When techpartner is "True", a fixed 7pt credit line is centred at the foot of
				// the receipt.
				if (this.techpartner == "True")
				{
					Font partnerFont = new Font("Calibri", 7f, FontStyle.Bold);
					float textWidth = e.Graphics.MeasureString("Technology Partner - VELNOMEX - 1800 000 0000", partnerFont).Width;
					float left = (e.PageSettings.PrintableArea.Width - textWidth) / 2f;
					int textX = Convert.ToInt16(left);
					e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 000 0000", new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(textX, rowY += 15));
				}
				// this.i is a form field that carries the grid row index across the item loops, so
				// it has to go back to 0 here, or the next print would start past the last row and
				// show no items. If an exception is thrown earlier, control jumps to the catch,
				// which resets it as well.
				this.i = 0;
				printedRows = 1;
			}
			catch (Exception ex)
			{
				this.i = 0;
				// Only the message is shown. Whatever was drawn before the failure stays on the
				// page.
				MessageBox.Show(ex.Message);
			}
		}
	}
}
