/*
 * Prints the last bill as a single receipt page and handles customer lookup, bill-number
 * increments and redeem lookups on the sales form. The print handler reads the newest assigned
 * round record for this system to get the serial number and totals. It then draws each detail row
 * for that serial at a running vertical offset, followed by summed discounts, the net total, a QR
 * code of the serial and footer text. The customer card and contact handlers fill the name, card,
 * visit count and points from each other, and typing a contact shows a grid of matching customers.
 * Every query here goes through the shared DataBase.con connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
//Last Print
namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        /// <summary>
        /// Sends the LastPrint document straight to the printer, without showing the preview
        /// dialog. Any exception, including one thrown while the page is being drawn, ends up in
        /// the message box below.
        /// </summary>
        private void Print_btn_Click(object sender, EventArgs e)
        {
            try
            {
                printPreviewDialog1.Document = LastPrint;
                // This runs before Print, so whatever printer setting it applies is in place when
                // the job starts.
                printer.SetDefaultPrinter(salesprinter);
                // Print raises the document's PrintPage event synchronously, so
                // LastPrint_PrintPage runs inside this call when it is attached to that event.
                LastPrint.Print();
            }
            catch (Exception exs)
            {
                MessageBox.Show(exs.Message);
            }
        }

        /// <summary>
        /// Draws the whole receipt on one page, top to bottom, moving the local y cursor down as it
        /// goes. e.HasMorePages is never set, so the document ends after this page however many
        /// detail rows there are. The header values come from the latest TempSalesRound_tbl row,
        /// the lines from TempSalesDetails_tbl, and the redeem, paid and balance values from form
        /// controls.
        /// </summary>
        private void LastPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // rowNo is the number printed in the SNo column and starts at 1 for the first detail
            // line.
            int rowNo = 1;
            int rowCount = 1;
            int bottom = 415;
            // Detail lines start at 285, 15 below the rule drawn at 270 under the column headings.
            int y = 285;
            Bitmap originalImage = Properties.Resources.New_MiriRo;
            Image objImage = originalImage;
            // The logo is drawn at its own pixel size, and the negative y of -34 places its top 34
            // units above the page origin.
            e.Graphics.DrawImage(objImage, 35, -34, objImage.Width, objImage.Height);
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold),
                Brushes.Black, new Point(10, 113));
            e.Graphics.DrawString(place, new Font("Calibri", 12, FontStyle.Bold),
             Brushes.Black, new Point(25, 110));
            e.Graphics.DrawString(shopcontact, new Font("Calibri", 12, FontStyle.Bold),
             Brushes.Black, new Point(60, 149));
            e.Graphics.DrawString(gstno, new Font("Calibri", 12, FontStyle.Bold),
             Brushes.Black, new Point(35, 169));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(0, 180));
            // Only the first row read is used, and it is the highest id with status Assign for the
            // current system name. If no row matches, item, saleamount, netamount, totdis, disper,
            // snum and totqty keep whatever values they held before, so an earlier bill's serial
            // can be printed.
            string tot = "select * from TempSalesRound_tbl where system=@system and status='Assign' order by id desc";
            SqlCommand cmd1 = new SqlCommand(tot, DataBase.con);
            cmd1.Parameters.AddWithValue("@system", System_txt.Text);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                item = dr1["itemcount"].ToString();
                saleamount = dr1["amount"].ToString();
                netamount = dr1["netamount"].ToString();
                totdis = dr1["discount"].ToString();
                disper = dr1["disperc"].ToString();
                snum = dr1["serialno"].ToString();
                totqty = dr1["totqty"].ToString();
            }
            e.Graphics.DrawString(snum, new Font("Calibri", 20, FontStyle.Bold),
             Brushes.Black, new Point(5, 200));
            e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(165, 210));
            // The time shown is the moment of printing, while the date comes from dateTimePicker1.
            DateTime currentTime = DateTime.Now;
            string dt = currentTime.ToLongTimeString();
            e.Graphics.DrawString(dt, new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(205, 210));
            e.Graphics.DrawString("Date  :", new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(165, 230));
            // Convert.ToDateTime parses the picker text with the current culture and throws
            // FormatException if it cannot. The date is then printed as day/month/year, for
            // example 05/03/2024.
            DateTime solddate = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString(solddate.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(205, 230));
            e.Graphics.DrawString("Sales Man: " + login, new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(165, 190));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(0, 240));
            e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold),
           Brushes.Black, new Point(3, 255));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(45, 255));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(0, 270));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold),
            Brushes.Black, new Point(130, 255));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold),
            Brushes.Black, new Point(190, 255));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold),
            Brushes.Black, new Point(225, 255));

            // Lines are read newest first (id descending), so the receipt lists items in the
            // reverse order they were added.
            string tote = "select * from TempSalesDetails_tbl where serialno=@serialno and status='Assign' order by id desc";
            SqlCommand qry = new SqlCommand(tote, DataBase.con);
            qry.Parameters.AddWithValue("@serialno", snum);
            SqlDataReader det = qry.ExecuteReader();
            while (det.Read())
            {
                string num = det["prodno"].ToString();
                string name = det["prodname"].ToString();
                string qty = det["qty"].ToString();
                string amount = det["amount"].ToString();
                string prc = det["unitprc"].ToString();
                string empid = det["employeeid"].ToString();
                string ddm = det["dis"].ToString();
                string distp = det["disperc"].ToString();
                string pamt = det["prevamount"].ToString();

                // The numeric columns (price at 160, qty at 210, amount at 280, row number at 25)
                // are placed by x coordinate with the shared StringFormat, while the item name
                // uses a plain Point.
                e.Graphics.DrawString(prc.ToString(), new Font("Calibri", 9, FontStyle.Bold),
         Brushes.Black, 160, y, format);

                string qtyText = qty.ToString();
                // A positive quantity is printed as stored. For zero or less, the first character
                // is removed and a trailing minus is added, so "-2" prints as "2-" and "0" prints
                // as just "-".
                decimal qtyValue = Convert.ToDecimal(qty);
                if (qtyValue > 0)
                {
                    e.Graphics.DrawString(qty.ToString(), new Font("Calibri", 9, FontStyle.Bold),
              Brushes.Black, 210, y, format);

                }
                else
                {
                    string res = qtyText.Remove(0, 1);
                    e.Graphics.DrawString(res.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold),
             Brushes.Black, 210, y, format);
                }

                string amountText = amount.ToString();
                double im = Convert.ToDouble(amountText);
                // Positive amounts are printed with two decimals via w1. The negative branch uses
                // the raw text minus its first character, so "-45.5" prints as "45.5-" without
                // being padded to two places.
                string w1 = im.ToString("0.00");

                string urm = amount.ToString();
                decimal im2 = Convert.ToDecimal(urm);
                if (im2 > 0)
                {
                    e.Graphics.DrawString(w1, new Font("Calibri", 9, FontStyle.Bold),
         Brushes.Black, 280, y, format);
                }
                else
                {
                    string u8 = urm.Remove(0, 1);
                    e.Graphics.DrawString(u8 + "-", new Font("Calibri", 9, FontStyle.Bold),
        Brushes.Black, 280, y, format);
                }
                string itemName = name.ToString();
                // Names longer than 14 characters are cut to 14. Math.Min keeps Substring from
                // throwing ArgumentOutOfRangeException on shorter names.
                e.Graphics.DrawString(itemName.Substring(0, Math.Min(14, itemName.Length)), new Font("Calibri", 9, FontStyle.Bold),
         Brushes.Black, new Point(35, y));

                e.Graphics.DrawString(rowNo.ToString(), new Font("Calibri", 9, FontStyle.Bold),
         Brushes.Black, 25, y, format);

                string dp = distp.ToString();
                decimal dp4 = Convert.ToDecimal(dp);
                if (dp4 != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + distp.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold),
         Brushes.Black, new Point(5, y + 15));
                    string dp2 = ddm.ToString();
                    double dp3 = Convert.ToDouble(dp2);
                    string p1 = dp3.ToString("0.00");
                    e.Graphics.DrawString(p1 + "-", new Font("Calibri", 9, FontStyle.Bold),
         Brushes.Black, 280, y + 15, format);

                }


                i++;
                rowCount++;
                rowNo++;
                // Rows with a discount line take 30 units of height and plain rows take 25. For
                // example, two plain rows and one discounted row move y from 285 to 365.
                if (dp4 != 0)
                {
                    y = y + 30;
                    bottom = bottom + 25;
                }
                else
                {
                    y = y + 25;
                    bottom = bottom + 25;
                }


            }
            // SUM returns NULL when no detail rows match, and DBNull.ToString() gives "". The
            // fallback to "0" keeps Convert.ToDecimal from throwing.
            string DiScAmT = "";
            string couponprint = "select sum(dis) from Tempsalesdetails_tbl where serialno=@serialno and status='Assign'";
            SqlCommand cmd13 = new SqlCommand(couponprint, DataBase.con);
            cmd13.Parameters.AddWithValue("@serialno", snum);
            SqlDataReader dr3 = cmd13.ExecuteReader();
            if (dr3.Read())
            {
                DiScAmT = dr3[0].ToString();
            }
            if (DiScAmT == "")
            {

                DiScAmT = "0";
            }
            decimal amt = Convert.ToDecimal(DiScAmT);

            // The same NULL handling applies to the prevamount total, which falls back to "0.00".
            string doo = "";
            string rdr = "select sum(prevamount) from TempSalesDetails_tbl where serialno=@serialno and status='Assign'";
            SqlCommand rdm = new SqlCommand(rdr, DataBase.con);
            rdm.Parameters.AddWithValue("@serialno", snum);
            SqlDataReader rdm1 = rdm.ExecuteReader();
            if (rdm1.Read())
            {
                doo = rdm1[0].ToString();
            }
            if (doo == "")
            {
                doo = "0.00";
            }
            decimal amt5 = Convert.ToDecimal(doo);

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
         Brushes.Black, new Point(0, y));
            // The y += 15 inside this call moves the cursor before the next draws. The dashed line
            // below then sits at y+15, and "Total Items" shares the baseline of this amount.
            e.Graphics.DrawString(amt5.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold),
        Brushes.Black, 280, y += 15, format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold),
         Brushes.Black, new Point(230, y + 15));
            e.Graphics.DrawString("Total Items : "+item, new Font("Calibri", 13, FontStyle.Regular),
         Brushes.Black, new Point(3, y));

            // The item discount line at y+20 is drawn only when the summed dis is nonzero. Total
            // Qty still jumps to y+40, so that slot is left blank when there is no discount.
            if (amt != 0)
            {
                e.Graphics.DrawString("Item Discount : -" + amt.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold),
                  Brushes.Black, new Point(3, y + 20));
            }
            e.Graphics.DrawString("Total Qty   : "+totqty, new Font("Calibri", 13, FontStyle.Regular),
          Brushes.Black, new Point(3, y += 40));

            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold),
        Brushes.Black, new Point(230, y + 20));
            // saleamount is printed as stored in the round record, without reformatting.
            e.Graphics.DrawString(saleamount, new Font("Calibri", 10, FontStyle.Bold),
           Brushes.Black, 280, y += 10, format);
            if (totdis != "" && totdis != "0")
            {
                double totdisValue = Convert.ToDouble(totdis);
                e.Graphics.DrawString("Discount Amount -: " + totdis.ToString(), new Font("Calibri", 12, FontStyle.Bold),
               Brushes.Black, new Point(3, y += 25));
            }
            // An empty net amount becomes 0.00, and the total is always printed with two decimals
            // in the large font.
            if (netamount == "")
            {
                netamount = "0.00";
            }
            decimal nam = Convert.ToDecimal(netamount);
            e.Graphics.DrawString("Total :" + nam.ToString("0.00"), new Font("Cambria", 22, FontStyle.Bold),
              Brushes.Black, new Point(40, y += 25));


            if (PaidAmount_txt.Text == "")
            {
                PaidAmount_txt.Text = "0.00";
            }
            double pad = Convert.ToDouble(PaidAmount_txt.Text);
            if (BalanceAmoount_txt.Text == "")
            {
                BalanceAmoount_txt.Text = "0.00";
            }
            double bad = Convert.ToDouble(BalanceAmoount_txt.Text);
            // RedeemDis_txt is filled by RedeemRef_txt_KeyDown or button4_Click and printed as
            // typed when checkBox2 is checked.
            if (checkBox2.Checked)
            {
                e.Graphics.DrawString("Redeem Amount-:" + RedeemDis_txt.Text, new Font("Calibri", 12, FontStyle.Bold),
                 Brushes.Black, new Point(8, y += 25));
            }
            QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
            // The QR code encodes the bill serial at error-correction level H, the highest QR
            // level. GetGraphic(2) renders two pixels per module, and the image is drawn 32 units
            // below the last text at x 120.
            QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(snum, QRCoder.QRCodeGenerator.ECCLevel.H);
            QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
            Bitmap qrCodeImage = qrCode.GetGraphic(2);
            e.Graphics.DrawImage(qrCodeImage, 120, y += 32, qrCodeImage.Width, qrCodeImage.Height);

            // The 55-unit step leaves room for the QR image above this line.
            e.Graphics.DrawString("Return will be Acceptable within 3 days only", new Font("Calibri", 10, FontStyle.Bold),
              Brushes.Black, new Point(8, y += 55));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
         Brushes.Black, new Point(0, y += 10));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ***", new Font("Calibri", 11, FontStyle.Bold),
           Brushes.Black, new Point(25, y += 12));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
      Brushes.Black, new Point(0, y += 12));
            e.Graphics.DrawString("Technology Partner - PrilaNo- +91 0000000000", new Font("Calibri", 9, FontStyle.Bold),
              Brushes.Black, new Point(10, y += 15));
            i = 0;
            rowCount = 1;
        }
                
        /// <summary>
        /// Empties the item entry fields and returns focus to Id_txt. The quantity is set back to 1
        /// after the clear, so the next item defaults to one unit.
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

        /// <summary>
        /// After a Yes confirmation, takes the highest serial from this system's own serial table,
        /// adds one and inserts the new number. It builds serialno from the PC's code prefix plus
        /// that number and then calls Number(). For example, system PC1 with top serial 57 and code
        /// "S" uses [SalesPC1Serial_tbl], inserts 58 and sets serialno to "S58".
        /// </summary>
        private void BillSerial_btn_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialog = MessageBox.Show("Do you want to increase your billno..??", "Question..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialog == DialogResult.Yes)
                {
                    string serial = "";
                    // A table name cannot be passed as a SQL parameter, so the system name is
                    // placed inside a bracketed identifier. Any "]" is doubled, which is how T-SQL
                    // escapes a closing bracket inside brackets.
                    string SalesSerialNo = "[Sales" + System_txt.Text.Replace("]", "]]") + "Serial_tbl]";
                    string chk = "select top 1 serialno from " + SalesSerialNo + " order by serialno desc";
                    SqlCommand com = new SqlCommand(chk, DataBase.con);
                    SqlDataReader red = com.ExecuteReader();
                    // When the serial table has no rows, nothing is incremented or inserted, but
                    // the success message and Number() still run.
                    if (red.Read())
                    {
                        string opno = red["serialno"].ToString();
                        // Convert.ToInt32 throws if the stored serial is not an integer, and the
                        // catch below reports it.
                        int salesno = Convert.ToInt32(opno);
                        opno2 = salesno + 1;
                        string serialprefix = "select code from PcSetting_tbl where pcname=@pcname";
                        SqlCommand cmd = new SqlCommand(serialprefix, DataBase.con);
                        cmd.Parameters.AddWithValue("@pcname", System_txt.Text);
                        SqlDataReader dr = cmd.ExecuteReader();
                        // With no PcSetting_tbl row for this PC, the prefix stays empty and
                        // serialno is just the number.
                        if (dr.Read())
                        {
                            serial = dr["code"].ToString();
                        }
                        serialno = serial + opno2.ToString();
                        string serialupdate = "insert into " + SalesSerialNo + " values(" + opno2.ToString() + ")";
                        SqlCommand cm = new SqlCommand(serialupdate, DataBase.con);
                        cm.ExecuteNonQuery();
                    }
                    MessageBox.Show("Successfully increased your billno...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    red.Close();
                    red.Dispose();
                    Number();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SalesForm_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// On Enter, fills the name and contact from the card number, then shows the count of past
        /// sales for that contact in label19 and the customer's points in label25. The count and
        /// points queries run outside the try, so their exceptions are not caught here. The
        /// suggestion panel is then hidden and focus moves to item entry.
        /// </summary>
        private void CustomerCard_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    string val = "select customername,contact from CustomerDetails_tbl where CusCard=@cuscard";
                    SqlCommand cvv = new SqlCommand(val, DataBase.con);
                    cvv.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                    SqlDataReader kki = cvv.ExecuteReader();
                    if (kki.Read())
                    {
                        CustomerName_txt.Text = kki[0].ToString();
                        Contact_txt.Text = kki[1].ToString();
                        kki.Close();
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
               
                // This must run after the card lookup because it reads the contact that lookup may
                // have just filled in.
                string rep = "select count(contact) from SalesRound_tbl where contact=@contact ";
                SqlCommand cmd2 = new SqlCommand(rep, DataBase.con);
                cmd2.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader red2 = cmd2.ExecuteReader();
                if (red2.Read())
                {
                    label19.Text = red2[0].ToString();
                    // The visit count is blanked when there is no card number, or when no customer
                    // was found (name and contact both empty).
                    if (CustomerCard_txt.Text=="")
                    {
                        label19.Text = "";
                    }
                    if (Contact_txt.Text=="" && CustomerName_txt.Text=="")
                    {
                        label19.Text = "";
                    }
                }
                string rep2 = "select point from CustomerDetails_tbl where contact=@contact";
                SqlCommand cmd3 = new SqlCommand(rep2, DataBase.con);
                cmd3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader red3= cmd3.ExecuteReader();
                if (red3.Read())
                {
                    label25.Text = red3[0].ToString();
                }

                guna2CustomGradientPanel2.Visible = false;
                Id_txt.Focus();
            }
        }

        /// <summary>
        /// Clearing the card number also clears the customer's name, contact, visit count and
        /// points, so stale customer details are not kept.
        /// </summary>
        private void CustomerCard_txt_TextChanged(object sender, EventArgs e)
        {
            if (CustomerCard_txt.Text=="")
            {
                CustomerName_txt.Text = "";
                Contact_txt.Text = "";
                label19.Text = "";
                label25.Text = "";
            }
        }

        /// <summary>
        /// Any key press hides the suggestion panel. Enter does the reverse of the card lookup: it
        /// fills the name and card from the contact, then loads the visit count and points the same
        /// way.
        /// </summary>
        private void Contact_txt_KeyDown(object sender, KeyEventArgs e)
        {
            guna2CustomGradientPanel2.Visible = false;
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    string val = "select customername,CusCard from CustomerDetails_tbl where contact=@contact";
                    SqlCommand cvv = new SqlCommand(val, DataBase.con);
                    cvv.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    SqlDataReader kki = cvv.ExecuteReader();
                    if (kki.Read())
                    {
                        CustomerName_txt.Text = kki[0].ToString();
                        CustomerCard_txt.Text = kki[1].ToString();
                    }
                    kki.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                string rep = "select count(contact) from SalesRound_tbl where contact=@contact ";
                SqlCommand cmd2 = new SqlCommand(rep, DataBase.con);
                cmd2.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader red2 = cmd2.ExecuteReader();
                if (red2.Read())
                {
                    label19.Text = red2[0].ToString();
                    if (Contact_txt.Text == "")
                    {
                        label19.Text = "";
                    }
                    if (CustomerCard_txt.Text=="" && CustomerName_txt.Text=="")
                    {
                        label19.Text = "";
                    }
                }
                string rref = "select point from CustomerDetails_tbl where contact=@contact";
                SqlCommand ccd = new SqlCommand(rref, DataBase.con);
                ccd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader ddr = ccd.ExecuteReader();
                if (ddr.Read())
                {
                    label25.Text = ddr[0].ToString();
                }
                guna2CustomGradientPanel2.Visible = false;
                Id_txt.Focus();
            }
        }

        /// <summary>
        /// Lets through digits, backspace (character 8) and Enter (character 13). Any other key is
        /// swallowed, shows a warning, empties the card box and moves focus to Id_txt.
        /// </summary>
        private void CustomerCard_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            if (!char.IsDigit(key) && key != 8 && key!=13)
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your customercard no.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CustomerCard_txt.Text = "";
                Id_txt.Focus();
            }
        }

        private void Contact_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// Searches only while no customer name is filled in and the contact box is not empty. Once
        /// a name is set, further typing does no lookup. The typed text gets "%" appended for a
        /// prefix LIKE match, so "98" lists every contact starting with 98, and a typed % or _ acts
        /// as a wildcard.
        /// </summary>
        private void Contact_txt_TextChanged(object sender, EventArgs e)
        {
            if (CustomerName_txt.Text == "" && Contact_txt.Text != "")
            {
                try
                {
                    guna2CustomGradientPanel2.Visible = true;
                    string pp = "select * from CustomerDetails_tbl where contact like @contact";
                    SqlCommand cmd = new SqlCommand(pp, DataBase.con);
                    cmd.Parameters.AddWithValue("@contact", Contact_txt.Text + "%");
                    SqlDataReader red = cmd.ExecuteReader();
                    // The first query only checks that some contact matches. The grid is then
                    // filled by a second query, and the panel is hidden when there is no match.
                    if (red.Read())
                    {
                        string po = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where contact like @contact";
                        SqlDataAdapter ada = new SqlDataAdapter(po, DataBase.con);
                        ada.SelectCommand.Parameters.AddWithValue("@contact", Contact_txt.Text + "%");
                        DataTable dat = new DataTable();
                        ada.Fill(dat);
                        dataGridView2.DataSource = dat;
                    }
                    else
                    {
                        guna2CustomGradientPanel2.Visible = false;
                    }
                    if (Contact_txt.Text=="")
                    {
                        guna2CustomGradientPanel2.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    // Shows the exception's full ToString output, including its stack trace,
                    // rather than only the message.
                    MessageBox.Show("Exception " + ex);
                }
            }
        }

        /// <summary>
        /// Enter moves focus to Save_btn whether or not a payment type is chosen; an empty choice
        /// only adds a warning first.
        /// </summary>
        private void PayType_combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (PayType_combo.Text != "")
                {
                    Save_btn.Focus();
                }
                else
                {
                    MessageBox.Show("Kindly choose paymenttype..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Save_btn.Focus();
                }
            }
        }

        /// <summary>
        /// Opens an OldBillDetails window for every row whose first cell is selected, passing the
        /// text of cells 0 and 1. A null cell value throws NullReferenceException, which the catch
        /// reports.
        /// </summary>
        private void dataGridView4_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
           try
                {
                    foreach (DataGridViewRow drw in dataGridView4.Rows)
                    {
                        if (drw.Cells[0].Selected)
                        {
                            string sno = drw.Cells[0].Value.ToString();
                            string dat = drw.Cells[1].Value.ToString();
                            Report.OldBillDetails frm = new Report.OldBillDetails(sno,dat);
                            frm.Show();
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
        }

        private void DisAmt_txt_TextChanged(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Opens ReducePoints as a modeless window with the logged-in user and the current
        /// customer's name and contact, whether or not those boxes are filled.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                string cusname = CustomerName_txt.Text;
                string contact = Contact_txt.Text;
                Setting.ReducePoints frm = new Setting.ReducePoints(login,cusname,contact);
                frm.Show();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On Enter, looks up an Assign redeem record matching both the reference number and the
        /// customer name. A match puts its discount column into RedeemDis_txt for the receipt; no
        /// match shows a warning and sets it to 0.
        /// </summary>
        private void RedeemRef_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode==Keys.Return)
                {
                    string redmm = "select * from Redeem_tbl where refno=@refno and status='Assign' and cusname=@cusname";
                    SqlCommand com10 = new SqlCommand(redmm, DataBase.con);
                    com10.Parameters.AddWithValue("@refno", RedeemRef_txt.Text);
                    com10.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    SqlDataReader red10 = com10.ExecuteReader();
                    if (red10.Read())
                    {
                        RedeemDis_txt.Text = red10["discount"].ToString();
                        Id_txt.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Kindly enter customercard number properly..!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        RedeemDis_txt.Text = "0";
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fetches the highest-numbered Assign redeem record for this customer on the picker's
        /// date, sent as a yyyy-MM-dd string. It fills the reference and RedeemDis_txt from the
        /// redeem column, and leaves both boxes unchanged when nothing matches.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                string abc = "select top 1 refno,redeem from Redeem_tbl where cusname=@cusname and dt=@dt and status='Assign' order by refno desc";
                SqlCommand com = new SqlCommand(abc, DataBase.con);
                com.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                com.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                SqlDataReader dr2 = com.ExecuteReader();
                if (dr2.Read())
                {
                    RedeemRef_txt.Text = dr2[0].ToString();
                    RedeemDis_txt.Text = dr2[1].ToString();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
