/*
 * Draws a single-page quotation receipt in the PrintPage handler and provides the form's print and
 * clear-entry buttons. The handler reads the logo row and the GST print flag from the database and
 * shop details from fields. It takes line items from dataGridView1 and totals from the form's text
 * boxes, placing text with two vertical cursors: d for the header block and v for the item rows
 * and footer. The grid row cursor is the field i, which persists between print runs, so the
 * handler resets it to zero on both success and failure. Print_btn_Click starts printing
 * LastPrint, and Clr_btn_Click resets the item entry fields.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using QRCoder;

namespace SalesShop.Sales
{

    public partial class Quotationentry : Form
    {

        /// <summary>
        /// Every element's position comes from adding fixed pixel steps to a cursor. Centered text
        /// uses (PrintableArea.Width - measured width) / 2: for example, a width of 280 and text
        /// 200 wide give x = 40. The handler never sets HasMorePages, so all grid rows are drawn on
        /// one page however many there are.
        /// </summary>
        private void printDocument3_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // j is the printed serial number, starting at 1 for the first row. d starts at 10,
                // the top margin for the header block.
                int j = 1;
                int c = 1;
                int d = 10;
                // These two are called before any shop field such as shopname, doorno or gstno is
                // read below.
                shopinfo();
                BankDetails();
                string lg = "";
                string largeimgwidth = "";
                string largeimgheight = "";
                // printpullno defaults to "0" so that the later subtraction has a number even when
                // no logo row is read.
                string printpullno = "0";


                // Only the first row returned is used. If no row exists, the else branch zeroes
                // the logo sizes and skips the logo.
                string selectlogo = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmds = new SqlCommand(selectlogo, DataBase.con);
                SqlDataReader her = cmds.ExecuteReader();
                if (her.Read())
                {
                    byte[] imgs = (byte[])her["Logo"];
                    lg = her["Shopnamewithlogo"].ToString();
                    largeimgwidth = her["ImgWidth"].ToString();
                    largeimgheight = her["ImgHeight"].ToString();
                    printpullno = her["Printheightlogoadjustno"].ToString();


                    // Image.FromStream needs its stream to stay open while the image is used.
                    // Copying into a new Bitmap lets both the stream and the source image be
                    // disposed here while logoimg stays valid.
                    using (MemoryStream ms = new MemoryStream(imgs))
                    {
                        using (Image src = Image.FromStream(ms))
                        {
                            Bitmap copy = new Bitmap(src);
                            // DrawImage(image, x, y) sizes the image by its resolution. Copying
                            // the source DPI keeps the logo at the same printed size as the stored
                            // image.
                            copy.SetResolution(src.HorizontalResolution, src.VerticalResolution);
                            logoimg = copy;
                        }
                    }
                    // The stored ImgWidth, not the bitmap's pixel width, is used to center the
                    // logo. A width of 280 and ImgWidth 120 place it at x = 80.
                    float wimg = float.Parse(largeimgwidth);
                    float imgcenter = (e.PageSettings.PrintableArea.Width - wimg) / 2;
                    int printimgcenter = Convert.ToInt16(imgcenter);

                    Image img1 = logoimg;
                    e.Graphics.DrawImage(img1, printimgcenter, 10);
                    // The header cursor moves below the logo by the stored height. For example, d
                    // = 10 with ImgHeight 60 becomes 70.
                    d = d + Convert.ToInt16(largeimgheight);
                }

                else
                {
                    largeimgwidth = "0";
                    largeimgheight = "0";

                    lg = "No";
                    d = 10;
                }
                // When Shopnamewithlogo is "Yes", d is pulled back up by the adjust number so the
                // shop name overlaps the logo area. For example, d = 70 with an adjust of 20 gives
                // 50.
                if (lg == "Yes")
                {

                    d = d - Convert.ToInt16(printpullno);
                }

                // The shop name length picks the font size. Names of 16 or more characters use
                // 11pt so they fit, and shorter names use 16pt.
                string shn = shopname.Length.ToString();
                decimal shname = Convert.ToDecimal(shn);
                if (shopname != "")
                {
                    // The shop name is drawn at d without advancing it. Each following line
                    // advances d as part of its DrawString call.
                    if (shname >= 16)
                    { 
                        Font fonttype = new Font("Cambria", 11, FontStyle.Bold);
                        float shw = e.Graphics.MeasureString(shopname, fonttype).Width;
                        float shopcenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                        int printshopnamecenter = Convert.ToInt16(shopcenter);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printshopnamecenter, d));

                    }
                    else
                    {
                        Font fonttype = new Font("Cambria", 16, FontStyle.Bold);
                        float shw = e.Graphics.MeasureString(shopname, fonttype).Width;
                        float shopcenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                        int printshopnamecenter = Convert.ToInt16(shopcenter);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printshopnamecenter, d));

                    }

                }

                // The gap below the shop name depends on its font: 23 after the 11pt name and 27
                // after the 16pt name. Exactly one of the three doorno/address branches runs when
                // at least one of the two is non-empty.
                if (doorno != "" && address != "")
                {
                    if (shname >= 16)
                    {
                        Font fonttype = new Font("Calibri", 11, FontStyle.Bold);
                        float shw = e.Graphics.MeasureString(doorno + ", " + address, fonttype).Width;
                        float doorcenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                        int printdoorcenter = Convert.ToInt16(doorcenter);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printdoorcenter, d = d + 23));
                    }
                    else
                    {
                        Font fonttype = new Font("Calibri", 11, FontStyle.Bold);
                        float shw = e.Graphics.MeasureString(doorno + ", " + address, fonttype).Width;
                        float doorcenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                        int printdoorcenter = Convert.ToInt16(doorcenter);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printdoorcenter, d = d + 27));

                    }
                }

                // With a long shop name this branch still draws the combined "doorno, address"
                // text. With a short name it draws doorno alone.
                if (doorno != "" && address == "")
                {
                    if (shname >= 16)
                    {
                        Font fonttype = new Font("Calibri", 11, FontStyle.Bold);
                        float shw = e.Graphics.MeasureString(doorno + ", " + address, fonttype).Width;
                        float doorcenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                        int printdoorcenter = Convert.ToInt16(doorcenter);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printdoorcenter, d = d + 23));
                    }
                    else
                    {
                        Font fonttype = new Font("Calibri", 11, FontStyle.Bold);
                        float shw = e.Graphics.MeasureString(doorno, fonttype).Width;
                        float doorcenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                        int printdoorcenter = Convert.ToInt16(doorcenter);
                        e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printdoorcenter, d = d + 27));
                    }
                }

                // As in the previous branch, only the short-name case drops the separator and
                // prints address alone.
                if (doorno == "" && address != "")
                {
                    if (shname >= 16)
                    {
                        Font fonttype = new Font("Calibri", 11, FontStyle.Bold);

                        float shw = e.Graphics.MeasureString(doorno + ", " + address, fonttype).Width;
                        float doorcenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                        int printdoorcenter = Convert.ToInt16(doorcenter);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printdoorcenter, d = d + 23));
                    }
                    else
                    {
                        Font fonttype = new Font("Calibri", 11, FontStyle.Bold);
                        float shw = e.Graphics.MeasureString(address, fonttype).Width;
                        float doorcenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                        int printdoorcenter = Convert.ToInt16(doorcenter);
                        e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printdoorcenter, d = d + 27));

                    }
                }

                if (area2 != "")
                {

                    Font fonttype = new Font("Calibri", 11, FontStyle.Bold);
                    float shw = e.Graphics.MeasureString(area2, fonttype).Width;
                    float add2center = (e.PageSettings.PrintableArea.Width - shw) / 2;
                    int printadd2center = Convert.ToInt16(add2center);
                    e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printadd2center, d = d + 17));

                }

                // This line prints when either place or pincode is set, so an empty side leaves
                // the " - " separator in the text.
                if (place != "" || pincode != "")
                {
                    Font fonttype = new Font("Calibri", 11, FontStyle.Bold);
                    float shw = e.Graphics.MeasureString(place + " - " + pincode, fonttype).Width;
                    float pincenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                    int printpincenter = Convert.ToInt16(pincenter);
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printpincenter, d = d + 17));

                }

                if (shopcontact != "")
                {
                    Font fonttype = new Font("Calibri", 11, FontStyle.Bold);
                    float shw = e.Graphics.MeasureString("Contact :" + shopcontact, fonttype).Width;
                    float pincenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                    int printpincenter = Convert.ToInt16(pincenter);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printpincenter, d = d + 17));

                }
                // A GST number that is empty or "0" prints nothing and does not advance d.
                if (gstno == "" || gstno == "0")
                {
                }
                else
                {
                    Font fonttype = new Font("Calibri", 11, FontStyle.Bold);
                    float shw = e.Graphics.MeasureString("GSTIN : " + gstno, fonttype).Width;
                    float gstncenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                    int printgstcenter = Convert.ToInt16(gstncenter);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printgstcenter, d = d + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, d = d + 15));
                e.Graphics.DrawString("BillNo :", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, d = d + 13));
                // The bill number is drawn in 20pt, so the time below is placed at d - 10 to sit
                // beside this taller text in the right-hand column at x = 165.
                e.Graphics.DrawString(serialno, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, d = d + 13));


                DateTime ct = DateTime.Now;
                string t = ct.ToLongTimeString();
                e.Graphics.DrawString("Time : " + t, new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(165, d - 10));

                // The picker text is parsed back with the current culture and then printed as
                // dd/MM/yyyy.
                DateTime slesdat = Convert.ToDateTime(dateTimePicker1.Text);
                e.Graphics.DrawString("Date : " + slesdat.ToString("dd/MM/yyyy"), new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(165, d = d + 15));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, d = d + 12));

                // The customer block and its closing rule print only when a customer name is
                // entered. The contact line needs a name as well.
                if (CustomerName_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer : " + CustomerName_txt.Text, new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, d = d + 13));
                    if (Contact_txt.Text != "")
                    {
                        e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, d = d + 17));
                    }
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, d = d + 10));

                }

                // Column headings share one y value. The item cells below reuse similar x
                // positions, with right-aligned numbers drawn through the format field.
                e.Graphics.DrawString("SNo", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, d = d + 12));
                e.Graphics.DrawString("Item", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(45, d));
                e.Graphics.DrawString("Price", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(130, d));
                e.Graphics.DrawString("Qty", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(190, d));
                e.Graphics.DrawString("Amount", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(225, d));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, d = d + 12));
                // The first item row starts 14 pixels below the rule under the headings.
                var v = d + 14;
                // The row cursor i is a field, not a local. It only returns to the first row
                // because of the reset at the end of this handler, or the one in the catch when
                // drawing fails partway through.
                while (i < dataGridView1.Rows.Count)

                {
                    // Column 3 is drawn at x = 160 and column 4 at x = 210 using the format field,
                    // which is not set in this handler.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, v, format);
                    string amtminus = dataGridView1[4, i].Value.ToString();
                    decimal amtnegcheck = Convert.ToDecimal(amtminus);
                    // A value that is not above zero has its first character removed and a
                    // trailing minus added. For example, "-12.50" prints as "12.50-". This branch
                    // also receives zero values.
                    if (amtnegcheck > 0)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, v, format);
                    }

                    else
                    {
                        string nowamt = amtminus.Remove(0, 1);
                        e.Graphics.DrawString(nowamt.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, v, format);

                    }

                    // Column 8 is printed in the right column with two decimals. Its raw Value,
                    // not the formatted text, decides the sign handling.
                    string disamount = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                    double disamt = Convert.ToDouble(disamount);
                    string discamounts = disamt.ToString("0.00");
                    string disamtminus = dataGridView1[8, i].Value.ToString();
                    decimal disamtcheck = Convert.ToDecimal(disamtminus);
                    if (disamtcheck > 0)
                    {
                        e.Graphics.DrawString(discamounts, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, v, format);
                    }
                    else
                    {
                        string nowdisamt = disamtminus.Remove(0, 1);
                        e.Graphics.DrawString(nowdisamt + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, v, format);
                    }

                    string amount = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                    // Column 2 is cut to at most 14 characters so it does not run into the number
                    // columns to its right.
                    e.Graphics.DrawString(amount.Substring(0, Math.Min(14, amount.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 35, v);

                    e.Graphics.DrawString(j.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, v, format);


                    string discount = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    decimal disper = Convert.ToDecimal(discount);

                    if (disper != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, 5, v + 15);
                        string discamt = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                        double dis = Convert.ToDouble(discamt);
                        string discamt1 = dis.ToString("0.00");
                        e.Graphics.DrawString(discamt1 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, v + 15, format);
                    }
                    i++;
                    c++;
                    j++;
                    // Rows with a discount line take 30 pixels and plain rows take 25. For
                    // example, two plain rows and one discounted row move v by 80.
                    if (disper != 0)
                    {
                        v = v + 30;
                    }
                    else
                    {
                        v = v + 25;

                    }
                }
                // These totals loops declare their own local i, so the row cursor field is not
                // touched. The first sum multiplies column 3 by column 4 for every row.
                decimal totalamt = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    {
                        totalamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                    }
                }
                string Result = totalamt.ToString();
                decimal ToatalAmt = Convert.ToDecimal(Result);

                decimal frstads = 0;
                // This sums the per-row discount amounts in column 6. frstads also decides below
                // whether the Total Amount and Item Discount lines appear.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    {
                        frstads += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                }
                string totalads = frstads.ToString();
                decimal totaldis = Convert.ToDecimal(totalads);
                // The net figure printed under the items is the gross total minus item discounts.
                // For example, 500.00 - 25.00 prints 475.00.
                decimal finaldistamt = ToatalAmt - totaldis;


                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, v));
                // The net amount is right-aligned at 280 on the same y as the Total Items text on
                // the left. The short rule sits 15 pixels below it over the amount column.
                e.Graphics.DrawString(finaldistamt.ToString("0.00"), new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, v = v + 15, format);
                e.Graphics.DrawString("-------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(230, v + 15));

                e.Graphics.DrawString("Total Items : " + this.NoOfItems_txt.Text, new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, v));
                e.Graphics.DrawString("Total Qty   : " + this.TotQty_txt.Text, new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, v = v + 19));

                // This total is the sum of column 8, the same column printed per row at x = 280.
                decimal total = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    total += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                string Results = total.ToString();
                decimal ToatalAmt1 = Convert.ToDecimal(Results);
                // An empty Discount_txt counts as zero here. The empty-text check further down runs
                // only after this conversion.
                decimal dt = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);


                // The Total Amount line appears only when there is an item discount or a bill
                // discount. Otherwise the item rows already end in the net figure.
                if (frstads != 0 || dt != 0)
                {
                    e.Graphics.DrawString("Total Amount : " + ToatalAmt1.ToString("0.00"), new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, v = v + 19));
                }
                if (frstads != 0)
                {
                    e.Graphics.DrawString("Item Discount : -" + frstads.ToString("0.00"), new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, v = v + 25));
                }
                string printgstyes = "";
                // The GST lines print only when the gstprint value of the Quotation row reads back
                // as the text "True". If no row is found, printgstyes stays empty and the GST
                // lines are skipped.
                string selectingstp1 = "select * from GstDetails_tbl where name = 'Quotation'";
                SqlCommand cmdgst = new SqlCommand(selectingstp1, DataBase.con);
                SqlDataReader hers = cmdgst.ExecuteReader();
                if (hers.Read())
                {
                    printgstyes = hers["gstprint"].ToString();
                }
                // The bill discount line is skipped for an empty text or a literal "0". Other zero
                // forms such as "0.00" still print.
                if (Discount_txt.Text != "" & Discount_txt.Text != "0")
                {

                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0.00";
                    }
                    double dis = Convert.ToDouble(Discount_txt.Text);
                    e.Graphics.DrawString("Discount Amount : -" + dis.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 3, v = v + 25);
                }
                if (printgstyes == "True")
                {
                    // Totcgst_txt must parse as a decimal. Only a positive CGST total prints the
                    // taxable, CGST and SGST lines, each right-aligned at 280.
                    decimal gtcchecks = Convert.ToDecimal(Totcgst_txt.Text);
                    if (gtcchecks > 0)
                    {
                        e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(FinalTaxableAmt_txt.Text).ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, v = v + 7, format);

                        e.Graphics.DrawString("CGST   : " + Totcgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, v = v + 15, format);

                        e.Graphics.DrawString("SGST   : " + Totsgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, v = v + 15, format);
                    }
                }
                {
                    {
                        // The grand total is rounded to a whole number before printing. Math.Round
                        // on a decimal uses round-half-to-even, so 100.50 prints 100.00 and 101.50
                        // prints 102.00.
                        decimal finalamtCONVERT = Convert.ToDecimal(FinalAmount_txt.Text);

                        Font novv = new Font("cambria", 17, FontStyle.Bold);
                        float shw = e.Graphics.MeasureString("Total :" + Math.Round(finalamtCONVERT).ToString("0.00"), novv).Width;
                        float novcenter = (e.PageSettings.PrintableArea.Width - shw) / 2;
                        int printnovcenter = Convert.ToInt16(novcenter);
                        e.Graphics.DrawString("Total :₹" + Math.Round(finalamtCONVERT).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printnovcenter, v = v + 25));

                        if (Description1 != "")
                        {
                            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, v = v + 26));

                            e.Graphics.DrawString("Terms & Conditions  ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, v = v + 22));

                            if (Description1 != "")
                            {
                                // Measuring with a width of 280 makes the terms text wrap within
                                // that width. The resulting size becomes the layout rectangle for
                                // DrawString.
                                SizeF size = e.Graphics.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 280);
                                e.Graphics.DrawString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.RectangleF(new PointF(5, v = v + 22), size), StringFormat.GenericTypographic);
                                int dontcodechk = Description1.Length;
                                // The rectangle's height is not added to v. Only texts longer than
                                // 100 characters get an extra 15 pixels, on top of the 30 added
                                // before the closing rule.
                                if (dontcodechk > 100)
                                {
                                    v = v + 15;
                                }
                            }
                        }
                        e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, v = v + 30));

                        // Only one QR code is printed. qrstatus gives a payment link with payee
                        // fields only, and qramtstatus, checked only when qrstatus is not "True",
                        // adds the final amount and INR currency.
                        if (qrstatus == "True")
                        {


                            QRCodeGenerator gen = new QRCodeGenerator();

                            QRCodeData data = gen.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);

                            QRCode cd = new QRCode(data);
                            // GetGraphic(2) draws each QR module as 2 pixels. The image is
                            // centered using its own pixel width.
                            Bitmap image = cd.GetGraphic(2);

                            float w2 = e.PageSettings.PrintableArea.Width;
                            float imgWidth2 = image.Width;
                            float qrcenter = (w2 - imgWidth2) / 2;
                            e.Graphics.DrawImage(image, qrcenter, v = v + 10);


                            // The space reserved after the QR image is fixed, not taken from the
                            // image height. It is 60 plus 20 here and 70 plus 20 in the amount
                            // branch.
                            v = v + 60;
                            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, v = v + 20));
                        }
                        else if (qramtstatus == "True")
                        {

                            // The amount in the QR link is FinalAmount_txt unrounded, while the
                            // printed total above is rounded.
                            decimal totalamts = Convert.ToDecimal(FinalAmount_txt.Text);

                            QRCodeGenerator gen = new QRCodeGenerator();

                            QRCodeData data = gen.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + totalamts.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);

                            QRCode cd = new QRCode(data);
                            Bitmap image = cd.GetGraphic(2);
                            float w2 = e.PageSettings.PrintableArea.Width;
                            float imgWidth2 = image.Width;
                            float qrcenter = (w2 - imgWidth2) / 2;
                            e.Graphics.DrawImage(image, qrcenter, v = v + 10);
                            v = v + 70;
                            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, v = v + 20));
                        }

                        Font noasdv = new Font("Calibri", 10, FontStyle.Bold);
                        float shw1w = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", noasdv).Width;
                        float novareasdc = (e.PageSettings.PrintableArea.Width - shw1w) / 2;
                        int printasdvcenter = Convert.ToInt16(novareasdc);
                        e.Graphics.DrawString("***THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printasdvcenter, v = v + 12));
                        // The footer line prints only when techpartner holds the text "True".
                        if (techpartner == "True")
                        {
                            Font novasddv = new Font("Calibri", 7, FontStyle.Bold);
                            float shwsdd1w = e.Graphics.MeasureString("Technology Partner - VELNOMEX - 1800 000 0000", novasddv).Width;
                            float novasdareasdc = (e.PageSettings.PrintableArea.Width - shwsdd1w) / 2;
                            int printasdvsddcenter = Convert.ToInt16(novasdareasdc);
                            e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 000 0000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(printasdvsddcenter, v = v + 15));
                        }
                    }
                    // Resetting the field cursor after a successful page lets the next print start
                    // again from the first grid row.
                    i = 0;
                    c = 1;
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the message, cancels the print job and resets the row cursor
                // so the next print starts from the first grid row.
                i = 0;
                // Setting Cancel stops the print job, so no partly drawn page is sent to the
                // printer.
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// The preview dialog is pointed at LastPrint, but only Print() runs here, so the document
        /// prints directly without a preview.
        /// </summary>
        private void Print_btn_Click(object sender, EventArgs e)
        {
            try
            {
                printPreviewDialog1.Document = LastPrint;

                // printer.SetDefaultPrinter is given salesprinter before printing starts. Any
                // failure in either call is shown in a message box.
                printer.SetDefaultPrinter(salesprinter);
                LastPrint.Print();




            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clears the item entry fields and returns focus to Id_txt for the next item. Quantity is
        /// cleared and then set to "1", so each new entry starts with a quantity of one.
        /// </summary>
        private void Clr_btn_Click(object sender, EventArgs e)
        {
            Product_txt.Text = "";
            Quantity_txt.Text = "";
            Amount_txt.Text = "";
            Price_txt.Text = "";
            Id_txt.Text = "";
            DisPerc_txt.Text = "";
            DisAmt_txt.Text = "";
            brand_combo.Text = "";
            Id_txt.Focus();
            Quantity_txt.Text = "1";
        }

    }
}
