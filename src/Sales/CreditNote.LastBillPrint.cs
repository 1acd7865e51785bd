/*
 * Prints the credit-note receipt and handles the customer, serial-number and redeem lookups on the
 * credit-note form. Print_btn_Click starts the print job, which raises LastPrint_PrintPage. That
 * handler reads the newest 'Assign' header row for this system from TempSalesRound_tbl into form
 * fields, then draws that serial's rows and sums from TempSalesDetails_tbl down the page, moving a
 * running y offset as it goes. The customer handlers fill name, contact, card, a visit count in
 * label19 and points in label25. Every query shares the single DataBase.con connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using Microsoft.Web.WebView2.WinForms;
using RFusionBackRes;
using System.Linq;
using System.Net.Http;
using System.Management;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Image = System.Drawing.Image;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using Color = System.Drawing.Color;
using Bitmap = System.Drawing.Bitmap;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using DataTable = System.Data.DataTable;
using System.Net.Mail;
using RFusionExport;
using FluentFTP;
using PdfSharp.Pdf;
using Ionic.Zip;
using System.IO.Compression;
using QRCoder;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
      
         /// <summary>
         /// Switches to the printer held in salesprinter before calling Print, which raises
         /// LastPrint_PrintPage for the page. printPreviewDialog1 gets the document assigned but is
         /// never shown here. A failure in either step is shown in a message box rather than
         /// thrown.
         /// </summary>
         private void Print_btn_Click(object sender, EventArgs e)
        {
            try
            {
                printPreviewDialog1.Document = LastPrint;
                printer.SetDefaultPrinter(salesprinter);
                LastPrint.Print();
            }

            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        

         /// <summary>
         /// Draws the whole receipt on one page. w is the y coordinate of the current line and
         /// starts at 285 for the first item row, and a is the printed row number starting at 1.
         /// Example with two items where only the first has a discount: row one at y=285, its
         /// discount line at 300, row two at 315, and the rule under the items at 340.
         /// </summary>
         private void LastPrint_PrintPage(object sender, PrintPageEventArgs e)
         {
            int a = 1;
            int clm = 415;
            int c = 1;
            int w = 285;
            // The logo is drawn at y=-34, so its top 34 pixels fall above the page's drawing
            // origin.
            var res = SalesShop.Properties.Resources.New_MiriRo;
            Image image = res;
            e.Graphics.DrawImage(image, 35, -34, image.Width, image.Height);

            // The shop header strings are fields set elsewhere in the form and are drawn at fixed
            // positions, so long values are not wrapped.
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(10, 113));
            e.Graphics.DrawString(place, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(25, 110));
            e.Graphics.DrawString(shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(60, 149));
            e.Graphics.DrawString(gstno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(35, 169));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 180));
            // Takes only the first row returned, which is the highest id with status 'Assign' for
            // this machine name. If no row exists, item, saleamount, netamount, totdis, disper,
            // snum and totqty keep whatever values they held before this page.
            string b = "select * from TempSalesRound_tbl where system=@system and status='Assign' order by id desc";
            SqlCommand com = new SqlCommand(b, DataBase.con);
            com.Parameters.AddWithValue("@system", System_txt.Text);
            SqlDataReader re = com.ExecuteReader();
            if (re.Read())
            {
                item = re["itemcount"].ToString();
                saleamount = re["amount"].ToString();
                netamount = re["netamount"].ToString();
                totdis = re["discount"].ToString();
                disper = re["disperc"].ToString();
                snum = re["serialno"].ToString();
                totqty = re["totqty"].ToString();
            }

            // The serial number read above is printed large and also keys every detail query and
            // the QR code below.
            e.Graphics.DrawString(snum, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(5, 200));
            e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 210));
            // The time is the current clock time, but the date comes from dateTimePicker1. A
            // reprint therefore shows the picker's date beside the moment of printing.
            DateTime today1 = DateTime.Now;
            string dt = today1.ToLongTimeString();
            e.Graphics.DrawString(dt, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 210));
            e.Graphics.DrawString("Date  :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 230));
            // Parses the picker's displayed text with the current culture and then reformats it as
            // day/month/year.
            DateTime tt = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString(tt.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 230));
            e.Graphics.DrawString("Sales Man: " + login, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 190));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 240));

            e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, 255));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, 255));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 270));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(130, 255));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(190, 255));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, 255));
            // Rows come back newest id first, so items print in reverse order of entry.
            string bj = "select * from TempSalesDetails_tbl where serialno=@serialno and status='Assign' order by id desc";
            SqlCommand cj = new SqlCommand(bj, DataBase.con);
            cj.Parameters.AddWithValue("@serialno", snum);
            SqlDataReader rj = cj.ExecuteReader();
            while (rj.Read())
            {
                //Product column
                var pno = rj["prodno"].ToString();
                var pname = rj["prodname"].ToString();
                var qty = rj["qty"].ToString();
                var amt = rj["amount"].ToString();
                var pri = rj["unitprc"].ToString();
                var empid = rj["employeeid"].ToString();
                var dis = rj["dis"].ToString();
                var disper = rj["disperc"].ToString();
                var prevamt = rj["prevamount"].ToString();

                //Price column
                var pricecol = pri.ToString();
                // Price, quantity, amount and row number are drawn at an x position using the
                // format field. The item name is drawn at a point without it.
                e.Graphics.DrawString(pricecol.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, w,format);
                //qty column

                var quanty = qty.ToString();
                
                
                // A quantity that is not positive prints without its first character and with a
                // trailing minus. For example, "-2" becomes "2" and then "2-". A zero quantity
                // also takes this branch: "0" loses its only character and prints as "-".
                decimal quaty = Convert.ToDecimal(qty);
                if (quaty > 0)
                {
                    e.Graphics.DrawString(qty.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,210, w, format);
                }
                else
                {
                    string ec = quanty.Remove(0, 1);
                    e.Graphics.DrawString(ec.ToString() + '-', new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, w, format);
                }
                //Amt Column

                var amtcol = amt.ToString();
                // A positive amount prints with two decimals, for example 150.5 as "150.50". A
                // zero or negative amount uses the raw stored text minus its first character, so
                // "-150.5" prints as "150.5-" and keeps the stored precision.
                double amtout = Convert.ToDouble(amtcol);
                string amtcol1 = amtout.ToString("0.00");
                var amt1 = amt.ToString();
                decimal aout = Convert.ToDecimal(amt1);
                if (aout > 0)
                {
                    e.Graphics.DrawString(amtcol1, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, w, format);
                }
                else
                {
                    string out1 = amt1.Remove(0, 1);
                    e.Graphics.DrawString(out1 + '-', new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, w, format);
                }

                //itpnme column
                var arType = pname.ToString();
                // Item names are cut to at most 14 characters. Math.Min keeps Substring in range
                // for shorter names.
                e.Graphics.DrawString(arType.ToString().Substring(0,Math.Min(14, arType.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35,w ));

                e.Graphics.DrawString(a.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25 ,w, format);
                var dispercent = disper.ToString();
                decimal disvalue = Convert.ToDecimal(dispercent);
                if (disvalue != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + disper.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, w + 15));
                    var disamt2 = dis.ToString();
                    double disamt3 = Convert.ToDouble(disamt2);
                    string disamt4 = disamt3.ToString("0.00");
                    e.Graphics.DrawString(disamt4 + '-', new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, w + 15, format);
                }
                i++;
                c++;
                a++;
                // A row with a discount line takes 30 pixels instead of 25, so the next row clears
                // the extra line.
                if (disvalue != 0)
                {
                    w = w + 30;
                    clm = clm + 25;
                }
                else
                {
                    w = w + 25;
                    clm = clm + 25;
                }
            }
            //getting discount and prev amounts
            string mb = "";
            string taxamt = "";
            string query10 = "select sum(dis) from Tempsalesdetails_tbl where serialno=@serialno and status='Assign'";
            SqlCommand com10 = new SqlCommand(query10, DataBase.con);
            com10.Parameters.AddWithValue("@serialno", snum);
            SqlDataReader red = com10.ExecuteReader();
            if (red.Read())
            {
                mb = red[0].ToString();


            }
            if (mb == "")
            {
                mb = "0";
            }
            decimal amt4 = Convert.ToDecimal(mb);
            string query12 = "select sum(prevamount) from TempSalesDetails_tbl where serialno=@serialno and status='Assign'";
            SqlCommand com112 = new SqlCommand(query12, DataBase.con);
            com112.Parameters.AddWithValue("@serialno", snum);
            SqlDataReader red2 = com112.ExecuteReader();
            if (red2.Read())
            {
                taxamt = red2[0].ToString();

            }
            if (taxamt == "")
            {
                taxamt = "0.00";
            }

            decimal amt10 = Convert.ToDecimal(taxamt);

            // The rule is drawn at the w left after the last item row.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, w));
            // The assignment inside the argument runs before drawing. The prevamount total
            // therefore lands 15 pixels below the rule, and w keeps that new value for the lines
            // after it.
            e.Graphics.DrawString(amt10.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, w = w + 15, format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, w + 15));

            // "Total Items" sits on the same y as the prevamount total, using the item count read
            // from the header row.
            e.Graphics.DrawString("Total Items : " + item, new Font("Calibri", 13, FontStyle.Regular), Brushes.Black, new Point(3, w));
            if (amt4 != 0)
            {
                // The summed line discount is printed only when it is non-zero. Its y is offset
                // from w without changing it.
                e.Graphics.DrawString("Item Discount : -" + amt4.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, w + 20));
                
            }
            // Jumps 40 pixels, which leaves room for the optional item-discount line drawn 20
            // pixels lower.
            e.Graphics.DrawString("Total Qty   : " + totqty, new Font("Calibri", 13, FontStyle.Regular), Brushes.Black, new Point(3, w = w + 40));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, w + 20));
            // saleamount is printed as the header's stored text, with no number formatting.
            e.Graphics.DrawString(saleamount, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, w = w +10, format);
            // The header discount line is skipped only for an empty string or exactly "0". A
            // stored value such as "0.00" still prints, and the text is printed as stored.
            if(totdis != "" && totdis != "0")
            {
                if(totdis == "")
                {
                    totdis = "0.00";
                }
                double totd = Convert.ToDouble(totdis);
                e.Graphics.DrawString("Discount Amount -: " + totdis.ToString(),new Font("Calibri",12,FontStyle.Bold), Brushes.Black, new Point(3,w=w+25));
            }
            // An empty net amount defaults to "0.00" and is then printed with two decimals in the
            // large total line.
            if (netamount == "")
            {
                netamount = "0.00";
            }
            decimal nwt = Convert.ToDecimal(netamount);
            e.Graphics.DrawString("Total :"+ nwt.ToString("0.00"), new Font("Cambria", 22, FontStyle.Bold), Brushes.Black, new Point(40, w = w + 25));
            // Blank paid and balance boxes are written back as "0.00" on the form itself, so
            // printing changes what those text boxes show.
            if (PaidAmount_txt.Text == "")
            {
                PaidAmount_txt.Text = "0.00";
            }
            double paid = Convert.ToDouble(PaidAmount_txt.Text);
            if (BalanceAmoount_txt.Text == "")
            {
                BalanceAmoount_txt.Text = "0.00";
            }
            double balance = Convert.ToDouble(BalanceAmoount_txt.Text);
            // The redeem line appears only when checkBox2 is ticked. It prints the RedeemDis_txt
            // text filled by the redeem lookups below.
            if (checkBox2.Checked == true)
            {
                e.Graphics.DrawString("Redeem Amount-:" + RedeemDis_txt.Text, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(8, w = w + 25));
            }
            // The QR code encodes only the serial number at the highest error-correction level,
            // with 2 pixels per module. It is drawn with its top 32 pixels below the last line.
            QRCodeGenerator qrGenerator = new QRCodeGenerator();
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(snum.ToString(), QRCodeGenerator.ECCLevel.H);
            QRCode qrCode = new QRCode(qrCodeData);
            Bitmap qrCodeImage = qrCode.GetGraphic(2);
            e.Graphics.DrawImage(qrCodeImage, 120, w = w + 32, qrCodeImage.Width, qrCodeImage.Height);
            // The footer lines step down by fixed offsets from the QR position, so the page length
            // grows with the number of item rows.
            e.Graphics.DrawString("Return will be Acceptable within 3 days only", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, w = w + 55));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, w = w + 10));

            
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ***", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(25, w = w + 12));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, w = w + 12));
            e.Graphics.DrawString("Technology Partner - Contoso Systems- +00 0000000000", new Font("Calibri",9,FontStyle.Bold), Brushes.Black, new Point(10,w = w+15));
            i = 0;
            c = 1;
            
        }

        /// <summary>
        /// Empties every entry field and returns focus to Id_txt. Quantity is blanked and then set
        /// to "1", so the next entry starts at one unit.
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
        /// After a Yes, reads the highest number in CreditNoteSno_tbl, adds one and stores serialno
        /// as the code from PcSetting_tbl for this machine followed by that number. For example, a
        /// highest number of 57 and a code of "A" give "A58". It then inserts 58 and calls
        /// Number(). If the table has no rows, nothing is inserted, yet the success message still
        /// shows.
        /// </summary>
        private void BillSerial_btn_Click(object sender, EventArgs e)
        {
            try
            {
                var dialog = MessageBox.Show("Do you want to increase your billno..??", "Question..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialog == DialogResult.Yes)
                {
                    string scode = "";
                    // The credit-note number comes from CreditNoteSno_tbl, as Number() and save() read it.
                    string tn = "CreditNoteSno_tbl";
                    string query13 = "select top 1 serialno from " + tn + " order by serialno desc";
                    SqlCommand com13 = new SqlCommand(query13, DataBase.con);
                    SqlDataReader red13 = com13.ExecuteReader();
                    if (red13.Read())
                    {
                        string smcode = red13["serialno"].ToString();
                        // Convert.ToInt32 throws if the stored value is not a whole number. The
                        // catch below reports that as a message.
                        int getsm = Convert.ToInt32(smcode);
                        opno2 = getsm + 1;
                        string query30 = "select code from PcSetting_tbl where pcname=@pcname";
                        SqlCommand com30 = new SqlCommand(query30, DataBase.con);
                        com30.Parameters.AddWithValue("@pcname", System_txt.Text);
                        SqlDataReader red30 = com30.ExecuteReader();
                        if (red30.Read())
                        {
                            scode = red30["code"].ToString();
                        }

                        // If no PcSetting_tbl row matches System_txt, scode stays empty and
                        // serialno is the bare number.
                        serialno = scode + opno2;
                        // The new number is inserted as a single-column row, so later reads of the
                        // top serialno return it.
                        string query = "insert into " + tn + " values(" + opno2 + ")";
                        SqlCommand com = new SqlCommand(query, DataBase.con);
                        com.ExecuteNonQuery();

                    }
                    MessageBox.Show("Successfully increased your billno...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // red13 is closed and disposed before Number() runs.
                    red13.Close();
                    red13.Dispose();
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
        /// On Enter, looks up the customer by card and fills name and contact. The visit count from
        /// SalesRound_tbl and the points then go into label19 and label25. Only the card lookup
        /// sits inside the try, so an error in the later queries is not caught by this handler.
        /// </summary>
        private void CustomerCard_txt_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    
                    string query = "select customername,contact from CustomerDetails_tbl where CusCard=@cuscard";

                    SqlCommand com = new SqlCommand(query, DataBase.con);
                    com.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                    SqlDataReader re = com.ExecuteReader();
                    if (re.Read())
                    {
                        CustomerName_txt.Text = re[0].ToString();
                        Contact_txt.Text = re[1].ToString();
                        re.Close();
                    }





                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);

                }
                // The count uses Contact_txt as it stands after the card lookup. If the card
                // matched nothing, the previous contact text is counted.
                string query1 = "select count(contact) from SalesRound_tbl where contact=@contact ";

                SqlCommand com1 = new SqlCommand(query1, DataBase.con);
                com1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader re1 = com1.ExecuteReader();
                if (re1.Read())
                {
                    label19.Text= re1[0].ToString();
                    // The count is blanked when the card box is empty or when no customer was
                    // resolved, so a stale number is not shown beside an empty customer.
                    if (CustomerCard_txt.Text == "")
                    {
                        
                        label19.Text = "";
                    }
                    if (Contact_txt.Text == "" && CustomerName_txt.Text == "")
                    {
                        label19.Text = "";
                    }
                }
                string query3 = "select point from CustomerDetails_tbl where contact=@contact";
                SqlCommand com3= new SqlCommand(query3, DataBase.con);
                com3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader re3= com3.ExecuteReader();
                if (re3.Read())
                {
                    label25.Text= re3[0].ToString();
                }
                // Hides the contact suggestion panel and returns to product entry.
                guna2CustomGradientPanel2.Visible = false;
                    Id_txt.Focus();

            }
        }

        /// <summary>
        /// Clearing the card box also clears every customer-derived field, including the count and
        /// point labels.
        /// </summary>
        private void CustomerCard_txt_TextChanged(object sender, EventArgs e)
        {
            if (CustomerCard_txt.Text == "")
            {
                CustomerName_txt.Text = "";
                Contact_txt.Text = "";
                label19.Text = "";
                label25.Text = "";
            }
        }
        /// <summary>
        /// Any key hides the suggestion panel. Enter runs the same three lookups as the card
        /// handler, but keyed by contact, and fills the name and card number instead.
        /// </summary>
        private void Contact_txt_KeyDown(object sender, KeyEventArgs e)
        {
            guna2CustomGradientPanel2.Visible = false;
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    string query = "select customername,CusCard from CustomerDetails_tbl where contact=@contact";

                    SqlCommand com = new SqlCommand(query, DataBase.con);
                    com.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    SqlDataReader re = com.ExecuteReader();
                    if (re.Read())
                    {
                        CustomerName_txt.Text = re[0].ToString();
                        CustomerCard_txt.Text = re[1].ToString();

                    }
                    re.Close();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);

                }
                string query1 = "select count(contact) from SalesRound_tbl where contact=@contact ";

                SqlCommand com1 = new SqlCommand(query1, DataBase.con);
                com1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader re1 = com1.ExecuteReader();
                if (re1.Read())
                {
                    label19.Text = re1[0].ToString();
                    if (Contact_txt.Text == "")
                    {
                        label19.Text = "";
                    }
                    if (CustomerCard_txt.Text == "" && CustomerName_txt.Text=="")
                    {
                        label19.Text = "";
                    }
                }
                string query2 = "select point from CustomerDetails_tbl where contact=@contact";
                SqlCommand com2 = new SqlCommand(query2, DataBase.con);
                com2.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader re2 = com2.ExecuteReader();
                if (re2.Read())
                {
                    label25.Text = re2[0].ToString();
                }
                guna2CustomGradientPanel2.Visible = false;
                Id_txt.Focus();

            }
        }

        /// <summary>
        /// Only digits, backspace (8) and Enter (13) pass. Any other character is suppressed, a
        /// warning is shown and the box is emptied. Emptying it raises
        /// CustomerCard_txt_TextChanged, which clears the customer fields.
        /// </summary>
        private void CustomerCard_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
       
            char number = e.KeyChar;
            if (!Char.IsDigit(number) && number != 8 && number != 13)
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
        /// Suggestions appear only while no customer name is filled and the contact box has text.
        /// The first query just checks whether any contact starts with the typed text. The second
        /// fills dataGridView2 with the matching customers under the column headings CUSNAME,
        /// CONTACT, PLACE and CusId. With no match the panel is hidden again.
        /// </summary>
        private void Contact_txt_TextChanged(object sender, EventArgs e)
        {
            if (CustomerName_txt.Text == "" && Contact_txt.Text != "")
            {
                try
                {
                    guna2CustomGradientPanel2.Visible = true;
                    // LIKE with a trailing '%' makes this a prefix match. Any % or _ typed into
                    // the box also act as wildcards.
                    string query = "select * from CustomerDetails_tbl where contact like @contact + '%'";

                    SqlCommand com = new SqlCommand(query, DataBase.con);
                    com.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    SqlDataReader re = com.ExecuteReader();
                    if (re.Read())
                    {
                        string query1 = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where contact like @contact + '%'";

                        SqlDataAdapter da = new SqlDataAdapter(query1, DataBase.con);
                        da.SelectCommand.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        DataTable db = new DataTable();
                        da.Fill(db);
                        dataGridView2.DataSource = db;

                    }
                    else
                    {
                        guna2CustomGradientPanel2.Visible = false;
                    }
                    if (Contact_txt.Text == "")
                    {
                        guna2CustomGradientPanel2.Visible = false;
                    }
                    
                }

                catch (Exception ex)
                {
                    MessageBox.Show("Exception " + ex);
                }
            }
        }

       
        /// <summary>
        /// Enter always moves focus to Save_btn. An empty payment type only adds a warning before
        /// the move, and does not block it.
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
        /// For every row whose first cell is selected, opens an OldBillDetails window with the
        /// first two cells' text. A null cell value throws, and the catch shows the message.
        /// </summary>
        private void dataGridView4_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dataGridView4.Rows)
                {
                    if (dr.Cells[0].Selected == true)
                    {
                        string bj = dr.Cells[0].Value.ToString();
                        string dj = dr.Cells[1].Value.ToString();
                        Report.OldBillDetails ge = new Report.OldBillDetails(bj, dj);
                        ge.Show();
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
        /// Opens a ReducePoints window, non-modally, for the current login and the customer name
        /// and contact now on the form. Empty boxes are passed as they are.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                
                    string name = CustomerName_txt.Text;
                    string contact = Contact_txt.Text;
                    

                    Setting.ReducePoints va = new Setting.ReducePoints(login, name, contact);
                    va.Show();
             


            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On Enter, a redeem reference is accepted only if an 'Assign' row in Redeem_tbl has that
        /// reference and the customer name now on the form. A match puts its discount into
        /// RedeemDis_txt, which LastPrint_PrintPage prints when checkBox2 is ticked. No match warns
        /// and sets the discount to "0".
        /// </summary>
        private void RedeemRef_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string query = "select * from Redeem_tbl where refno=@refno and status='Assign' and cusname=@cusname";
                    SqlCommand com = new SqlCommand(query, DataBase.con);
                    com.Parameters.AddWithValue("@refno", RedeemRef_txt.Text);
                    com.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    SqlDataReader re = com.ExecuteReader();
                    if (re.Read())
                    {
                        RedeemDis_txt.Text = re["discount"].ToString();
                        Id_txt.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Kindly enter customercard number properly..!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        RedeemDis_txt.Text = "0";
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

         
        }

        /// <summary>
        /// Finds this customer's newest 'Assign' redeem on the picker's date and fills the
        /// reference and amount boxes. This takes the amount from the redeem column, while
        /// RedeemRef_txt_KeyDown uses the discount column. With no row, both boxes keep their
        /// previous text.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
               
                // The picker's text is parsed and written into the query as yyyy-MM-dd, so the
                // match on dt is by that date string, not by a parameter.
                string query = "select top 1 refno,redeem from Redeem_tbl where cusname=@cusname and dt='" + Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd")+ "'"+ " and status='Assign' order by refno desc";

                SqlCommand com = new SqlCommand(query, DataBase.con);
                com.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                SqlDataReader re = com.ExecuteReader();
                if (re.Read())
                {
                    RedeemRef_txt.Text = re[0].ToString();
                    RedeemDis_txt.Text= re[1].ToString();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
    }
