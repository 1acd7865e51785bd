/*
 * Recalculates sale line items in a WinForms billing grid and handles the form's customer,
 * employee, redeem and item-discount inputs, all querying through the shared DataBase.con
 * connection. When a grid edit ends, each selected row's quantity is checked against the product's
 * current stock. If the stock covers it, the row's discounts, offer discount, tax split and
 * amounts are rebuilt according to the form-level gstmethod value, and the footer totals are then
 * re-summed from fixed column positions across every row. Customer text searches by contact or by
 * name depending on checkBox1 and fills dataGridView2. Pressing Enter there copies the chosen
 * customer into the header fields together with a visit count and points. Employee and redeem
 * fields are validated against their tables on Enter, and DisPerc_txt works out discount and tax
 * for the single item being entered before it is added.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        /// <summary>
        /// Works on every row in dataGridView1.SelectedRows, not only the edited row. e.ColumnIndex
        /// only chooses which discount field drives the recalculation. Row cells are found by
        /// column name, but the ColumnIndex tests and the footer sums further down use fixed
        /// positions.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                // Quantity and price are parsed and written back as strings, which puts the cell
                // text in a uniform form. A null cell converts to 0, and non-numeric text throws
                // FormatException, which this handler does not catch.
                decimal qty = Convert.ToDecimal(row.Cells[dataGridView1.Columns["quantity"].Index].Value);
                row.Cells[dataGridView1.Columns["quantity"].Index].Value = qty.ToString();
                decimal price = Convert.ToDecimal(row.Cells[dataGridView1.Columns["unitprice"].Index].Value);
                row.Cells[dataGridView1.Columns["unitprice"].Index].Value = price.ToString();
                // The row needs a product number, because ToString on a null cell throws.
                string Prod = row.Cells[dataGridView1.Columns["prodno"].Index].Value.ToString();
                // Only stock rows not flagged 'Deleted' count. If no row matches, the reader
                // returns nothing, the stock and amount work is skipped, and only the normalised
                // quantity and price remain.
                string sel = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                SqlCommand select = new SqlCommand(sel, DataBase.con);
                select.Parameters.AddWithValue("@prodid", Prod);
                SqlDataReader selectdr = select.ExecuteReader();

                if (selectdr.Read())
                {
                    string stock = selectdr["curstock"].ToString();
                    decimal stk = Convert.ToDecimal(stock);
                    decimal cs = qty;
                    // Compares current stock with the requested quantity. For example, curstock 3
                    // with quantity 5 shows the warning and resets the quantity, while curstock 5
                    // with quantity 5 passes.
                    if (stk < cs)
                    {
                        MessageBox.Show("Kindly check your product stock,This product stock is not available.Total stock - " + stock, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // The reset value is a string, and the Convert.ToDecimal at the top of the
                        // handler parses it when the handler is re-entered.
                        row.Cells[dataGridView1.Columns["quantity"].Index].Value = "1";
                        // Re-enters this handler with the quantity reset to 1, so the row is
                        // checked against stock again and then recalculated. If the stock is below
                        // 1 the handler is not re-entered.
                        if (stk >= 1)
                        {
                            dataGridView1_CellEndEdit(sender, e);
                        }
                    }
                    else
                    {
                        // prevamt is the gross line value before any discount. For example,
                        // quantity 2 at price 150 gives 300. Later steps in this handler use it.
                        decimal prevamt = qty * (price);
                        row.Cells[dataGridView1.Columns["prevamount"].Index].Value = prevamt.ToString();
                        // After an edit in column 4, both the discount percentage and the flat
                        // discount are set to zero, so the line is recalculated with no discount.
                        if (e.ColumnIndex == 4)
                        {
                            row.Cells[dataGridView1.Columns["disperc"].Index].Value = "0";
                            row.Cells[dataGridView1.Columns["discount"].Index].Value = "0";

                        }
                        // An edit in column 3 keeps the discount percentage and rebuilds the flat
                        // discount from it. For example, gross 300 at 10 percent gives a discount
                        // of 30.00 and an amount of 270.00. The GST branch below overwrites this
                        // amount again.
                        if (e.ColumnIndex == 3)
                        {
                            decimal gettotal = (Convert.ToDecimal(row.Cells[dataGridView1.Columns["unitprice"].Index].Value) * qty );
                            decimal multidi = gettotal * Convert.ToDecimal(row.Cells[dataGridView1.Columns["disperc"].Index].Value);
                            decimal disreset = multidi / 100;
                            decimal remainamount1 = gettotal - disreset;
                            row.Cells[dataGridView1.Columns["discount"].Index].Value = disreset.ToString("0.00");
                            row.Cells[dataGridView1.Columns["amount"].Index].Value = remainamount1.ToString("0.00");
                            // The amount is recomputed from the discount already rounded to two
                            // places, so it equals gross minus the discount shown in the cell.
                            decimal getmrp = (Convert.ToDecimal(row.Cells[dataGridView1.Columns["unitprice"].Index].Value) * qty);
                            decimal additionalamt1 = getmrp -  Convert.ToDecimal(row.Cells[dataGridView1.Columns["discount"].Index].Value);
                            row.Cells[dataGridView1.Columns["amount"].Index].Value = additionalamt1.ToString("0.00");
                        }
                        // An edit in column 7 makes the percentage drive the flat discount, and an
                        // empty percentage counts as 0. For example, 300 × 5 / 100 gives a
                        // discount of 15.00.
                        if (e.ColumnIndex == 7)
                        {
                            if (row.Cells[dataGridView1.Columns["disperc"].Index].Value == null)
                            {
                                row.Cells[dataGridView1.Columns["disperc"].Index].Value = "0";
                            }
                            decimal multipy = Convert.ToDecimal(row.Cells[dataGridView1.Columns["disperc"].Index].Value);
                            decimal mulresty = prevamt * multipy / 100;
                            row.Cells[dataGridView1.Columns["discount"].Index].Value = mulresty.ToString("0.00");
                        }
                        // An edit in column 6 makes the flat discount drive the percentage. For
                        // example, 30 × 100 / 300 gives 10.00. A gross of zero (quantity or price
                        // 0) makes this division throw DivideByZeroException.
                        if (e.ColumnIndex == 6)
                        {
                            if (row.Cells[dataGridView1.Columns["discount"].Index].Value == null)
                            {
                                row.Cells[dataGridView1.Columns["discount"].Index].Value = "0";
                            }

                            decimal disrest = Convert.ToDecimal(row.Cells[dataGridView1.Columns["discount"].Index].Value);
                            decimal multidiscount = disrest * 100;
                            decimal resultdis = multidiscount / prevamt;
                            row.Cells[dataGridView1.Columns["disperc"].Index].Value = resultdis.ToString("0.00");
                        }
                        // The tax cells are read before any branch below overwrites them. Only the
                        // final else branch uses these values.
                        decimal cgstval = Convert.ToDecimal(row.Cells[dataGridView1.Columns["cgst"].Index].Value);
                        decimal sgstval = Convert.ToDecimal(row.Cells[dataGridView1.Columns["sgst"].Index].Value);
                        // gettot is not a local, so the gross value of the last processed row
                        // stays in it after the handler ends.
                        gettot = (Convert.ToDecimal(row.Cells[dataGridView1.Columns["unitprice"].Index].Value) * qty);
                        decimal disamt = Convert.ToDecimal(row.Cells[dataGridView1.Columns["discount"].Index].Value);
                        // The offer percentage is read as text, and an empty value counts as 0.00.
                        // For example, gross 300 at 2.5 percent gives an offer discount of 7.5,
                        // which is stored without fixed formatting.
                        string getperc = row.Cells[dataGridView1.Columns["offerdiscperc"].Index].Value.ToString();
                        if (getperc == "")
                        {
                            getperc = "0.00";
                        }
                        decimal getper = gettot * Convert.ToDecimal(getperc) / 100;
                        row.Cells[dataGridView1.Columns["offerdisc"].Index].Value = getper.ToString();
                        // subamt is gross minus the flat discount minus the offer discount. For
                        // example, 300 − 30 − 7.5 = 262.5.
                        decimal subamt = prevamt - disamt - getper;

                        // gstmethod picks the tax rule. "Including" treats subamt as already
                        // containing tax, "Excluding" adds tax on top, and any other value leaves
                        // the tax cells at zero.
                        if (gstmethod == "Including")
                        {

                            decimal gstfrmper = Convert.ToDecimal(row.Cells[dataGridView1.Columns["vat"].Index].Value);
                            // Works tax back out of an inclusive amount. For example, 262.5 × 18 /
                            // 118 ≈ 40.04, which is split evenly so cgst and sgst each show 20.02.
                            decimal tax = subamt * (gstfrmper) / (100 + gstfrmper);
                            decimal scgst = tax / 2;
                            decimal ssgst = tax / 2;
                            row.Cells[dataGridView1.Columns["cgst"].Index].Value = scgst.ToString("0.00");
                            row.Cells[dataGridView1.Columns["sgst"].Index].Value = ssgst.ToString("0.00");

                            decimal taxable = subamt - (scgst + ssgst);
                            row.Cells[dataGridView1.Columns["amount"].Index].Value = subamt.ToString("0.00");
                            // finalamt and taxable are rounded to whole units with Math.Round's
                            // default round-half-to-even rule. So 262.5 becomes 262, and a taxable
                            // of 222.46 becomes 222, while amount keeps 262.50.
                            row.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(subamt).ToString("0.00");
                            row.Cells[dataGridView1.Columns["taxable"].Index].Value = Math.Round(taxable).ToString("0.00");
                        }
                        else if (gstmethod == "Excluding")
                        {
                            decimal gstfrmper = Convert.ToDecimal(row.Cells[dataGridView1.Columns["vat"].Index].Value);
                            // Adds tax on top of the discounted amount. For example, 250 at 18
                            // percent gives a tax of 45, so cgst and sgst are 22.50 each, amount
                            // and finalamt are 295.00, and taxable is 250.00.
                            decimal tax = subamt * gstfrmper / 100;
                            decimal scgst = tax / 2;
                            decimal ssgst = tax / 2;
                            row.Cells[dataGridView1.Columns["cgst"].Index].Value = scgst.ToString("0.00");
                            row.Cells[dataGridView1.Columns["sgst"].Index].Value = ssgst.ToString("0.00");
                            decimal amnt = subamt + (scgst + ssgst);
                            row.Cells[dataGridView1.Columns["amount"].Index].Value = amnt.ToString("0.00");
                            row.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(amnt).ToString("0.00");
                            row.Cells[dataGridView1.Columns["taxable"].Index].Value = Math.Round(subamt).ToString("0.00");
                        }
                        else
                        {
                            // With no GST method, amount is stored as a decimal object rather than
                            // formatted text. Both tax cells become 0.00, and taxable equals the
                            // discounted amount.
                            decimal substrct = gettot - Convert.ToDecimal(disamt) - getper;
                            row.Cells[dataGridView1.Columns["amount"].Index].Value = substrct;
                            row.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(substrct).ToString("0.00");
                            decimal sumsgst1 = Convert.ToDecimal(substrct) * Convert.ToDecimal(sgstval);

                            decimal sumcgst = sumsgst1 / 100;
                            row.Cells[dataGridView1.Columns["sgst"].Index].Value = "0.00";
                            decimal sumsgst2 = Convert.ToDecimal(substrct) * Convert.ToDecimal(cgstval);
                            decimal sumsgst = sumsgst2 / 100;
                            row.Cells[dataGridView1.Columns["cgst"].Index].Value = "0.00";
                            decimal sumtax = Convert.ToDecimal(substrct);
                            row.Cells[dataGridView1.Columns["taxable"].Index].Value = sumtax.ToString("0.00");

                        }

                        // From here the footer totals are rebuilt over all grid rows using
                        // positional columns. Each row must hold a non-null numeric value in
                        // columns 4, 5 and 10 to 13, or the loops throw. Column 5 is summed as the
                        // bill total.
                        decimal TotAmt = 0;

                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {

                            string value = dataGridView1[5, i].Value.ToString();
                            decimal c = Convert.ToDecimal(value);
                            TotAmt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        string str = TotAmt.ToString();
                        decimal ds = Convert.ToDecimal(str);
                        // The same total goes into five footer fields. The paid and balance inputs
                        // are cleared, so any payment entered earlier has to be entered again
                        // after each edit.
                        TotalAmount_txt.Text = ds.ToString("0.00");
                        Balance_lbl.Text = ds.ToString("0.00");
                        NetAmount_txt.Text = ds.ToString("0.00");
                        FinalAmount_txt.Text = ds.ToString("0.00");
                        Total_lbl.Text = ds.ToString("0.00");
                        PaidAmount_txt.Text = "";
                        BalanceAmoount_txt.Text = "";

                        // The item count is the number of grid rows, not the sum of quantities.
                        int TotQty = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = TotQty.ToString();
                        decimal TotalQty = 0;
                        // Total quantity sums column 4 and skips negative values. For example,
                        // quantities 2, 1 and 3 give 6. The total is shown with format "0", and
                        // label33 mirrors it.
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            string value = dataGridView1[4, i].Value.ToString();
                            decimal prodqty = Convert.ToDecimal(value);
                            if (prodqty >= 0)
                            {
                                TotalQty += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                            }
                        }
                        string st = TotalQty.ToString();
                        decimal Qty = Convert.ToDecimal(st);
                        TotQty_txt.Text = Qty.ToString("0");
                        label33.Text = TotQty_txt.Text;

                        // The cgst, sgst, taxable and final totals sum columns 10, 11, 12 and 13
                        // in the same way, and each loop skips negative values.
                        decimal Totcgst = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            string value = dataGridView1[10, i].Value.ToString();
                            decimal cgst = Convert.ToDecimal(value);
                            if (cgst >= 0)
                            {
                                Totcgst += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }
                        }
                        Totcgst_txt.Text = Totcgst.ToString("0.00");
                        decimal Totsgst = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            string value = dataGridView1[11, i].Value.ToString();
                            decimal sgst = Convert.ToDecimal(value);
                            if (sgst >= 0)
                            {
                                Totsgst += Convert.ToDecimal(dataGridView1.Rows[i].Cells[11].Value);
                            }
                        }
                        Totsgst_txt.Text = Totsgst.ToString("0.00");

                        decimal Tottaxable = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            string value = dataGridView1[12, i].Value.ToString();
                            decimal taxable = Convert.ToDecimal(value);
                            if (taxable >= 0)
                            {
                                Tottaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }
                        }
                        Tottaxable_txt.Text = Tottaxable.ToString("0.00");
                        FinalTaxableAmt_txt.Text = Tottaxable.ToString("0.00");

                        decimal TotFinal = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            string value = dataGridView1[13, i].Value.ToString();
                            decimal final = Convert.ToDecimal(value);
                            if (final >= 0)
                            {
                                TotFinal += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                            }
                        }

                        TotFinal_txt.Text = TotFinal.ToString("0.00");

                        // This second sum of column 12 has no negative filter. Under Excluding the
                        // subtotal shows this taxable sum, and under any other method it shows the
                        // bill total ds.
                        decimal TotTax = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {

                            TotTax += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        string strtax = TotTax.ToString();
                        decimal STax = Convert.ToDecimal(strtax);
                        if (gstmethod == "Excluding")
                        {
                            Subatotal_txt.Text = STax.ToString("0.00");
                        }
                        else
                        {
                            Subatotal_txt.Text = ds.ToString("0.00");
                        }

                    }
                }

                // Runs once for each selected row, whether or not the product was found or had
                // enough stock. It returns focus to Id_txt and resets both header discount fields
                // to "0".
                Id_txt.Focus();
                Discount_txt.Text = "0";
                FinalDis_txt.Text = "0";
            }

        }

        /// <summary>
        /// Besides moving focus, checkBox1 switches CustomerName_txt_TextChanged from name search
        /// to contact search.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                CustomerName_txt.Focus();
            }
        }

        /// <summary>
        /// Runs on every keystroke. It shows the suggestion panel and clears the redeem fields. A
        /// reader first checks whether any customer matches, and only then a second, identical
        /// query fills dataGridView2 through a data adapter, with CusId in column 3 hidden.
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
                    // With checkBox1 ticked, the typed text is matched as the start of the
                    // contact. For example, "55" lists every contact beginning with 55.
                    string MSIDPre = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId  from CustomerDetails_tbl where contact like @contact + '%'";
                    SqlCommand msidpre = new SqlCommand(MSIDPre, DataBase.con);
                    msidpre.Parameters.AddWithValue("@contact", CustomerName_txt.Text);
                    SqlDataReader msidprereader = msidpre.ExecuteReader();
                    if (msidprereader.Read())
                    {
                        string MSIDPre1 = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId  from CustomerDetails_tbl where contact like @contact + '%'";
                        SqlDataAdapter msid = new SqlDataAdapter(MSIDPre1, DataBase.con);
                        msid.SelectCommand.Parameters.AddWithValue("@contact", CustomerName_txt.Text);
                        DataTable MSIDP = new DataTable();
                        msid.Fill(MSIDP);
                        dataGridView2.DataSource = MSIDP;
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
                    // Without checkBox1, the typed text is matched as the start of the customer
                    // name.
                    string sell = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where customername like @name + '%'";
                    SqlCommand selectname = new SqlCommand(sell, DataBase.con);
                    selectname.Parameters.AddWithValue("@name", CustomerName_txt.Text);
                    SqlDataReader selectnamereader = selectname.ExecuteReader();
                    if (selectnamereader.Read())
                    {
                        string sell1 = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where customername like @name + '%'";

                        SqlDataAdapter selename1 = new SqlDataAdapter(sell1, DataBase.con);
                        selename1.SelectCommand.Parameters.AddWithValue("@name", CustomerName_txt.Text);

                        DataTable selectCUS = new DataTable();
                        selename1.Fill(selectCUS);
                        dataGridView2.DataSource = selectCUS;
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
                // Clearing the text hides the panel, empties the visit-count label and clears the
                // contact field.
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
        /// Opens the customer screen without blocking, passing login. This handler returns at once,
        /// and nothing on this form is refreshed when that screen closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Setting.CustomerInfo cust = new Setting.CustomerInfo(login);
            cust.Show();
        }

        /// <summary>
        /// Hides the customer suggestion panel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            guna2CustomGradientPanel2.Visible = false;
        }

        /// <summary>
        /// On Enter, the row whose first cell is selected is copied into the header: name from cell
        /// 0, contact from cell 1 and CusId from cell 3, following the query aliases. If the
        /// selection is on another cell of the row, nothing is copied.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {

                    if (row.Cells[0].Selected)
                    {
                        string name = row.Cells[0].Value.ToString();
                        string number = row.Cells[1].Value.ToString();
                        string card = row.Cells[3].Value.ToString();
                        // Setting CustomerName_txt.Text fires its TextChanged handler, which
                        // repeats the lookup and shows the panel again. That is why the panel is
                        // hidden at the end of this block.
                        CustomerName_txt.Text = name;
                        Contact_txt.Text = number;
                        CustomerCard_txt.Text = card;
                        // label19 receives the number of SalesRound_tbl rows for this contact, and
                        // label25 receives the customer's point value.
                        string Round = "select count(contact) from SalesRound_tbl where contact=@contact ";
                        SqlCommand Rround = new SqlCommand(Round, DataBase.con);
                        Rround.Parameters.AddWithValue("@contact", number);
                        SqlDataReader round = Rround.ExecuteReader();
                        if (round.Read())
                        {
                            label19.Text = round[0].ToString(); ;
                        }
                        string point = "select point from CustomerDetails_tbl where contact=@contact";
                        SqlCommand selectpoint = new SqlCommand(point, DataBase.con);
                        selectpoint.Parameters.AddWithValue("@contact", number);
                        SqlDataReader read = selectpoint.ExecuteReader();
                        if (read.Read())
                        {
                            label25.Text = read[0].ToString();
                        }

                        guna2CustomGradientPanel2.Visible = false;

                    }
                }
                // Focus returns to Id_txt on Enter even when no row was selected.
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
        /// Ticking checkBox2 shows the redeem-reference input empty and focused, and unticking it
        /// hides the input.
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

        /// <summary>
        /// On Enter, looks up a redeem reference with status 'Assign'. On a match, only
        /// RedeemDis_txt is filled; applying the discount happens when Enter is pressed in
        /// RedeemDis_txt. With no match, nothing changes and focus stays here.
        /// </summary>
        private void Redeem_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string red = "select * from Redeem_tbl where refno=@refno and status='Assign'";
                SqlCommand reedem = new SqlCommand(red, DataBase.con);
                reedem.Parameters.AddWithValue("@refno", Redeem_txt.Text);
                SqlDataReader redeem = reedem.ExecuteReader();
                if (redeem.Read())
                {
                    RedeemDis_txt.Text = redeem["discount"].ToString();
                    Id_txt.Focus();
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Compares KeyData rather than KeyCode, so Enter with a modifier such as Shift does not
        /// trigger it. Any exception from DiscountAmt is shown as a message.
        /// </summary>
        private void RedeemDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    DiscountAmt();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }


        /// <summary>
        /// Minimises the form.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void Id_txt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, an empty id becomes "0" and skips the lookup. Any other id must match an
        /// active employee. A second query without the status filter then fetches the name into
        /// EmployeeName_txt.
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
                    string sell = "select * from Employee_tbl where employeeid=@employeeid and status ='Active' ";
                    SqlCommand select = new SqlCommand(sell, DataBase.con);
                    select.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                    SqlDataReader selectdr = select.ExecuteReader();
                    if (selectdr.Read())
                    {
                        string sell1 = "select * from Employee_tbl where employeeid=@employeeid";
                        SqlCommand select1 = new SqlCommand(sell1, DataBase.con);
                        select1.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                        SqlDataReader select1dr = select1.ExecuteReader();
                        if (select1dr.Read())
                        {
                            string get = select1dr["name"].ToString();
                            EmployeeName_txt.Text = get.ToString();
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly Enter Proper Employee Id...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Employeeid_txt.Text = "";
                            EmployeeName_txt.Text = "";
                            Employeeid_txt.Focus();
                        }
                    }
                    else
                    {
                        // An id of "0" is accepted without a matching active employee. Any other
                        // unmatched id, missing or inactive, gets the not-active warning and both
                        // fields are cleared.
                        if (Employeeid_txt.Text == "0")
                        {
                            Employeeid_txt.Text = "0";
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("This employee is not in active...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Employeeid_txt.Text = "";
                            EmployeeName_txt.Text = "";
                            Employeeid_txt.Focus();
                        }
                    }

                }
            }
            // The F4 save and F1 jump to FinalDis_txt are checked on their own, outside the Enter
            // branch, so they work whatever the id field contains.
            if (e.KeyCode == Keys.F4)
            {
                Save_btn_Click(sender, e);

            }
            if (e.KeyCode == Keys.F1)
            {
                FinalDis_txt.Focus();
            }

        }

        /// <summary>
        /// On Enter, computes discount and tax for the item being entered in the textboxes.
        /// Price_txt and Quantity_txt must hold numbers, and conversion errors are caught and shown
        /// as a message. Percentage text longer than five characters, such as "12.505", is rejected
        /// with a warning.
        /// </summary>
        private void DisPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (DisPerc_txt.Text.Length <= 5)
                    {
                        // Empty flat-discount and VAT fields default to "0" before any arithmetic.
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
                                // Inclusive example: price 100, quantity 3 and 10 percent give a
                                // discount of 30.00 and an amount of 270. At VAT 18, tax is 270 ×
                                // 18 / 118 ≈ 41.19, so cgst and sgst show 20.59 each and taxable
                                // shows 228.81. Amount and final amount are written without fixed
                                // formatting.
                                decimal getamount = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                                decimal getdivinamount = getamount / 100;
                                decimal amountget = getdivinamount;
                                decimal getrespondingamt = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - amountget;
                                DisAmt_txt.Text = amountget.ToString("0.00");
                                Amount_txt.Text = getrespondingamt.ToString();
                                Finalamt_txt.Text = getrespondingamt.ToString();
                                decimal gsttax1 = getrespondingamt * Convert.ToDecimal(Vat_txt.Text);
                                decimal gsttax = gsttax1 / (100 + Convert.ToDecimal(Vat_txt.Text));
                                decimal taxamnt = Convert.ToDecimal(getrespondingamt) - gsttax;
                                decimal getovergst = Convert.ToDecimal(gsttax) / 2;
                                decimal getsecondgst = Convert.ToDecimal(gsttax) / 2;
                                Cgstamt_txt.Text = getovergst.ToString("0.00");
                                Sgstamt_txt.Text = getsecondgst.ToString("0.00");
                                Taxable_txt.Text = taxamnt.ToString("0.00");

                            }

                            else if (gstmethod == "Excluding")
                            {
                                // Exclusive example: the same 270 after discount at VAT 18 gives a
                                // tax of 48.6. Cgst and sgst show 24.30 each, final and amount
                                // show 318.60, and taxable shows 270.00.
                                decimal getamount = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                                decimal getdivinamount = getamount / 100;
                                decimal amountget = getdivinamount;
                                decimal getrespondingamt = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - amountget;
                                DisAmt_txt.Text = amountget.ToString("0.00");
                                decimal gsttax = Convert.ToDecimal(getrespondingamt) * Convert.ToDecimal(Vat_txt.Text);
                                decimal gsttaxday = gsttax / 100;
                                decimal fingetrespon = getrespondingamt + gsttaxday;
                                decimal getovergst = Convert.ToDecimal(gsttaxday) / 2;
                                decimal getsecondgst = Convert.ToDecimal(gsttaxday) / 2;
                                Cgstamt_txt.Text = getovergst.ToString("0.00");
                                Sgstamt_txt.Text = getsecondgst.ToString("0.00");
                                Finalamt_txt.Text = fingetrespon.ToString("0.00");
                                Taxable_txt.Text = getrespondingamt.ToString("0.00");
                                Amount_txt.Text = fingetrespon.ToString("0.00");
                            }
                            else
                            {
                                // With no GST method, both tax fields show 0.00 and amount equals
                                // the discounted value. Taxable holds price × quantity before
                                // discount, for example 300.00 while amount is 270.
                                decimal getamount = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                                decimal getdivinamount = getamount / 100;
                                decimal amountget = getdivinamount;
                                decimal getrespondingamt = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) - amountget);
                                DisAmt_txt.Text = amountget.ToString("0.00");
                                Amount_txt.Text = getrespondingamt.ToString();
                                Finalamt_txt.Text = getrespondingamt.ToString();
                                Cgstamt_txt.Text = "0.00";
                                Sgstamt_txt.Text = "0.00";
                                decimal taxable1=(Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                                Taxable_txt.Text = taxable1.ToString("0.00");

                            }
                            // After a successful calculation, focus moves to Add1_btn, ready to
                            // add the line.
                            Add1_btn.Focus();

                        }
                        else
                        {
                            // An empty percentage is set to "0" and focus moves to the flat-amount
                            // field without calculating anything.
                            DisPerc_txt.Text = "0";
                            DisAmt_txt.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Kindly Follow Proper Method", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

                // F4 saves from this field too. Because the call sits inside the try, exceptions
                // raised while saving are also shown as a message here.
                if (e.KeyCode == Keys.F4)
                {
                    Save_btn_Click(sender, e);

                }
            }
            catch (Exception t)
            {
                MessageBox.Show(t.Message);
            }
        }

    }
}
