/*
 * Runs the credit note form's submit action. It checks the required fields, builds the next bill
 * number from a per-system serial table and a PC code, and stops if that number already exists for
 * today in TempSalesround_tbl. Otherwise it works out loyalty points, then writes a header row,
 * one detail row per grid row, and the new serial row. If a detail or serial insert fails, the
 * rows already written for that number and date are deleted and the error is rethrown. On success
 * it logs the bill, can mark a redeem reference as used, prints, calls Number() and clears the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using FontAwesome.Sharp;
using Microsoft.Win32;
using Microsoft.Web;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Net.Http.Headers;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        /// <summary>
        /// Every command runs on the shared DataBase.con, and the class fields opno2, serialno,
        /// purdt, count and final carry values between the steps below.
        /// </summary>
        private void Submit_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The save button is hidden before any check, so it stays hidden even when the
                // validation below rejects the bill.
                Save_btn.Visible = false;
                // The availability check only shows a message; the submit goes on either way, and
                // any exception from the check is swallowed by the empty catch.
                bool isOnline = NetworkInterface.GetIsNetworkAvailable();
                if (isOnline)
                {
                }
                else
                {
                    MessageBox.Show("Internet Connection Not Available");
                }
            }
            catch
            {
            }

            // Only exact empty strings are rejected, so a field holding just spaces passes this
            // test.
            if (NetAmount_txt.Text == "" || TotalAmount_txt.Text == "" || System_txt.Text == "" || dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly check your details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            string number = "";
            string textsalesSerial;
            using (SqlCommandBuilder serialBuilder = new SqlCommandBuilder())
            {
                // QuoteIdentifier brackets the built name so the system text becomes part of one
                // identifier. For example, "PC1" gives [SalesPC1Serial_tbl].
                textsalesSerial = serialBuilder.QuoteIdentifier("Sales" + System_txt.Text + "Serial_tbl");
            }
            // Only the highest stored serial is read. If the table has no rows, opno2 and serialno
            // keep whatever values they held before this call.
            string textsalesSerialselect = "select top 1 serialno from " + textsalesSerial + " order by serialno desc";
            SqlCommand cmdserial = new SqlCommand(textsalesSerialselect, DataBase.con);
            SqlDataReader dtreaserial = cmdserial.ExecuteReader();
            if (dtreaserial.Read())
            {
                string getserial = dtreaserial["serialno"].ToString();
                int serial = Convert.ToInt32(getserial);
                opno2 = serial + 1;
                // With last serial 41 and PC code "CN", opno2 becomes 42 and serialno becomes
                // "CN42". If no code is found, number stays "" and serialno is just "42".
                string pcselect = "select code from PcSetting_tbl where pcname=@pcname and type='Sales'";
                SqlCommand pccmd = new SqlCommand(pcselect, DataBase.con);
                pccmd.Parameters.AddWithValue("@pcname", System_txt.Text);
                SqlDataReader pcreader = pccmd.ExecuteReader();
                if (pcreader.Read())
                {
                    number = pcreader["code"].ToString();
                }
                serialno = number + opno2.ToString();
            }
            dtreaserial.Close();
            dtreaserial.Dispose();

            // This duplicate check uses today's date, while the rows below are written with the
            // date from dateTimePicker1.
            string textsalesserial = "select serialno from TempSalesround_tbl where serialno=@serialno and dt=@dt";
            SqlCommand cmdsalesserial = new SqlCommand(textsalesserial, DataBase.con);
            cmdsalesserial.Parameters.AddWithValue("@serialno", serialno ?? "");
            cmdsalesserial.Parameters.AddWithValue("@dt", DateTime.Today.ToString("yyyy-MM-dd"));
            SqlDataReader dtreasalesserial = cmdsalesserial.ExecuteReader();
            if (dtreasalesserial.Read())
            {
                MessageBox.Show("Kindly Follow Proper Method...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // An empty discount is saved as "0", and an empty final discount is written back
                // into its textbox as "0" before the insert reads it.
                string MinusDis = "";
                if (Discount_txt.Text == "")
                {
                    MinusDis = "0";
                }
                else
                {
                    MinusDis = Discount_txt.Text;
                }

                if (FinalDis_txt.Text == "")
                {
                    FinalDis_txt.Text = "0";
                }

                if (CustomerName_txt.Text != "")
                {
                    // Only the first row of Points_tbl is used, read by column position: column 1
                    // is the points rate and column 2 the amount per unit. With rate 1 and unit
                    // 100, a net of 2450 gives 24.5, which Math.Round's default to-even rounding
                    // turns into 24. If the table is empty, count keeps its earlier value.
                    string textcompany = "select * from Points_tbl";
                    SqlCommand cmdcompany = new SqlCommand(textcompany, DataBase.con);
                    SqlDataReader dtreacompany = cmdcompany.ExecuteReader();
                    if (dtreacompany.Read())
                    {
                        string pnts = dtreacompany[1].ToString();
                        string return1 = dtreacompany[2].ToString();
                        decimal netamt = Convert.ToDecimal(NetAmount_txt.Text) / Convert.ToDecimal(return1);
                        decimal getl = netamt * Convert.ToDecimal(pnts);
                        count = Math.Round(getl, 0);
                    }

                }

                if (CustomerName_txt.Text != "")
                {
                    // Points are looked up by Contact_txt, though this block runs on whether the
                    // customer name is filled. A null or empty stored point counts as 0, and the
                    // sum is rounded and kept in final.
                    string textpoint = "select point from CustomerDetails_tbl where contact=@contact";
                    SqlCommand cmdpoint = new SqlCommand(textpoint, DataBase.con);
                    cmdpoint.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    SqlDataReader dtreapoint = cmdpoint.ExecuteReader();
                    if (dtreapoint.Read())
                    {
                        string pointgeta = dtreapoint[0].ToString();
                        if (pointgeta == "")
                        {
                            pointgeta = "0";
                        }
                        decimal final1 = count + Convert.ToDecimal(pointgeta);
                        final = Math.Round(final1, 0);
                    }
                }

                // Values are positional, so they must follow the column order of
                // TempSalesRound_tbl; 'Assign' is written as a fixed literal. This insert sits
                // outside the try below, so a failure here has nothing to undo.
                string textsales = "insert into TempSalesRound_tbl values(@serialno,@dt,@customer,@items,@qty,@total,@net,@dis,@user,@contact,@finaldis,'Assign',@system,@card)";
                SqlCommand cmdsales = new SqlCommand(textsales, DataBase.con);
                cmdsales.Parameters.AddWithValue("@serialno", serialno ?? "");
                cmdsales.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                cmdsales.Parameters.AddWithValue("@customer", CustomerName_txt.Text);
                cmdsales.Parameters.AddWithValue("@items", NoOfItems_txt.Text);
                cmdsales.Parameters.AddWithValue("@qty", TotQty_txt.Text);
                cmdsales.Parameters.AddWithValue("@total", TotalAmount_txt.Text);
                cmdsales.Parameters.AddWithValue("@net", NetAmount_txt.Text);
                cmdsales.Parameters.AddWithValue("@dis", MinusDis);
                cmdsales.Parameters.AddWithValue("@user", label17.Text);
                cmdsales.Parameters.AddWithValue("@contact", Contact_txt.Text);
                cmdsales.Parameters.AddWithValue("@finaldis", FinalDis_txt.Text);
                cmdsales.Parameters.AddWithValue("@system", System_txt.Text);
                cmdsales.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                cmdsales.ExecuteNonQuery();
                try
                {

                // Each grid row becomes one detail insert. An exception from any row sends control
                // to the undo handler.
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    // Cell 1 holds a code whose first four characters are stripped to get the
                    // product id. For "2403P17" the id is "P17", and the stock row whose purchase
                    // date falls in March 2024 gives "2403"+"P17", which matches. A null cell
                    // value throws here and triggers the undo.
                    string recnot = dr.Cells[1].Value.ToString();
                    string recnot2 = recnot.Remove(0, 4);
                    string ara = dr.Cells[2].Value.ToString();
                    string rapt = dr.Cells[4].Value.ToString();
                    string rapts = dr.Cells[5].Value.ToString();
                    string raptz = dr.Cells[3].Value.ToString();
                    string rec = dr.Cells[0].Value.ToString();
                    string TotalAmount = dr.Cells[6].Value.ToString();
                    string PerItemDisc = dr.Cells[7].Value.ToString();
                    string FreeQuantity = dr.Cells[8].Value.ToString();

                    string textstockmng = "select purdt from Stockmng_tbl where prodid=@prodid";
                    SqlCommand cmdstockmng = new SqlCommand(textstockmng, DataBase.con);
                    cmdstockmng.Parameters.AddWithValue("@prodid", recnot2);
                    // purdt is reset for every row, so a date found for an earlier row is never
                    // reused for a later one.
                    purdt = null;
                    SqlDataReader dtreastockmng = cmdstockmng.ExecuteReader();

                        while (dtreastockmng.Read())
                        {
                            string ggg = dtreastockmng["purdt"].ToString();
                            DateTime zzz = Convert.ToDateTime(ggg);
                            string xxx = zzz.ToString("yy");
                            string ccc = zzz.ToString("MM");
                            string ncc = xxx + ccc + recnot2;
                            if (ncc == recnot)
                            {
                                // When several rows match, the last one read wins. When none
                                // match, purdt stays null and the line's date is saved as
                                // 0001-01-01.
                                purdt = dtreastockmng["purdt"].ToString();
                            }
                        }
                        // Values are positional here too, matching the column order of
                        // TempSalesDetails_tbl.
                        string textsalesdtl = "insert into TempSalesDetails_tbl values(@serialno,@customer,@dt,@item,@size,@qty,@rate,@prodid,@srno,@purdt,@total,@disc,@free,'Assign')";
                        SqlCommand cmdsalesdtl = new SqlCommand(textsalesdtl, DataBase.con);
                        cmdsalesdtl.Parameters.AddWithValue("@serialno", serialno ?? "");
                        cmdsalesdtl.Parameters.AddWithValue("@customer", CustomerName_txt.Text);
                        cmdsalesdtl.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmdsalesdtl.Parameters.AddWithValue("@item", ara);
                        cmdsalesdtl.Parameters.AddWithValue("@size", raptz);
                        cmdsalesdtl.Parameters.AddWithValue("@qty", rapt);
                        cmdsalesdtl.Parameters.AddWithValue("@rate", rapts);
                        cmdsalesdtl.Parameters.AddWithValue("@prodid", recnot2);
                        cmdsalesdtl.Parameters.AddWithValue("@srno", rec);
                        cmdsalesdtl.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                        cmdsalesdtl.Parameters.AddWithValue("@total", TotalAmount);
                        cmdsalesdtl.Parameters.AddWithValue("@disc", PerItemDisc);
                        cmdsalesdtl.Parameters.AddWithValue("@free", FreeQuantity);
                        cmdsalesdtl.ExecuteNonQuery();
            }

                string textlogdetails = serialno + " - Customer Name: " + CustomerName_txt.Text;
                // The serial row is written only after all detail rows succeed, and it is inside
                // the try, so a failure here also undoes the header and details.
                string textstock = "insert into " + textsalesSerial + " values(@opno2)";
                SqlCommand cmdstock = new SqlCommand(textstock, DataBase.con);
                cmdstock.Parameters.AddWithValue("@opno2", opno2);
                cmdstock.ExecuteNonQuery();
                }
                catch
                {
                    // A failed line removes the header and lines already written, so the number
                    // is not left taken without its serial row.
                    string undoqry = "delete from TempSalesDetails_tbl where serialno=@serialno and dt=@dt; delete from TempSalesRound_tbl where serialno=@serialno and dt=@dt";
                    // The undo uses the same serial number and picker date as the inserts. If the
                    // undo itself throws, that exception takes the place of the original one.
                    SqlCommand undocmd = new SqlCommand(undoqry, DataBase.con);
                    undocmd.Parameters.AddWithValue("@serialno", serialno ?? "");
                    undocmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                    undocmd.ExecuteNonQuery();
                    // A bare throw keeps the original stack trace; the error is not handled
                    // anywhere in this method.
                    throw;
                }

                // The timestamp is stored as DateTime.Now formatted as text in the current
                // culture.
                string textlogrpt = "insert into LogReport_tbl values(@user,@dt,@bill)";
                SqlCommand cmdlogrpt = new SqlCommand(textlogrpt, DataBase.con);
                cmdlogrpt.Parameters.AddWithValue("@user", label17.Text);
                cmdlogrpt.Parameters.AddWithValue("@dt", System.DateTime.Now.ToString());
                cmdlogrpt.Parameters.AddWithValue("@bill", "SalesBill:" + serialno + "_Insert");
                cmdlogrpt.ExecuteNonQuery();

                // When checkBox2 is ticked, the reference in Redeem_txt is marked 'Redeem'; no
                // check is made on whether any row matched.
                if (checkBox2.Checked == true)
                {
                    string redeemupdate = "update Redeem_tbl set status='Redeem' where refno=@refno";
                    SqlCommand redeemcmd = new SqlCommand(redeemupdate, DataBase.con);
                    redeemcmd.Parameters.AddWithValue("@refno", Redeem_txt.Text);
                    redeemcmd.ExecuteNonQuery();
                }
                // The default printer is switched before printing, and printDocument3 is printed
                // twice. Both prints and Number() run before the form fields are cleared below.
                printer.SetDefaultPrinter(salesprinter);
                printDocument3.Print();

                printDocument3.Print();
                Number();

                // RedeemDis_txt is first set to "" and later to "0", so it ends at "0". Focus
                // returns to Employeeid_txt for the next bill.
                Redeem_txt.Text = "";
                RedeemDis_txt.Text = "";
                CustomerName_txt.Text = "";
                Contact_txt.Text = "";
                dataGridView1.Rows.Clear();
                TotalAmount_txt.Text = "";
                NoOfItems_txt.Text = "";
                PaidAmount_txt.Text = "";
                BalanceAmoount_txt.Text = "";
                NetAmount_txt.Text = "";
                Discount_txt.Text = "";
                PayType_combo.Text = "Cash";
                Balance_lbl.Text = "0";
                label19.Text = "0";
                label25.Text = "0";
                label33.Text = "0";
                RedeemDis_txt.Text = "0";
                TotQty_txt.Text = "0";
                guna2CustomGradientPanel2.Visible = false;
                checkBox2.Checked = false;
                Employeeid_txt.Text = "";
                Employeeid_txt.Focus();

                // The final discount is reset to "0", the same default the submit writes when it
                // finds it empty.
                FinalDis_txt.Text = "0";
            }
            }
        }


    }
}
