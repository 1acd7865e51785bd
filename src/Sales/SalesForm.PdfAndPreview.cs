/*
 * Builds and shows the sales bill for this form, and handles keystrokes in its quantity and
 * payment fields. printDocument1_PrintPage draws the receipt layout. Pdf works out a page length
 * from the printer's printable height and the grid's row count, saves the page under
 * WhatsAppPdfService.PdfFolder, and draws the bill onto it through a printDocument1_PrintPage
 * overload that takes XGraphics. Print_txt_Click chooses a print document from the status and
 * printstatus fields and opens it in the preview dialog. The quantity and paid-amount handlers
 * check input and fill Amount_txt and BalanceAmoount_txt, which the receipt then prints.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
namespace SalesShop.Sales
{
    public partial class SalesForm : Form
	{
		/// <summary>
		/// Only the 3Inch and 4Inch settings produce a PDF; any other printstatus returns without
		/// writing a file. Both branches run the same sizing, folder and save steps.
		/// </summary>
		private void Pdf()
		{
			if (printstatus == "3Inch")
			{
				float pageLengthInches = 0f;
				PrintDocument printDocument = new PrintDocument();
				printDocument.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
				PrinterSettings printerSettings = printDocument.PrinterSettings;
				// PrintableArea.Height is in hundredths of an inch. It is divided, formatted with
				// two decimals, and only the part before the '.' is kept, so the fraction is
				// dropped rather than rounded. For example, a height of 1100 gives 1100/50 =
				// 22.00, or 22 inches, and 7 to 14 rows add 2 for 24 inches. With fewer than 3
				// rows the divisor is 90 instead, giving 12.22 and so 12 inches.
				if (dataGridView1.Rows.Count < 3)
				{
					string pageLengthText = (printerSettings.DefaultPageSettings.PrintableArea.Height / 90f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = Convert.ToInt16(wholeInchesText);
				}
				else if (dataGridView1.Rows.Count >= 3 && dataGridView1.Rows.Count <= 6)
				{
					string pageLengthText = (printerSettings.DefaultPageSettings.PrintableArea.Height / 50f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = Convert.ToInt16(wholeInchesText);
				}
				else if (dataGridView1.Rows.Count >= 7 && dataGridView1.Rows.Count <= 14)
				{
					string pageLengthText = (printerSettings.DefaultPageSettings.PrintableArea.Height / 50f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = checked((float)(Convert.ToInt16(wholeInchesText) + 2));
				}
				else if (dataGridView1.Rows.Count >= 15 && dataGridView1.Rows.Count <= 34)
				{
					// Longer bills get more length on top of the height divided by 50: 15 to 34
					// rows add 7 inches, 35 to 40 add 9, and 41 or more add 12.
					string pageLengthText = (printerSettings.DefaultPageSettings.PrintableArea.Height / 50f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = checked((float)(Convert.ToInt16(wholeInchesText) + 7));
				}
				else if (dataGridView1.Rows.Count >= 35 && dataGridView1.Rows.Count <= 40)
				{
					string pageLengthText = (printerSettings.DefaultPageSettings.PrintableArea.Height / 50f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = checked((float)(Convert.ToInt16(wholeInchesText) + 9));
				}
				else if (dataGridView1.Rows.Count >= 41)
				{
					string pageLengthText = (printerSettings.DefaultPageSettings.PrintableArea.Height / 50f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = checked((float)(Convert.ToInt16(wholeInchesText) + 12));
				}
				// The folder is created when missing, so the Save below has a directory to write
				// into.
				string pdfFolderPath = WhatsAppPdfService.PdfFolder + "/";
				if (!Directory.Exists(pdfFolderPath))
				{
					Directory.CreateDirectory(pdfFolderPath);
				}
				// The file name comes from serialno; for example, serialno 105 gives "Bill No -
				// 105.pdf" inside the PDF folder.
				string pdfFilePath = WhatsAppPdfService.PdfFolder + "\\Bill No - " + serialno + ".pdf";
				using (PdfSharp.Pdf.PdfDocument pdfDocument = new PdfSharp.Pdf.PdfDocument())
				{
					PdfSharp.Pdf.PdfPage pdfPage = pdfDocument.AddPage();
					// The page is 3 inches wide and as tall as the computed length. The using
					// block disposes the document once it has been saved.
					pdfPage.Width = PdfSharp.Drawing.XUnit.FromInch(3.0);
					pdfPage.Height = PdfSharp.Drawing.XUnit.FromInch(pageLengthInches);
					PdfSharp.Drawing.XGraphics pdfGraphics = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfPage);
					// The bill is drawn onto the PDF page through the printDocument1_PrintPage
					// overload that takes XGraphics. This must finish before Save so the drawn
					// content is in the file.
					printDocument1_PrintPage(pdfGraphics);
					pdfDocument.Save(pdfFilePath);
				}
			}
			else if (printstatus == "4Inch")
			{
				// Same sizing, folder creation and save as the 3Inch branch, used when printstatus
				// is 4Inch.
				float pageLengthInches = 0f;
				PrintDocument printDocument2 = new PrintDocument();
				printDocument2.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
				PrinterSettings printerSettings2 = printDocument2.PrinterSettings;
				if (dataGridView1.Rows.Count < 3)
				{
					string pageLengthText = (printerSettings2.DefaultPageSettings.PrintableArea.Height / 90f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = Convert.ToInt16(wholeInchesText);
				}
				else if (dataGridView1.Rows.Count >= 3 && dataGridView1.Rows.Count <= 6)
				{
					string pageLengthText = (printerSettings2.DefaultPageSettings.PrintableArea.Height / 50f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = Convert.ToInt16(wholeInchesText);
				}
				else if (dataGridView1.Rows.Count >= 7 && dataGridView1.Rows.Count <= 14)
				{
					string pageLengthText = (printerSettings2.DefaultPageSettings.PrintableArea.Height / 50f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = checked((float)(Convert.ToInt16(wholeInchesText) + 2));
				}
				else if (dataGridView1.Rows.Count >= 15 && dataGridView1.Rows.Count <= 34)
				{
					string pageLengthText = (printerSettings2.DefaultPageSettings.PrintableArea.Height / 50f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = checked((float)(Convert.ToInt16(wholeInchesText) + 7));
				}
				else if (dataGridView1.Rows.Count >= 35 && dataGridView1.Rows.Count <= 40)
				{
					string pageLengthText = (printerSettings2.DefaultPageSettings.PrintableArea.Height / 50f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = checked((float)(Convert.ToInt16(wholeInchesText) + 9));
				}
				else if (dataGridView1.Rows.Count >= 41)
				{
					string pageLengthText = (printerSettings2.DefaultPageSettings.PrintableArea.Height / 50f).ToString("0.00");
					string wholeInchesText = pageLengthText.Substring(0, pageLengthText.IndexOf('.'));
					pageLengthInches = checked((float)(Convert.ToInt16(wholeInchesText) + 12));
				}
				string pdfFolderPath = WhatsAppPdfService.PdfFolder + "/";
				if (!Directory.Exists(pdfFolderPath))
				{
					Directory.CreateDirectory(pdfFolderPath);
				}
				string pdfFilePath = WhatsAppPdfService.PdfFolder + "\\Bill No - " + serialno + ".pdf";
				using (PdfSharp.Pdf.PdfDocument pdfDocument2 = new PdfSharp.Pdf.PdfDocument())
				{
					PdfSharp.Pdf.PdfPage pdfPage2 = pdfDocument2.AddPage();
					pdfPage2.Width = PdfSharp.Drawing.XUnit.FromInch(3.0);
					pdfPage2.Height = PdfSharp.Drawing.XUnit.FromInch(pageLengthInches);
					PdfSharp.Drawing.XGraphics pdfGraphics2 = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfPage2);
					printDocument1_PrintPage(pdfGraphics2);
					pdfDocument2.Save(pdfFilePath);
				}
			}
		}

		/// <summary>
		/// Enter checks the quantity, optionally checks it against stock, and prices the line into
		/// Amount_txt; F4 runs the save. Any exception, such as Convert failing on non-numeric
		/// text, is shown as a message instead of propagating.
		/// </summary>
		private void Quantity_txt_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					_ = Quantity_txt.Text.Length;
					// A quantity longer than four characters is refused with a warning, so 1234
					// passes and 12345 does not.
					if (Quantity_txt.Text.Length <= 4)
					{
						if (Quantity_txt.Text == "0")
						{
							MessageBox.Show("Kindly check your quantity,Quantity must be greater than 0", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						else
						{
							string stockCheckSetting = "";
							// Column index 1 of the Permissions_tbl row with id 1 switches the
							// stock check on, and only the exact text "true" does so. Otherwise
							// the amount is computed with no stock lookup.
							string cmdText = "select * from Permissions_tbl where id=1";
							SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
							SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
							if (sqlDataReader.Read())
							{
								stockCheckSetting = sqlDataReader[1].ToString();
								if (stockCheckSetting == "true")
								{
									try
									{
										if (Product_txt.Text == "")
										{
											MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										}
										else
										{
											// The product is matched by exact name through a
											// parameter. If no row matches, the stock comparison
											// is skipped, but the meter step below still runs.
											string cmdText2 = "select*from ProductInfo_tbl where prodname=@prodname";
											SqlCommand sqlCommand2 = new SqlCommand(cmdText2, DataBase.con);
											sqlCommand2.Parameters.AddWithValue("@prodname", Product_txt.Text);
											SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
											if (sqlDataReader2.Read())
											{
												if (Quantity_txt.Text == "")
												{
													Quantity_txt.Text = "0";
												}
												string stockText = sqlDataReader2["stock"].ToString();
												double availableStock = Convert.ToDouble(stockText);
												double requestedQuantity = Convert.ToDouble(Quantity_txt.Text);
												// With stock 5 and quantity 8, the warning shows and
												// the quantity is cleared, so the code below then
												// sets Amount_txt to 0.00. With a quantity of 5 or
												// less, focus moves to DisPerc_txt.
												if (availableStock < requestedQuantity)
												{
													MessageBox.Show("Kindly add stock,Available stock is - " + availableStock + "..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
													Quantity_txt.Text = "";
												}
												else
												{
													DisPerc_txt.Focus();
												}
											}
											// When a meter value is present, the entered quantity
											// is multiplied by it and the quantity field is
											// overwritten. For example, meter 2.5 and quantity 4
											// give 10.0, and the amount below is priced on that
											// result. The meter field is then cleared, so a later
											// Enter does not multiply the quantity again.
											if (Meter_txt.Text != "" && Quantity_txt.Text != "")
											{
												decimal meterValue = Convert.ToDecimal(Meter_txt.Text);
												decimal enteredQuantity = Convert.ToDecimal(Quantity_txt.Text);
												decimal meteredQuantity = meterValue * enteredQuantity;
												Quantity_txt.Text = meteredQuantity.ToString();
												Meter_txt.Text = "";
											}
										}
									}
									catch (Exception ex)
									{
										MessageBox.Show(ex.Message);
									}
									finally
									{
									}
								}
							}
							// The amount is price times quantity, rounded to a whole number by
							// Math.Round, which rounds halves to even. Price 12.50 and quantity 3
							// give 37.50, shown as 38.00, while 2.5 would give 2.00. An empty
							// price is written back as 0.00 first.
							if (Quantity_txt.Text == "")
							{
								Amount_txt.Text = "0.00";
							}
							else
							{
								if (Price_txt.Text == "")
								{
									Price_txt.Text = "0.00";
								}
								decimal unroundedAmount = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text);
								decimal roundedAmount = Math.Round(unroundedAmount);
								Amount_txt.Text = roundedAmount.ToString("0.00");
								DisPerc_txt.Focus();
							}
						}
					}
					else
					{
						MessageBox.Show("Kindly check your quantity", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				if (e.KeyCode == Keys.F4)
				{
					// F4 is checked separately from Enter and passes this key event on to
					// Save_btn_Click.
					Save_btn_Click(sender, e);
				}
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
			}
		}

		private void CustomerName_txt_KeyDown(object sender, KeyEventArgs e)
		{
			// Down and Enter both move focus to dataGridView2. KeyData is compared, so a key
			// pressed together with a modifier does not match.
			if (e.KeyData == Keys.Down)
			{
				dataGridView2.Focus();
			}
			if (e.KeyData == Keys.Return)
			{
				dataGridView2.Focus();
			}
		}

		private void PaidAmount_txt_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter acts. An empty paid amount is set to 0, or else an empty net amount is
			// set to 0, and in those cases no balance is computed before focus moves on.
			if (e.KeyCode != Keys.Return)
			{
				return;
			}
			if (PaidAmount_txt.Text == "")
			{
				PaidAmount_txt.Text = "0";
			}
			else if (NetAmount_txt.Text == "")
			{
				NetAmount_txt.Text = "0";
			}
			else
			{
				double finalAmount;
				double paidAmount;
				// The balance is FinalAmount_txt minus PaidAmount_txt: final 500 and paid 450 show
				// 50.00, and paid 600 shows -100.00. If either value does not parse, the warning
				// shows and focus stays in this field.
				if (!double.TryParse(FinalAmount_txt.Text, out finalAmount) || !double.TryParse(PaidAmount_txt.Text, out paidAmount))
				{
					MessageBox.Show("Kindly check your paid amount...!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				double balanceAmount = finalAmount - paidAmount;
				BalanceAmoount_txt.Text = balanceAmount.ToString("0.00");
			}
			PayType_combo.Focus();
		}

		private void PaidAmount_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				char keyChar = e.KeyChar;
				// Keys other than digits, backspace, Enter and '.' are blocked, and a warning is
				// shown. Focus then moves to FinalDis_txt rather than staying in this field.
				if (!char.IsDigit(keyChar) && keyChar != '\b' && keyChar != '\r' && e.KeyChar != '.')
				{
					e.Handled = true;
					MessageBox.Show("Kindly check your paid amount...!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					FinalDis_txt.Focus();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void Quantity_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			char keyChar = e.KeyChar;
			// Quantity accepts digits, backspace, Enter and '-', but not '.', so a decimal
			// quantity cannot be typed here. The meter step in the KeyDown handler can still
			// produce one.
			if (!char.IsDigit(keyChar) && keyChar != '\b' && keyChar != '\r' && e.KeyChar != '-')
			{
				e.Handled = true;
				MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Quantity_txt.Focus();
			}
		}

		/// <summary>
		/// Draws the whole receipt at fixed pixel positions: the header first, then one line per
		/// grid row, then the totals footer. e.HasMorePages is never set, so every row goes on this
		/// single page however many there are.
		/// </summary>
		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			// yPos is the running Y position in pixels. Item rows start at 205, below the header
			// block that ends at the rule at 190.
			int printedRows = 1;
			int yPos = 205;
			e.Graphics.DrawString(shopname, new Font("Cambria", 18f, FontStyle.Regular), Brushes.Black, new Point(25, 20));
			e.Graphics.DrawString(address, new Font("Calibri", 12f, FontStyle.Regular), Brushes.Black, new Point(20, 50));
			e.Graphics.DrawString(shopcontact, new Font("Calibri", 12f, FontStyle.Regular), Brushes.Black, new Point(30, 70));
			e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0, 90));
			e.Graphics.DrawString("BillNo :", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(5, 100));
			e.Graphics.DrawString(SerialNo_txt.Text, new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(50, 100));
			e.Graphics.DrawString("Time :", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(165, 100));
			// The time is the clock time at the moment of drawing. The date comes from
			// dateTimePicker1 and is parsed and reformatted as dd/MM/yyyy.
			DateTime now = DateTime.Now;
			string timeText = now.ToLongTimeString();
			e.Graphics.DrawString(timeText, new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(205, 100));
			e.Graphics.DrawString("Date   :", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(5, 115));
			DateTime dateTime = Convert.ToDateTime(dateTimePicker1.Text);
			e.Graphics.DrawString(dateTime.ToString("dd/MM/yyyy"), new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(50, 115));
			e.Graphics.DrawString("T.Pt  : " + final, new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(165, 115));
			e.Graphics.DrawString("C.Pt  : " + count, new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(165, 130));
			Graphics graphics = e.Graphics;
			// The name is measured with a 260-pixel width limit and drawn into a rectangle of that
			// size, so a long customer name wraps onto extra lines. The salesman line at 150 does
			// not move down to make room for them.
			SizeF layoutRectangleSize = graphics.MeasureString("Name   :" + CustomerName_txt.Text, new Font(new FontFamily("Calibri"), 9f, FontStyle.Regular), 260);
			graphics.DrawString(" Name  : " + CustomerName_txt.Text, new Font(new FontFamily("Calibri"), 9f, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(3f, 130f), layoutRectangleSize), StringFormat.GenericTypographic);
			e.Graphics.DrawString("Sales Man: " + login, new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(12, 150));
			e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0, 160));
			e.Graphics.DrawString("Emp", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(3, 175));
			e.Graphics.DrawString("Item", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(45, 175));
			e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0, 190));
			e.Graphics.DrawString("Dis", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(170, 175));
			e.Graphics.DrawString("Price", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(130, 175));
			e.Graphics.DrawString("Qty", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(197, 175));
			e.Graphics.DrawString("Amount", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(225, 175));
			// The row index is the field i, not a local, and drawing starts from its current
			// value. It is set back to 0 at the end, so a later preview or print starts again from
			// the first row.
			while (i < dataGridView1.Rows.Count)
			{
				// Cells 3, 4 and 6 are drawn at x 160, 220 and 195 with the shared format. Cell 5
				// is parsed as a number and drawn with two decimals at 280, so a non-numeric
				// amount cell throws here.
				e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, 160f, yPos, format);
				e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, 220f, yPos, format);
				e.Graphics.DrawString(dataGridView1.Rows[i].Cells[6].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, 195f, yPos, format);
				string amountText = dataGridView1.Rows[i].Cells[5].FormattedValue.ToString();
				double amountNumber = Convert.ToDouble(amountText);
				string amountFormatted = amountNumber.ToString("0.00");
				e.Graphics.DrawString(amountFormatted, new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, 280f, yPos, format);
				string itemName = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
				// Item names are cut to at most 14 characters to fit before the price column;
				// shorter names print whole.
				e.Graphics.DrawString(itemName.Substring(0, Math.Min(14, itemName.Length)), new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, new Point(35, yPos));
				e.Graphics.DrawString(dataGridView1.Rows[i].Cells[0].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, 25f, yPos, format);
                checked
                {
					i = i + 1;
					printedRows++;
					// Rows are 25 pixels apart: three rows print at 205, 230 and 255, leaving yPos
					// at 280 for the closing rule.
					yPos = yPos + 25;
				}
			}
			e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0, yPos));
			// The assignment inside the call moves the cursor down before drawing. Each footer
			// line adds its own gap to yPos.
			e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, 280f, yPos = checked(yPos + 15), format);
			// The short underline sits 8 pixels below the total and does not move yPos.
			e.Graphics.DrawString("-------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(230, yPos + 8));
			e.Graphics.DrawString("Total Items -: " + NoOfItems_txt.Text, new Font("Calibri", 14f, FontStyle.Regular), Brushes.Black, new Point(3, yPos = checked(yPos + 25)));
			e.Graphics.DrawString("Total Qty   -: " + TotQty_txt.Text, new Font("Calibri", 14f, FontStyle.Regular), Brushes.Black, new Point(3, yPos = checked(yPos + 25)));
			// The discount line is printed only when the text is neither empty nor exactly "0",
			// and it then adds 25 pixels to the footer.
			if (Discount_txt.Text != "" && Discount_txt.Text != "0")
			{
				if (Discount_txt.Text == "")
				{
					Discount_txt.Text = "0.00";
				}
				double billDiscount = Convert.ToDouble(Discount_txt.Text);
				e.Graphics.DrawString("Discount Amount -: " + billDiscount.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Regular), Brushes.Black, new Point(3, yPos = checked(yPos + 25)));
			}
			e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 17f, FontStyle.Regular), Brushes.Black, new Point(70, yPos = checked(yPos + 30)));
			// Empty paid and balance fields are written back to the form as 0.00 before parsing,
			// so drawing the receipt also changes these text boxes.
			if (PaidAmount_txt.Text == "")
			{
				PaidAmount_txt.Text = "0.00";
			}
			double paidAmount = Convert.ToDouble(PaidAmount_txt.Text);
			e.Graphics.DrawString("Paid Amount -: " + paidAmount.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Regular), Brushes.Black, new Point(8, yPos = checked(yPos + 25)));
			if (BalanceAmoount_txt.Text == "")
			{
				BalanceAmoount_txt.Text = "0.00";
			}
			double balanceAmount = Convert.ToDouble(BalanceAmoount_txt.Text);
			e.Graphics.DrawString("Remaining    -: " + balanceAmount.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Regular), Brushes.Black, new Point(8, yPos = checked(yPos + 20)));
			// The redeem line appears only when checkBox2 is ticked, and it prints the
			// RedeemDis_txt text as entered.
			if (checkBox2.Checked)
			{
				e.Graphics.DrawString("Redeem Amount-:" + RedeemDis_txt.Text, new Font("Calibri", 12f, FontStyle.Regular), Brushes.Black, new Point(8, yPos = checked(yPos + 25)));
			}
			e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, yPos = checked(yPos + 25)));
			e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(40, yPos = checked(yPos + 10)));
			e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, yPos = checked(yPos + 10)));
			e.Graphics.DrawString("Technology Partner - VELNOMEX- +91 9000000000", new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, new Point(10, yPos = checked(yPos + 15)));
			i = 0;
			printedRows = 1;
		}

		private void Print_txt_Click(object sender, EventArgs e)
		{
			// shopinfo, gststatus and gststatus1 run before status and printstatus are read. Each
			// branch then makes salesprinter the default printer and opens the chosen document in
			// printPreviewDialog1. Outside non-GST mode, A5 is also recognised, and any other
			// setting uses A4Print.
			shopinfo();
			gststatus();
			gststatus1();
			// In non-GST mode, A4 opens the non-GST layout, and any setting other than A4, 3Inch and
			// 4Inch falls back to the A4 layout, as the save does.
			if (status == "NonGst")
			{
				if (printstatus == "A4")
				{
					printer.SetDefaultPrinter(salesprinter);
					NongstA4print.DefaultPageSettings.Landscape = false;
					// The loop keeps the last paper size whose RawKind is 9. If the printer lists
					// none, the document keeps its current paper size.
					for (int i = 0; i < NongstA4print.PrinterSettings.PaperSizes.Count; i = checked(i + 1))
					{
						if (NongstA4print.PrinterSettings.PaperSizes[i].RawKind == 9)
						{
							NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[i];
						}
					}
					printPreviewDialog1.Document = NongstA4print;
					printPreviewDialog1.ShowDialog();
				}
				else if (printstatus == "3Inch")
				{
					printer.SetDefaultPrinter(salesprinter);
					printPreviewDialog1.Document = printDocument3;
					printPreviewDialog1.ShowDialog();
				}
				else if (printstatus == "4Inch")
				{
					printer.SetDefaultPrinter(salesprinter);
					printPreviewDialog1.Document = print4inch;
					printPreviewDialog1.ShowDialog();
				}
				else
				{
					printer.SetDefaultPrinter(salesprinter);
					A4Print.DefaultPageSettings.Landscape = false;
					for (int k = 0; k < A4Print.PrinterSettings.PaperSizes.Count; k = checked(k + 1))
					{
						if (A4Print.PrinterSettings.PaperSizes[k].RawKind == 9)
						{
							A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[k];
						}
					}
					printPreviewDialog1.Document = A4Print;
					printPreviewDialog1.ShowDialog();
				}
			}
			else if (printstatus == "3Inch")
			{
				printer.SetDefaultPrinter(salesprinter);
				printPreviewDialog1.Document = printDocument3;
				printPreviewDialog1.ShowDialog();
			}
			else if (printstatus == "4Inch")
			{
				printer.SetDefaultPrinter(salesprinter);
				printPreviewDialog1.Document = print4inch;
				printPreviewDialog1.ShowDialog();
			}
			else if (printstatus == "A5")
			{
				printer.SetDefaultPrinter(salesprinter);
				A5Print.DefaultPageSettings.Landscape = false;
				// Here the match is RawKind 11, again keeping the last match, with the page set to
				// portrait.
				for (int j = 0; j < A5Print.PrinterSettings.PaperSizes.Count; j = checked(j + 1))
				{
					if (A5Print.PrinterSettings.PaperSizes[j].RawKind == 11)
					{
						A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[j];
					}
				}
				printPreviewDialog1.Document = A5Print;
				printPreviewDialog1.ShowDialog();
			}
			else
			{
				printer.SetDefaultPrinter(salesprinter);
				A4Print.DefaultPageSettings.Landscape = false;
				for (int k = 0; k < A4Print.PrinterSettings.PaperSizes.Count; k = checked(k + 1))
				{
					if (A4Print.PrinterSettings.PaperSizes[k].RawKind == 9)
					{
						A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[k];
					}
				}
				printPreviewDialog1.Document = A4Print;
				printPreviewDialog1.ShowDialog();
			}
		}

		/// <summary>
		/// Prices the line like the Enter handler does, but without its empty-field guards, so an
		/// empty or non-numeric price or quantity makes Convert.ToDecimal throw. Price 9.99 and
		/// quantity 2 give 19.98, which rounds to 20.00.
		/// </summary>
		private void qty()
		{
			decimal unroundedAmount = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text);
			decimal roundedAmount = Math.Round(unroundedAmount);
			Amount_txt.Text = roundedAmount.ToString("0.00");
		}
	}
}
