/*
 * Draws an A4 sales invoice for the quotation form with GDI+, one page per PrintPage call, and
 * continues the item grid across pages. Each call draws the same frame, shop header, party box,
 * column headings, totals, bank details and terms. It then prints grid rows starting at
 * printRowIndex until the page fills or the grid ends. The shop header comes from
 * SalesPrintLogo_tbl and the party lines come from CustomerDetails_tbl, both read through
 * DataBase.con, which must already be open. printRowIndex, pg and serialNo carry the position
 * between calls. They are reset after the last row or after any exception, so the next print
 * starts again at the first row.
 */
using Guna.UI2.WinForms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using Newtonsoft.Json;
using SalesShop.Purchase;
using SalesShop.Sales;
using SalesShop.Stock;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Sales
{
	public partial class Quotationentry : Form
	{
		/// <summary>
		/// Index of the next grid row to print. It survives between PrintPage calls so that a
		/// following page resumes at the first row not yet printed. It is set when a page breaks
		/// and reset to 0 after the last row or on an exception.
		/// </summary>
		private int printRowIndex;

		private void NongstA4print_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				// Baseline of the first item row, just below the heading separator at 300. Each
				// row adds 25, or 40 for a long name. With short names the rows fall at 315, 340 …
				// 790, so 20 rows fit before 815 passes the 810 limit.
				int rowY = 315;
				// The y position of the header text. Every header line adds its own gap with headerY
				// += before it is drawn, so lines that are left out leave no blank space.
				int headerY = 10;
				int serialNo = 1;
				// These three lines are the top edge and the left and right borders of the page
				// frame. The bottom edge at 1130 is drawn near the end of the method.
				Pen pen = new Pen(Color.Black, 1f);
				PointF pt = new PointF(20f, 20f);
				PointF pt2 = new PointF(800f, 20f);
				e.Graphics.DrawLine(pen, pt, pt2);
				PointF pt3 = new PointF(20f, 20f);
				PointF pt4 = new PointF(20f, 1130f);
				e.Graphics.DrawLine(pen, pt3, pt4);
				PointF pt5 = new PointF(800f, 20f);
				PointF pt6 = new PointF(800f, 1130f);
				e.Graphics.DrawLine(pen, pt5, pt6);
				e.Graphics.DrawString(" Sales Invoice ", new Font("cambria", 12f, FontStyle.Underline), Brushes.Black, new Point(700, 25));
				string shopNameWithLogo = "";
				string logoWidthText = "";
				string logoHeightText = "";
				// Left edge of the header text when a logo is present. The logo width is added so
				// the text starts to the right of the image, which is drawn at x 30. For example,
				// a width of 120 gives x 170.
				int headerX = 50;
				string cmdText = "select * from SalesPrintLogo_tbl ";
				SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				// Only the first row of SalesPrintLogo_tbl is read. If the table has a row, the
				// header is drawn beside the logo at x headerX. If it has none, each header line is
				// centred on the page.
				if (sqlDataReader.Read())
				{
					// Casting a DBNull Logo to byte[] throws InvalidCastException. A non-numeric
					// ImgWidth or ImgHeight throws FormatException. Either lands in the catch
					// block below.
					byte[] buffer = (byte[])sqlDataReader["Logo"];
					shopNameWithLogo = sqlDataReader["Shopnamewithlogo"].ToString();
					logoWidthText = sqlDataReader["ImgWidth"].ToString();
					logoHeightText = sqlDataReader["ImgHeight"].ToString();
					headerX += Convert.ToInt32(logoWidthText);
					using (MemoryStream stream = new MemoryStream(buffer))
					{
						// Image.FromStream needs its stream to stay open, so the image is copied
						// into a new Bitmap before the stream is disposed. The copy goes into the
						// form field logoimg.
						using (Image tmp = Image.FromStream(stream)) logoimg = new Bitmap(tmp);
					}
					float logoHeight = float.Parse(logoHeightText);
					// Centres the logo vertically in the header band that ends at the line y 156.
					// A height of 100 gives (156 − 100) / 2 = 28. A logo taller than 156 gets a
					// negative y.
					float logoY = (156f - logoHeight) / 2f;
					int y = Convert.ToInt16(logoY);
					Image image = logoimg;
					e.Graphics.DrawImage(image, 30, y);
					// In this branch every line starts at headerX beside the logo. The gaps are 30
					// for the shop name, 25 for the address and 13 for each later line. With every
					// line present, headerY goes 40, 65, 78, 91, 104, 117.
					if (shopname != "")
					{
						e.Graphics.DrawString(shopname, new Font("Cambria", 16f, FontStyle.Bold), Brushes.Black, new Point(headerX, headerY += 30));
					}
					// Door number and address share one line, joined by ", " when both are
					// present. If only one is present, that one is printed alone. If both are
					// empty, no line is drawn and headerY does not move.
					if (doorno != "" && address != "")
					{
						Font font = new Font("Cambria", 9f, FontStyle.Bold);
						float width = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
						float centredDoorAddressX = ((float)e.PageBounds.Width - width) / 2f;
						int x = Convert.ToInt16(centredDoorAddressX);
						e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(headerX, headerY += 25));
					}
					else if (doorno != "" && address == "")
					{
						Font font2 = new Font("Cambria", 9f, FontStyle.Bold);
						float width2 = e.Graphics.MeasureString(doorno, font2).Width;
						float centredDoorNoX = ((float)e.PageBounds.Width - width2) / 2f;
						int x2 = Convert.ToInt16(centredDoorNoX);
						e.Graphics.DrawString(doorno, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(headerX, headerY += 25));
					}
					else if (doorno == "" && address != "")
					{
						Font font3 = new Font("Cambria", 9f, FontStyle.Bold);
						float width3 = e.Graphics.MeasureString(address, font3).Width;
						float centredAddressX = ((float)e.PageBounds.Width - width3) / 2f;
						int x3 = Convert.ToInt16(centredAddressX);
						e.Graphics.DrawString(address, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(headerX, headerY += 25));
					}
					if (area2 != "")
					{
						Font font4 = new Font("Cambria", 9f, FontStyle.Bold);
						float width4 = e.Graphics.MeasureString(area2, font4).Width;
						float centredAreaX = ((float)e.PageBounds.Width - width4) / 2f;
						int x4 = Convert.ToInt16(centredAreaX);
						e.Graphics.DrawString(area2, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(headerX, headerY += 13));
					}
					if (place != "")
					{
						Font font5 = new Font("Cambria", 9f, FontStyle.Bold);
						float width5 = e.Graphics.MeasureString(place, font5).Width;
						float centredPlaceX = ((float)e.PageBounds.Width - width5) / 2f;
						int x5 = Convert.ToInt16(centredPlaceX);
						e.Graphics.DrawString(place, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(headerX, headerY += 13));
					}
					if (shopcontact != "")
					{
						Font font6 = new Font("Cambria", 9f, FontStyle.Bold);
						float width6 = e.Graphics.MeasureString("Contact :" + shopcontact, font6).Width;
						float centredContactX = ((float)e.PageBounds.Width - width6) / 2f;
						int x6 = Convert.ToInt16(centredContactX);
						e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(headerX, headerY += 13));
					}
					// The GSTIN line is left out when the number is empty or exactly "0".
					if (gstno != "" && !(gstno == "0"))
					{
						Font font7 = new Font("Cambria", 9f, FontStyle.Bold);
						float width7 = e.Graphics.MeasureString("GSTIN : " + gstno, font7).Width;
						float centredGstNoX = ((float)e.PageBounds.Width - width7) / 2f;
						int x7 = Convert.ToInt16(centredGstNoX);
						e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(headerX, headerY += 13));
					}
				}
				else
				{
					if (shopname != "")
					{
						// Centred x is (page width − text width) / 2. PageBounds is in hundredths
						// of an inch, so an A4 page is about 827 wide. A 300-wide name then starts
						// at about 263.
						Font font8 = new Font("Cambria", 14f, FontStyle.Bold);
						float width8 = e.Graphics.MeasureString(shopname, font8).Width;
						float centredShopNameX = ((float)e.PageBounds.Width - width8) / 2f;
						int x8 = Convert.ToInt16(centredShopNameX);
						// Without a logo, the gaps are 30 for the shop name, 20 for the address
						// and 13 for the others. With every line present, headerY goes 40, 60, 73,
						// 86, 99, 112.
						e.Graphics.DrawString(shopname, new Font("Cambria", 14f, FontStyle.Bold), Brushes.Black, new Point(x8, headerY += 30));
					}
					if (doorno != "" && address != "")
					{
						Font font9 = new Font("Cambria", 9f, FontStyle.Bold);
						float width9 = e.Graphics.MeasureString(doorno + ", " + address, font9).Width;
						float centredDoorAddressX = ((float)e.PageBounds.Width - width9) / 2f;
						int x9 = Convert.ToInt16(centredDoorAddressX);
						e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(x9, headerY += 20));
					}
					else if (doorno != "" && address == "")
					{
						Font font10 = new Font("Cambria", 9f, FontStyle.Bold);
						float width10 = e.Graphics.MeasureString(doorno, font10).Width;
						float centredDoorNoX = ((float)e.PageBounds.Width - width10) / 2f;
						int x10 = Convert.ToInt16(centredDoorNoX);
						e.Graphics.DrawString(doorno, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(x10, headerY += 20));
					}
					else if (doorno == "" && address != "")
					{
						Font font11 = new Font("Cambria", 9f, FontStyle.Bold);
						float width11 = e.Graphics.MeasureString(address, font11).Width;
						float centredAddressX = ((float)e.PageBounds.Width - width11) / 2f;
						int x11 = Convert.ToInt16(centredAddressX);
						e.Graphics.DrawString(address, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(x11, headerY += 20));
					}
					if (area2 != "")
					{
						Font font12 = new Font("Cambria", 9f, FontStyle.Bold);
						float width12 = e.Graphics.MeasureString(area2, font12).Width;
						float centredAreaX = ((float)e.PageBounds.Width - width12) / 2f;
						int x12 = Convert.ToInt16(centredAreaX);
						e.Graphics.DrawString(area2, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(x12, headerY += 13));
					}
					if (place != "")
					{
						Font font13 = new Font("Cambria", 9f, FontStyle.Bold);
						float width13 = e.Graphics.MeasureString(place, font13).Width;
						float centredPlaceX = ((float)e.PageBounds.Width - width13) / 2f;
						int x13 = Convert.ToInt16(centredPlaceX);
						e.Graphics.DrawString(place, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(x13, headerY += 13));
					}
					if (shopcontact != "")
					{
						Font font14 = new Font("Cambria", 9f, FontStyle.Bold);
						float width14 = e.Graphics.MeasureString("Contact :" + shopcontact, font14).Width;
						float centredContactX = ((float)e.PageBounds.Width - width14) / 2f;
						int x14 = Convert.ToInt16(centredContactX);
						e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(x14, headerY += 13));
					}
					if (gstno != "" && !(gstno == "0"))
					{
						Font font15 = new Font("Cambria", 9f, FontStyle.Bold);
						float width15 = e.Graphics.MeasureString("GSTIN : " + gstno, font15).Width;
						float centredGstNoX = ((float)e.PageBounds.Width - width15) / 2f;
						int x15 = Convert.ToInt16(centredGstNoX);
						e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(x15, headerY += 13));
					}
				}
				// Party box from y 156 to 270 across the full width. The divider at x 550 splits
				// it into party details on the left and invoice date and number on the right.
				PointF pt7 = new PointF(20f, 156f);
				PointF pt8 = new PointF(20f, 270f);
				PointF pt9 = new PointF(20f, 156f);
				PointF pt10 = new PointF(800f, 156f);
				PointF pt11 = new PointF(800f, 156f);
				PointF pt12 = new PointF(800f, 270f);
				PointF pt13 = new PointF(20f, 270f);
				PointF pt14 = new PointF(800f, 270f);
				PointF pt15 = new PointF(550f, 156f);
				PointF pt16 = new PointF(550f, 270f);
				e.Graphics.DrawLine(pen, pt7, pt8);
				e.Graphics.DrawLine(pen, pt9, pt10);
				e.Graphics.DrawLine(pen, pt11, pt12);
				e.Graphics.DrawLine(pen, pt13, pt14);
				e.Graphics.DrawLine(pen, pt15, pt16);
				e.Graphics.DrawString("Party Details:", new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(30, 163));
				e.Graphics.DrawString(CustomerName_txt.Text, new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(30, 183));
				string customerPlace = "";
				string customerContact = "";
				string blankPartyLine = "";
				// The customer is looked up by the exact name in CustomerName_txt, and only the
				// first matching row is used. Ordinal 3 feeds customerPlace and ordinal 2 feeds
				// customerContact. If no row matches, both stay empty.
				string cmdText2 = "select * from CustomerDetails_tbl where customername=@customername";
				SqlCommand sqlCommand2 = new SqlCommand(cmdText2, DataBase.con);
				sqlCommand2.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
				SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
				if (sqlDataReader2.Read())
				{
					customerPlace = sqlDataReader2[3].ToString();
					customerContact = sqlDataReader2[2].ToString();
				}
				Graphics graphics = e.Graphics;
				// The place is measured against a 203-wide limit and drawn into that rectangle at
				// (30, 203), so a long place wraps onto further lines.
				SizeF sizeF = graphics.MeasureString(customerPlace, new Font(new FontFamily("cambria"), 10f, FontStyle.Bold), 203);
				graphics.DrawString(customerPlace, new Font(new FontFamily("cambria"), 10f, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(30f, 203f), sizeF), StringFormat.GenericTypographic);
				e.Graphics.DrawString(customerContact, new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(30, 225));
				e.Graphics.DrawString(blankPartyLine, new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(30, 245));
				// This line divides the invoice date row from the invoice number row on the right
				// side of the party box.
				PointF pt17 = new PointF(550f, 183f);
				PointF pt18 = new PointF(800f, 183f);
				e.Graphics.DrawLine(pen, pt17, pt18);
				e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10f, FontStyle.Regular), Brushes.Black, new Point(560, 163));
				// The picker text is parsed with the current culture and reprinted as
				// day/month/year. Text that cannot be parsed throws and is handled in the catch
				// block.
				e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10f, FontStyle.Regular), Brushes.Black, new Point(650, 163));
				e.Graphics.DrawString("Invoice No ", new Font("cambria", 12f, FontStyle.Bold), Brushes.Black, new Point(560, 200));
				e.Graphics.DrawString(SerialNo_txt.Text, new Font("cambria", 12f, FontStyle.Bold), Brushes.Black, new Point(660, 200));
				e.Graphics.DrawString("Sno", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(30, 280));
				// The column dividers run from the heading top at 270 down to the table bottom at
				// 840. The row loop breaks the page before rowY passes 810 so that rows stay inside
				// this area.
				PointF pt19 = new PointF(60f, 270f);
				PointF pt20 = new PointF(60f, 840f);
				e.Graphics.DrawLine(pen, pt19, pt20);
				e.Graphics.DrawString("Item Name", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(70, 280));
				PointF pt21 = new PointF(320f, 270f);
				PointF pt22 = new PointF(320f, 840f);
				e.Graphics.DrawLine(pen, pt21, pt22);
				e.Graphics.DrawString("Qty", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(370, 280));
				PointF pt23 = new PointF(430f, 270f);
				PointF pt24 = new PointF(430f, 840f);
				e.Graphics.DrawLine(pen, pt23, pt24);
				e.Graphics.DrawString("Price", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(465, 280));
				PointF pt25 = new PointF(549f, 270f);
				PointF pt26 = new PointF(549f, 840f);
				e.Graphics.DrawLine(pen, pt25, pt26);
				e.Graphics.DrawString("Dis%", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(580, 280));
				PointF pt27 = new PointF(650f, 270f);
				PointF pt28 = new PointF(650f, 840f);
				e.Graphics.DrawLine(pen, pt27, pt28);
				e.Graphics.DrawString("Total", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(740, 280));
				// Separator under the column headings. Item rows begin 15 below it, at 315.
				PointF pt29 = new PointF(20f, 300f);
				PointF pt30 = new PointF(800f, 300f);
				e.Graphics.DrawLine(pen, pt29, pt30);
				Pen pen2 = new Pen(Color.Black, 1f);
				PointF pt31 = new PointF(20f, 870f);
				PointF pt32 = new PointF(800f, 870f);
				e.Graphics.DrawLine(pen2, pt31, pt32);
				PointF pt33 = new PointF(20f, 840f);
				PointF pt34 = new PointF(800f, 840f);
				e.Graphics.DrawLine(pen, pt33, pt34);
				e.Graphics.DrawString("No.Of.Items:", new Font("cambria", 12f, FontStyle.Bold), Brushes.Black, new Point(40, 847));
				e.Graphics.DrawString(NoOfItems_txt.Text, new Font("cambria", 12f, FontStyle.Bold), Brushes.Black, new Point(160, 847), format);
				e.Graphics.DrawString("Total Qty: " + TotQty_txt.Text, new Font("cambria", 12f, FontStyle.Bold), Brushes.Black, new Point(250, 847));
				decimal totalAmount = default(decimal);
				// Sums cell 5 of every grid row for the total printed on the totals strip. A null
				// cell counts as 0, while non-numeric text throws. Example: 1200 and 34.5 give
				// 1234.5, printed as "1234.50".
				for (int j = 0; j < dataGridView1.Rows.Count; j++)
				{
					totalAmount += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
				}
				string totalAmountText = totalAmount.ToString();
				decimal totalAmountParsed = Convert.ToDecimal(totalAmountText);
				e.Graphics.DrawString(totalAmountParsed.ToString("0.00"), new Font("cambria", 12f, FontStyle.Bold), Brushes.Black, new Point(790, 847), format);
				e.Graphics.DrawString("Sub Total", new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(480, 880));
				e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(480, 910));
				e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(480, 940));
				e.Graphics.DrawString("Final Amount", new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(480, 975));
				e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(790, 880), format);
				e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(790, 910), format);
				e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(790, 940), format);
				// Discount_txt must parse as a decimal, so empty text throws here. A negative
				// amount is shown with its sign moved to the end: "-25.00" is printed as "25.00-",
				// because Remove drops the first character.
				string discountText = Discount_txt.Text;
				decimal discountAmount = Convert.ToDecimal(discountText);
				if (discountAmount >= 0m)
				{
					e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(790, 910), format);
				}
				else
				{
					e.Graphics.DrawString(discountText.Remove(0, 1) + "-", new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(790, 910), format);
				}
				e.Graphics.DrawString(FinalAmount_txt.Text, new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(790, 975), format);
				// Footer grid: a full-width line at 1005, vertical dividers at x 270 (from 1005
				// down) and x 470 (from 870 down), and a line at 1040 under the signatory and
				// terms headings.
				PointF pt35 = new PointF(20f, 1005f);
				PointF pt36 = new PointF(800f, 1005f);
				e.Graphics.DrawLine(pen2, pt35, pt36);
				e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12f, FontStyle.Bold), Brushes.Black, new Point(40, 1010));
				e.Graphics.DrawString(shopname, new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(40, 1039));
				e.Graphics.DrawString("BANK", new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
				e.Graphics.DrawString("A/C", new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
				e.Graphics.DrawString("IFSC", new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(40, 1105));
				e.Graphics.DrawString(BankName, new Font("Cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
				e.Graphics.DrawString(AccNo, new Font("Cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
				e.Graphics.DrawString(IFSCCode, new Font("Cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(120, 1105));
				PointF pt37 = new PointF(470f, 870f);
				PointF pt38 = new PointF(470f, 1130f);
				e.Graphics.DrawLine(pen2, pt37, pt38);
				PointF pt39 = new PointF(270f, 1005f);
				PointF pt40 = new PointF(270f, 1130f);
				e.Graphics.DrawLine(pen2, pt39, pt40);
				e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(280, 1013));
				e.Graphics.DrawString("Terms & Conditions ", new Font("cambria", 11f, FontStyle.Bold), Brushes.Black, new Point(480, 1013));
				// Each term prints only when it is not empty. A bullet sits at x 480 and the text
				// wraps within 320 width starting at x 492. The first term is at y 1054 and the
				// second at 1089.
				if (Description1 != "")
				{
					e.Graphics.DrawString("• ", new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(480, 1053));
					Graphics graphics2 = e.Graphics;
					SizeF sizeF2 = graphics2.MeasureString(Description1, new Font(new FontFamily("cambria"), 9f, FontStyle.Bold), 320);
					graphics2.DrawString(Description1, new Font(new FontFamily("cambria"), 9f, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492f, 1054f), sizeF2), StringFormat.GenericTypographic);
				}
				if (Description2 != "")
				{
					e.Graphics.DrawString("• ", new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(480, 1088));
					Graphics graphics3 = e.Graphics;
					SizeF sizeF3 = graphics3.MeasureString(Description2, new Font(new FontFamily("cambria"), 9f, FontStyle.Bold), 320);
					graphics3.DrawString(Description2, new Font(new FontFamily("cambria"), 9f, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492f, 1089f), sizeF3), StringFormat.GenericTypographic);
				}
				PointF pt41 = new PointF(270f, 1040f);
				PointF pt42 = new PointF(800f, 1040f);
				e.Graphics.DrawLine(pen2, pt41, pt42);
				PointF pt43 = new PointF(20f, 1130f);
				PointF pt44 = new PointF(800f, 1130f);
				e.Graphics.DrawLine(pen2, pt43, pt44);
				// Resumes at the saved row. Serial numbers continue across pages, so a page that
				// starts at index 20 numbers its first row 21.
				int rowIndex = printRowIndex;
				serialNo = rowIndex + 1;
				// The page break is tested before a row is drawn. When rowY has passed 810, the
				// page is finished: the page number is printed at the bottom right, HasMorePages
				// asks for another PrintPage call, and the method returns without resetting pg or
				// serialNo.
				while (rowIndex < dataGridView1.Rows.Count)
				{
					if (rowY > 810)
					{
						e.HasMorePages = true;
						printRowIndex = rowIndex;
						rowY = 315;
						// The page number sits at y 1132, just below the frame bottom at 1130. It
						// is drawn only when a page breaks, so the last page of a print carries no
						// page number.
						e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8f, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
						pg++;
						return;
					}
					// Values are read through FormattedValue, so they print as the grid displays
					// them. The name that is actually drawn comes from cell index 2 and wraps
					// within 210 width at x 70.
					string productName = dataGridView1.Rows[rowIndex].Cells["prodname"].FormattedValue.ToString();
					string quantityText = dataGridView1.Rows[rowIndex].Cells["quantity"].FormattedValue.ToString();
					string unitPriceText = dataGridView1.Rows[rowIndex].Cells["unitprice"].FormattedValue.ToString();
					string discountPercentText = dataGridView1.Rows[rowIndex].Cells["disperc"].FormattedValue.ToString();
					string amountText = dataGridView1.Rows[rowIndex].Cells["amount"].FormattedValue.ToString();
					e.Graphics.DrawString(serialNo.ToString(), new Font("Cambria", 9f, FontStyle.Regular), Brushes.Black, new Point(27, rowY));
					string itemName = dataGridView1.Rows[rowIndex].Cells[2].FormattedValue.ToString();
					int length = itemName.Length;
					Graphics graphics4 = e.Graphics;
					SizeF sizeF4 = graphics4.MeasureString(itemName, new Font(new FontFamily("Calibri"), 9f, FontStyle.Bold), 210);
					graphics4.DrawString(itemName, new Font(new FontFamily("Calibri"), 9f, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(70f, rowY), sizeF4), StringFormat.GenericTypographic);
					e.Graphics.DrawString(quantityText, new Font("Cambria", 9f, FontStyle.Regular), Brushes.Black, 395f, rowY, format);
					e.Graphics.DrawString(unitPriceText, new Font("Cambria", 9f, FontStyle.Regular), Brushes.Black, 540f, rowY, format);
					e.Graphics.DrawString(discountPercentText, new Font("Cambria", 9f, FontStyle.Regular), Brushes.Black, 620f, rowY, format);
					e.Graphics.DrawString(amountText, new Font("Cambria", 9f, FontStyle.Regular), Brushes.Black, 800f, rowY, format);
					e.Graphics.DrawString(amountText, new Font("Cambria", 9f, FontStyle.Regular), Brushes.Black, 800f, rowY, format);
					// An empty FinalAmount_txt is set to "0" on the form itself before it is
					// parsed. The amount in words is drawn inside the row loop, so it is redrawn
					// in the same place for every row, and it is not drawn at all when the grid
					// has no rows.
					if (FinalAmount_txt.Text == "")
					{
						FinalAmount_txt.Text = "0";
					}
					decimal finalAmount = Convert.ToDecimal(FinalAmount_txt.Text);
					e.Graphics.DrawString("Amount In Words ", new Font("Cambria", 12f, FontStyle.Bold), Brushes.Black, new Point(30, 880));
					// Convert.ToInt32 rounds a decimal to the nearest integer, with ties going to
					// the even number. So 1234.50 becomes 1234 and 1235.50 becomes 1236 before
					// ConvertNumbertoWords is called, and " ONLY." is appended to its result.
					string amountInWords = ConvertNumbertoWords(Convert.ToInt32(finalAmount));
					Graphics graphics5 = e.Graphics;
					// The rectangle is measured with a 12 pt font and a 280 width limit, and the
					// text is drawn into it at 10 pt from (30, 915).
					SizeF sizeF5 = graphics5.MeasureString(amountInWords + " ONLY.", new Font(new FontFamily("Cambria"), 12f, FontStyle.Bold), 280);
					graphics5.DrawString(amountInWords + " ONLY.", new Font(new FontFamily("Cambria"), 10f, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(30f, 915f), sizeF5), StringFormat.GenericTypographic);
					// Names longer than 32 characters get 15 extra points, a step of 40 in total,
					// leaving room for a second wrapped line within the 210 width.
					if (length > 32)
					{
						rowY += 15;
					}
					rowY += 25;
					rowIndex++;
					serialNo++;
				}
				// Reached only after the last row is drawn. HasMorePages stays false, so printing
				// ends, and the shared counters are reset so the next print starts from the first
				// row on page one.
				pg = 1;
				serialNo = 1;
				printRowIndex = 0;
			}
			catch (Exception ex)
			{
				// On any failure the row position is reset and the message is shown. HasMorePages
				// has not been set on this path, so printing stops after the current page.
				printRowIndex = 0;
				MessageBox.Show(ex.Message);
			}
		}
	}
}
