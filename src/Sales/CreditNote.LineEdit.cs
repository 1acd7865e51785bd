/*
 * Handles edits on a credit note form. When a cell in the item grid finishes editing, the handler
 * checks the quantity against the stock row in StockMng_tbl. It then recomputes the line's
 * discount, offer discount, CGST/SGST split, taxable and final amounts according to the gstmethod
 * value, and re-sums several grid columns into the form's total boxes. Other handlers search
 * CustomerDetails_tbl while the customer box is typed in, and fill the customer's name, contact,
 * id, sales count and points when Enter is pressed on a result row. They also look up a redeem
 * reference's discount, check an employee id against Employee_tbl, and compute discount and tax
 * for the single-item entry boxes. Every query here runs on the shared DataBase.con connection,
 * and the handlers share form state such as gstmethod and gettot with the rest of the partial
 * class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SalesShop.Setting;
using System.Collections.Concurrent;
using System.Drawing.Printing;
using Guna.UI2.WinForms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Fonts.OpenType;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        /// <summary>
        /// Works on every selected row rather than only the edited cell's row. For each row it
        /// checks stock first, then recomputes the discounts, the tax split and the amounts, and
        /// finally rebuilds all form totals from the whole grid. Which discount cell is
        /// recalculated depends on e.ColumnIndex, so the column layout of dataGridView1 is part of
        /// this method's contract.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
            {
                // A null cell converts to 0, while text that is not a number throws
                // FormatException, which this handler does not catch.
                decimal QTY = Convert.ToDecimal(row.Cells[dataGridView1.Columns["quantity"].Index].Value);
                row.Cells[dataGridView1.Columns["quantity"].Index].Value = QTY.ToString();
                decimal uprice = Convert.ToDecimal(row.Cells[dataGridView1.Columns["unitprice"].Index].Value);
                row.Cells[dataGridView1.Columns["unitprice"].Index].Value = uprice.ToString();
                // The product number cell must hold a value, because ToString is called on it
                // directly.
                string code = row.Cells[dataGridView1.Columns["prodno"].Index].Value.ToString();
                // Only stock rows not marked as deleted count, so a product whose stock row was
                // deleted gets no stock check and no recalculation. Focus and the discount boxes
                // are still reset at the end.
                string val = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                SqlCommand cmd = new SqlCommand(val, DataBase.con);
                cmd.Parameters.AddWithValue("@prodid", code);
                SqlDataReader sdr = cmd.ExecuteReader();
                // Only the first matching stock row is read, and curstock from that row is the
                // limit for the entered quantity.
                if (sdr.Read())
                {
                    string count = sdr["curstock"].ToString();
                    decimal COUNT = Convert.ToDecimal(count);
                    decimal QTYY = Convert.ToDecimal(QTY);

                    // Example: curstock 3 and quantity 5 gives the warning, and the quantity is
                    // set back to 1. With curstock 0 the quantity becomes 1 but the handler does
                    // not run again, so the row's amounts stay as they were.
                    if (COUNT < QTYY)
                    {
                        MessageBox.Show("Kindly check your product stock," + "This product stock is not available." + "Total stock - " + count, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        row.Cells[dataGridView1.Columns["quantity"].Index].Value = "1";
                        // After the quantity is reset to 1, the handler runs again when stock
                        // covers 1, so that the stock check and every derived cell and total are
                        // redone for the new quantity.
                        if (COUNT >= 1)
                        {
                            dataGridView1_CellEndEdit(sender, e);
                        }
                    }
                    else
                    {
                        // Gross line value before any discount. For example, quantity 4 at unit
                        // price 25.00 gives 100.00, which the percentage and amount discount
                        // branches below use as their base.
                        decimal PreAmt = QTY * uprice;
                        row.Cells[dataGridView1.Columns["prevamount"].Index].Value = PreAmt.ToString();

                        // Column 4 is the column the quantity total below also sums. Editing it
                        // clears both discount cells, so the discount read later for this row is
                        // 0.
                        if (e.ColumnIndex == 4)
                        {
                            row.Cells[dataGridView1.Columns["disperc"].Index].Value = "0";
                            row.Cells[dataGridView1.Columns["discount"].Index].Value = "0";
                        }
                        // Editing column 3 keeps the stored discount percentage and recomputes the
                        // discount amount from it. Example: unit price 50, quantity 2 and 10
                        // percent give check 100, discount 10.00 and amount 90.00.
                        if (e.ColumnIndex == 3)
                        {
                            decimal check = Convert.ToDecimal(row.Cells[dataGridView1.Columns["unitprice"].Index].Value) * QTY;

                            decimal GetPer = check * Convert.ToDecimal(row.Cells[dataGridView1.Columns["disperc"].Index].Value);
                            decimal rupee = GetPer / 100;
                            decimal amount = check - rupee;
                            row.Cells[dataGridView1.Columns["discount"].Index].Value = rupee.ToString("0.00");
                            row.Cells[dataGridView1.Columns["amount"].Index].Value = amount.ToString("0.00");



                            // Recomputes the amount from the rounded discount text just written.
                            // The later GST branches overwrite the amount cell again in any case.
                            decimal total = Convert.ToDecimal(row.Cells[dataGridView1.Columns["unitprice"].Index].Value) * QTY;
                            decimal gettotamt = total - Convert.ToDecimal(row.Cells[dataGridView1.Columns["discount"].Index].Value);
                            row.Cells[dataGridView1.Columns["amount"].Index].Value = gettotamt.ToString("0.00");
                        }


                        // Editing column 7, the percentage, derives the discount amount from
                        // PreAmt. Example: PreAmt 200 and 5 percent give a discount of 10.00.
                        if (e.ColumnIndex == 7)
                        {
                            // An empty percentage cell is shown as 0 so the later reads of the row
                            // find a number.
                            if (row.Cells[dataGridView1.Columns["disperc"].Index].Value == null)
                            {
                                row.Cells[dataGridView1.Columns["disperc"].Index].Value = "0";
                            }
                            decimal perc = Convert.ToDecimal(row.Cells[dataGridView1.Columns["disperc"].Index].Value);
                            decimal amt = (PreAmt * perc) / 100;
                            row.Cells[dataGridView1.Columns["discount"].Index].Value = amt.ToString("0.00");
                        }
                        // Editing column 6, the discount amount, derives the percentage instead.
                        // Example: discount 15 on PreAmt 300 gives 5.00. When PreAmt is 0, the
                        // decimal division throws DivideByZeroException.
                        if (e.ColumnIndex == 6)
                        {
                            if (row.Cells[dataGridView1.Columns["discount"].Index].Value == null)
                            {
                                row.Cells[dataGridView1.Columns["discount"].Index].Value = "0";
                            }

                            decimal dis = Convert.ToDecimal(row.Cells[dataGridView1.Columns["discount"].Index].Value);
                            decimal percent = (dis * 100) / PreAmt;
                            row.Cells[dataGridView1.Columns["disperc"].Index].Value = percent.ToString("0.00");
                        }

                        // Read after the branches above, so this holds whichever discount value
                        // the edited column produced.
                        decimal discount = Convert.ToDecimal(row.Cells[dataGridView1.Columns["discount"].Index].Value);
                        decimal cgst = Convert.ToDecimal(row.Cells[dataGridView1.Columns["cgst"].Index].Value);
                        decimal sgst = Convert.ToDecimal(row.Cells[dataGridView1.Columns["sgst"].Index].Value);
                        // Same value as PreAmt, but stored in the class member gettot, so it stays
                        // available outside this handler.
                        gettot = Convert.ToDecimal(row.Cells[dataGridView1.Columns["unitprice"].Index].Value) * QTY;

                        decimal sumof = Convert.ToDecimal(row.Cells[dataGridView1.Columns["discount"].Index].Value);

                        // The offer percentage cell must not be null, since ToString is called on
                        // it. A blank string is treated as 0.00. Example: gettot 200 with 10
                        // percent gives an offer amount of 20.
                        string perday = row.Cells[dataGridView1.Columns["offerdiscperc"].Index].Value.ToString();
                        if (perday == "")
                        {
                            perday = "0.00";
                        }
                        decimal offeramount = gettot * Convert.ToDecimal(perday) / 100;
                        row.Cells[dataGridView1.Columns["offerdisc"].Index].Value = offeramount.ToString();

                        // Net line value after both discounts. Example: 200 - 10 - 20 = 170.
                        decimal AmmT = PreAmt - sumof - offeramount;

                        // Including means the tax is already inside AmmT, so it is extracted with
                        // rate/(100+rate) and split evenly between CGST and SGST. Example: AmmT
                        // 118 at rate 18 gives tax 18, CGST 9.00 and SGST 9.00, taxable 100.00,
                        // and amount and final amount 118.00. Math.Round on decimal rounds
                        // midpoints to even, so 2.5 becomes 2.
                        if (gstmethod == "Including")
                        {
                            decimal invatamt = Convert.ToDecimal(row.Cells[dataGridView1.Columns["vat"].Index].Value);
                            decimal Vatamount = (AmmT * invatamt) / (100 + invatamt);
                            decimal fotecgst = Vatamount / 2;
                            decimal foresgst = Vatamount / 2;
                            row.Cells[dataGridView1.Columns["cgst"].Index].Value = fotecgst.ToString("0.00");
                            row.Cells[dataGridView1.Columns["sgst"].Index].Value = foresgst.ToString("0.00");
                            decimal totalgst = AmmT - (fotecgst + foresgst);
                            row.Cells[dataGridView1.Columns["amount"].Index].Value = AmmT.ToString("0.00");
                            row.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(AmmT).ToString("0.00");
                            row.Cells[dataGridView1.Columns["taxable"].Index].Value = Math.Round(totalgst).ToString("0.00");

                        }
                        else if (gstmethod == "Excluding")
                        {
                            // Excluding means the tax is added on top of AmmT. Example: AmmT 100
                            // at rate 18 gives tax 18, CGST and SGST 9.00 each, amount 118.00,
                            // final amount 118.00 and taxable 100.00.
                            decimal invatamt = Convert.ToDecimal(row.Cells[dataGridView1.Columns["vat"].Index].Value);
                            decimal Vatamount = (AmmT * invatamt) / 100;
                            decimal fotecgst = Vatamount / 2;
                            decimal foresgst = Vatamount / 2;
                            row.Cells[dataGridView1.Columns["cgst"].Index].Value = fotecgst.ToString("0.00");
                            row.Cells[dataGridView1.Columns["sgst"].Index].Value = foresgst.ToString("0.00");
                            decimal Allupdate = AmmT + (fotecgst + foresgst);
                            row.Cells[dataGridView1.Columns["amount"].Index].Value = Allupdate.ToString("0.00");
                            row.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(Allupdate).ToString("0.00");
                            row.Cells[dataGridView1.Columns["taxable"].Index].Value = Math.Round(AmmT).ToString("0.00");
                        }
                        else
                        {
                            // When no GST method is set, tax cells are forced to 0.00 and the
                            // taxable value equals the amount after the item discount and the
                            // offer discount.
                            decimal totqty = gettot - Convert.ToDecimal(discount) - offeramount;
                            // The amount cell receives a decimal here, while the other branches
                            // store formatted strings.
                            row.Cells[dataGridView1.Columns["amount"].Index].Value = totqty;
                            row.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(totqty).ToString("0.00");
                            decimal sg = Convert.ToDecimal(totqty) * Convert.ToDecimal(sgst);
                            decimal sgst11 = sg / 100;
                            row.Cells[dataGridView1.Columns["sgst"].Index].Value = "0.00";
                            decimal cg = Convert.ToDecimal(totqty) * Convert.ToDecimal(cgst);
                            decimal cgst11 = cg / 100;
                            row.Cells[dataGridView1.Columns["cgst"].Index].Value = "0.00";
                            decimal gettaxable = Convert.ToDecimal(totqty);
                            row.Cells[dataGridView1.Columns["taxable"].Index].Value = gettaxable.ToString("0.00");
                        }

                        // Column 5 of every grid row is added up, and each row must have a value
                        // there because ToString is called on it. The result feeds the total, net,
                        // final and balance displays.
                        decimal sumamt = 0;

                        foreach (DataGridViewRow dr in dataGridView1.Rows)
                        {
                            string am = dataGridView1[5, dr.Index].Value.ToString();
                            decimal amm = Convert.ToDecimal(am);
                            sumamt += Convert.ToDecimal(dataGridView1.Rows[dr.Index].Cells[5].Value);
                        }


                        string sum = sumamt.ToString();
                        decimal lblamt = Convert.ToDecimal(sum);
                        // The same grand total goes into five controls. Paid and balance are
                        // cleared so that they are entered again against the new total.
                        TotalAmount_txt.Text = lblamt.ToString("0.00");
                        Balance_lbl.Text = lblamt.ToString("0.00");
                        NetAmount_txt.Text = lblamt.ToString("0.00");
                        FinalAmount_txt.Text = lblamt.ToString("0.00");
                        Total_lbl.Text = lblamt.ToString("0.00");
                        PaidAmount_txt.Text = "";
                        BalanceAmoount_txt.Text = "";
                        // Counts every row in the grid, whichever rows are selected.
                        int noofit = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = noofit.ToString();
                        decimal Sum1 = 0;

                        // Sums column 4 and skips negative values. For example, quantities 2, 3
                        // and -1 give 5, which is shown with no decimal places.
                        foreach (DataGridViewRow dr in dataGridView1.Rows)
                        {
                            string qty = dataGridView1[4, dr.Index].Value.ToString();
                            decimal qtysum = Convert.ToDecimal(qty);

                            if (qtysum >= 0)
                            {
                                Sum1 += Convert.ToDecimal(dataGridView1.Rows[dr.Index].Cells[4].Value);
                            }

                        }

                        string sum1 = Sum1.ToString();
                        decimal Quantity = Convert.ToDecimal(sum1);
                        TotQty_txt.Text = Quantity.ToString("0");
                        label33.Text = TotQty_txt.Text;

                        decimal Sum2 = 0;

                        // Sums column 10 of every row, skipping negative values, into the CGST
                        // total.
                        foreach (DataGridViewRow dr in dataGridView1.Rows)
                        {
                            string qty = dataGridView1[10, dr.Index].Value.ToString();
                            decimal qtysum = Convert.ToDecimal(qty);

                            if (qtysum >= 0)
                            {
                                Sum2 += Convert.ToDecimal(dataGridView1.Rows[dr.Index].Cells[10].Value);
                            }

                        }

                        Totcgst_txt.Text = Sum2.ToString("0.00");

                        decimal Sum3 = 0;

                        // Sums column 11 of every row, skipping negative values, into the SGST
                        // total.
                        foreach (DataGridViewRow dr in dataGridView1.Rows)
                        {
                            string qty = dataGridView1[11, dr.Index].Value.ToString();
                            decimal qtysum = Convert.ToDecimal(qty);

                            if (qtysum >= 0)
                            {
                                Sum3 += Convert.ToDecimal(dataGridView1.Rows[dr.Index].Cells[11].Value);
                            }

                        }

                        Totsgst_txt.Text = Sum3.ToString("0.00");

                        decimal Sum4 = 0;

                        // Sums column 12 of every row, skipping negative values. The result fills
                        // both the taxable total and the final taxable box.
                        foreach (DataGridViewRow dr in dataGridView1.Rows)
                        {
                            string qty = dataGridView1[12, dr.Index].Value.ToString();
                            decimal qtysum = Convert.ToDecimal(qty);

                            if (qtysum >= 0)
                            {
                                Sum4 += Convert.ToDecimal(dataGridView1.Rows[dr.Index].Cells[12].Value);
                            }

                        }

                        Tottaxable_txt.Text = Sum4.ToString("0.00");
                        FinalTaxableAmt_txt.Text = Sum4.ToString("0.00");

                        decimal Sum5 = 0;

                        // Sums column 13 of every row, skipping negative values, into the final
                        // total.
                        foreach (DataGridViewRow dr in dataGridView1.Rows)
                        {
                            string qty = dataGridView1[13, dr.Index].Value.ToString();
                            decimal qtysum = Convert.ToDecimal(qty);

                            if (qtysum >= 0)
                            {
                                Sum5 += Convert.ToDecimal(dataGridView1.Rows[dr.Index].Cells[13].Value);
                            }

                        }

                        TotFinal_txt.Text = Sum5.ToString("0.00");

                        decimal Sum6 = 0;

                        // Adds up column 12 again, this time without the non-negative filter.
                        // Under Excluding the subtotal is this taxable sum; otherwise it is the
                        // column 5 grand total.
                        foreach (DataGridViewRow dr in dataGridView1.Rows)
                        {
                            Sum6 += Convert.ToDecimal(dataGridView1.Rows[dr.Index].Cells[12].Value);
                        }

                        string sum6 = Sum6.ToString();
                        decimal Sum68 = Convert.ToDecimal(sum6);

                        if (gstmethod == "Excluding")
                        {
                            Subatotal_txt.Text = Sum68.ToString("0.00");
                        }
                        else
                        {
                            Subatotal_txt.Text = lblamt.ToString("0.00");
                        }
                    }
                }

                // Runs for each selected row, even when no stock row matched or the quantity was
                // reset. Focus returns to the item id box, and both discount boxes go back to 0.
                Id_txt.Focus();
                Discount_txt.Text = "0";
                FinalDis_txt.Text = "0";
            }
        }
        /// <summary>
        /// checkBox1 switches the customer search in CustomerName_txt_TextChanged from name to
        /// contact number. Checking it moves focus to the search box.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                CustomerName_txt.Focus();
            }
        }
        /// <summary>
        /// Runs on every text change. It opens the result panel and clears the redeem fields, then
        /// runs the search twice: first a reader to test whether any customer matches, then an
        /// adapter that fills dataGridView2. The search is a LIKE prefix match, so % or _ typed
        /// into the box act as wildcards.
        /// </summary>
        private void CustomerName_txt_TextChanged(object sender, EventArgs e)
        {
            guna2CustomGradientPanel2.Visible = true;


            RedeemRef_txt.Text = "";
            RedeemDis_txt.Text = "";
            if (CustomerName_txt.Text != "")
            {
                if (checkBox1.Checked)
                {
                    // With checkBox1 checked, the match is on the start of the contact number. For
                    // example, typing 98 lists every customer whose contact begins with 98.
                    string search = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId  from CustomerDetails_tbl where contact like @search + '%'";
                    SqlCommand cmd = new SqlCommand(search, DataBase.con);
                    cmd.Parameters.AddWithValue("@search", CustomerName_txt.Text);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        string display = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId  from CustomerDetails_tbl where contact like @search + '%'";
                        SqlDataAdapter data = new SqlDataAdapter(display, DataBase.con);
                        data.SelectCommand.Parameters.AddWithValue("@search", CustomerName_txt.Text);
                        DataTable dt = new DataTable();
                        data.Fill(dt);
                        dataGridView2.DataSource = dt;
                        // CusId stays in the bound table but is hidden, and dataGridView2_KeyDown
                        // reads it from cell 3.
                        dataGridView2.Columns[3].Visible = false;
                        dataGridView2.Visible = true;
                    }
                    else
                    {
                        guna2CustomGradientPanel2.Visible = false;
                    }
                }
                else
                {
                    // With checkBox1 unchecked, the match is on the start of the customer name.
                    string search = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where customername like @search + '%'";
                    SqlCommand cmd = new SqlCommand(search, DataBase.con);
                    cmd.Parameters.AddWithValue("@search", CustomerName_txt.Text);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        string display = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where customername like @search + '%'";
                        SqlDataAdapter data = new SqlDataAdapter(display, DataBase.con);
                        data.SelectCommand.Parameters.AddWithValue("@search", CustomerName_txt.Text);
                        DataTable dt = new DataTable();
                        data.Fill(dt);
                        dataGridView2.DataSource = dt;
                        dataGridView2.Columns[3].Visible = false;
                        dataGridView2.Visible = true;
                    }
                    else
                    {
                        guna2CustomGradientPanel2.Visible = false;
                    }

                }
            }
            else
            {
                // An emptied box closes the result panel and clears the sales count label and the
                // contact box.
                guna2CustomGradientPanel2.Visible = false;
                label19.Text = "";
                Contact_txt.Text = "";
            }
        }

        private void dataGridView2_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView2_CellContentDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the customer form without blocking this one and passes it the login value.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CustomerInfo customer = new CustomerInfo(login);
            customer.Show();

        }

        private void button2_Click(object sender, EventArgs e)
        {
            guna2CustomGradientPanel2.Visible = false;

        }

        /// <summary>
        /// Enter takes the result row whose first cell is selected and copies its name, contact and
        /// id into the form. Setting CustomerName_txt.Text fires its TextChanged handler, which
        /// runs the search again, shows the panel and clears the redeem fields. The panel is hidden
        /// again at the end of this block for that reason.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                foreach (DataGridViewRow dr in this.dataGridView2.Rows)
                {
                    if (dr.Cells[0].Selected == true)
                    {
                        string cusname = dr.Cells[0].Value.ToString();
                        string cusconno = dr.Cells[1].Value.ToString();
                        string cusid = dr.Cells[3].Value.ToString();

                        CustomerName_txt.Text = cusname;
                        Contact_txt.Text = cusconno;

                        CustomerCard_txt.Text = cusid;
                        // A count query always returns one row, so label19 shows 0 for a contact
                        // with no rows in SalesRound_tbl.
                        string search = "select count(contact) from SalesRound_tbl where contact=@contact ";
                        SqlCommand cmd = new SqlCommand(search, DataBase.con);
                        cmd.Parameters.AddWithValue("@contact", cusconno);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            label19.Text = sdr[0].ToString();
                        }
                        // Shows the point value of the customer row with this contact in label25.
                        // If no row matches, the label keeps its old text.
                        string search1 = "select point from CustomerDetails_tbl where contact=@contact";
                        SqlCommand cmd1 = new SqlCommand(search1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@contact", cusconno);
                        SqlDataReader sdr1 = cmd1.ExecuteReader();
                        if (sdr1.Read())
                        {
                            label25.Text = sdr1[0].ToString();
                        }

                        guna2CustomGradientPanel2.Visible = false;
                    }
                }
                Id_txt.Focus();
            }
        }
        private void timer1_Tick_1(object sender, EventArgs e)
        {
        }
        private void SerialNo_txt_TextChanged(object sender, EventArgs e)
        {
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows the redeem reference box empty and focused when checked, and hides it when
        /// unchecked.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                label26.Visible = true;
                Redeem_txt.Visible = true;
                Redeem_txt.Text = "";
                Redeem_txt.Focus();

            }
            else
            {
                label26.Visible = false;
                Redeem_txt.Visible = false;
            }
        }

        private void Redeem_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, only a reference with status Assign is accepted, and its discount is
            // copied into RedeemDis_txt. With no match the discount box is left unchanged and
            // focus stays here.
            if (e.KeyCode == Keys.Return)
            {

                string search = "select * from Redeem_tbl where refno=@refno and status='Assign'";
                SqlCommand cmd = new SqlCommand(search, DataBase.con);
                cmd.Parameters.AddWithValue("@refno", Redeem_txt.Text);
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    RedeemDis_txt.Text = sdr["discount"].ToString();
                    Id_txt.Focus();

                }
            }
        }

        private void RedeemDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the redeem discount box hands the calculation to DiscountAmt.
            if (e.KeyData == Keys.Return)
            {
                DiscountAmt();
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void Id_txt_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A blank id is stored as 0 and accepted as no employee. Any other id must have an Active
        /// row in Employee_tbl before the second query fetches the name. F4 and F1 are checked
        /// independently of Enter, so they work whatever the id box holds.
        /// </summary>
        private void Employeeid_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Employeeid_txt.Text == "")
                {
                    Employeeid_txt.Text = "0";
                    Id_txt.Focus();
                }
                else
                {
                    string check = "select * from Employee_tbl where employeeid=@employeeid and status ='Active' ";
                    SqlCommand cmdd = new SqlCommand(check, DataBase.con);
                    cmdd.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                    SqlDataReader sdrr = cmdd.ExecuteReader();
                    if (sdrr.Read())
                    {
                        // This lookup has no status filter, but it only runs after the active
                        // check above has found the id.
                        string search = "select * from Employee_tbl where employeeid=@employeeid";
                        SqlCommand cmd = new SqlCommand(search, DataBase.con);
                        cmd.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            string gettype = sdr["name"].ToString();
                            EmployeeName_txt.Text = gettype.ToString();
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly Enter Proper Employee Id...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Employeeid_txt.Text = "";
                            EmployeeName_txt.Text = "";
                            Employeeid_txt.Focus();

                        }
                    }
                    else
                    {

                        // An id of 0 is accepted without an active employee row, matching what a
                        // blank id becomes.
                        if (Employeeid_txt.Text == "0")
                        {
                            Employeeid_txt.Text = "0";
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("This employee is not in active...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Employeeid_txt.Text = "";
                            EmployeeName_txt.Text = "";
                            Employeeid_txt.Focus();

                        }


                    }
                }
            }
            // F4 saves straight from the employee box by calling Save_btn_Click.
            if (e.KeyCode == Keys.F4)
            {
                Save_btn_Click(sender,e);
            }
            if (e.KeyCode == Keys.F1)
            {
                FinalDis_txt.Focus();
            }

        }

        /// <summary>
        /// Computes the single-item entry boxes when Enter is pressed in the discount percentage
        /// box. Input longer than five characters is refused, so 12.50 is accepted and 100.00 is
        /// not. Any exception, such as non-numeric price or quantity text, is shown as a message
        /// box.
        /// </summary>
        private void DisPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (DisPerc_txt.Text.Length <= 5)
                    { 
                    // A blank discount amount or tax rate becomes 0 so the conversions below do
                    // not fail on empty text.
                    if (DisAmt_txt.Text == "")
                    {
                        DisAmt_txt.Text = "0";
                    }
                    if (DisPerc_txt.Text != "")
                    {
                        if (DisAmt_txt.Text == "")
                        {
                            DisAmt_txt.Text = "0";
                        }
                        if (Vat_txt.Text == "")
                        {
                            Vat_txt.Text = "0";
                        }

                        if (gstmethod == "Including")
                        {
                            // Example under Including: price 118, quantity 1, 0 percent and rate
                            // 18 give tax 18, CGST and SGST 9.00 each, taxable 100.00, and amount
                            // and final amount 118.
                            decimal perc = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal totamt = perc / 100;
                            decimal discott = totamt;
                            decimal totalamt = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) - discott;
                            DisAmt_txt.Text = discott.ToString("0.00");
                            Amount_txt.Text = totalamt.ToString();
                            Finalamt_txt.Text = totalamt.ToString();

                            decimal amount3 = totalamt * Convert.ToDecimal(Vat_txt.Text);

                            decimal Vatamount = amount3 / (100 + Convert.ToDecimal(Vat_txt.Text));


                            decimal totalgst = totalamt - Vatamount;

                            decimal fotecgst = Convert.ToDecimal(Vatamount) / 2;
                            decimal foresgst = Convert.ToDecimal(Vatamount) / 2;

                            Cgstamt_txt.Text = fotecgst.ToString("0.00");
                            Sgstamt_txt.Text = foresgst.ToString("0.00");
                            Taxable_txt.Text = totalgst.ToString("0.00");

                        }
                        else if (gstmethod == "Excluding")
                        {
                            // Example under Excluding: price 100, quantity 2 and 10 percent give a
                            // discount of 20.00 and a net of 180. At rate 18 the tax is 32.40, so
                            // CGST and SGST are 16.20 each and the final amount is 212.40.
                            decimal perc = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal totamt = perc / 100;
                            decimal discott = totamt;
                            decimal totalamt = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) - discott;
                            DisAmt_txt.Text = discott.ToString("0.00");

                            decimal amount3 = Convert.ToDecimal(totalamt) * Convert.ToDecimal(Vat_txt.Text);

                            decimal Vatamount1 = amount3 / 100;

                            decimal FinalAMt = totalamt + Vatamount1;
                            decimal fotecgst = Convert.ToDecimal(Vatamount1) / 2;
                            decimal foresgst = Convert.ToDecimal(Vatamount1) / 2;


                            Cgstamt_txt.Text = fotecgst.ToString("0.00");
                            Sgstamt_txt.Text = foresgst.ToString("0.00");

                            Finalamt_txt.Text = FinalAMt.ToString("0.00");
                            Taxable_txt.Text = totalamt.ToString("0.00");
                            Amount_txt.Text = FinalAMt.ToString("0.00");


                        }
                        else
                        {
                            decimal perc = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal totamt = perc / 100;
                            decimal discott = totamt;
                            decimal totalamt = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) - discott;
                            DisAmt_txt.Text = discott.ToString("0.00");

                            Amount_txt.Text = totalamt.ToString();
                            Finalamt_txt.Text = totalamt.ToString();
                            Cgstamt_txt.Text = "0.00";
                            Sgstamt_txt.Text = "0.00";

                            // Here taxable is price times quantity before the discount, while the
                            // grid's branch for no GST method uses the value after discounts.
                            decimal sratoabl = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text);
                            Taxable_txt.Text = sratoabl.ToString("0.00");

                        }
                        // After a successful calculation, focus moves on to the add button.
                        Add1_btn.Focus();
                    }
                    else
                    {
                        // An empty percentage is set to 0, and focus moves to the discount amount
                        // box so the discount can be entered as an amount instead.
                        DisPerc_txt.Text = "0"; DisAmt_txt.Focus();
                    }
                    }
                    else
                    {
                        MessageBox.Show("Kindly Follow Proper Method", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
               
                // F4 saves from this box as well, and it is handled inside the same try block.
                if (e.KeyCode == Keys.F4)
                {
                    Save_btn_Click(sender, e);
                }
            }

            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       

    }
}
