/*
 * Event handlers for a stock-entry form. Editing the item grid sums the quantities and converts
 * between purchase price, margin percentage and sale or wholesale price on each row. Key handlers
 * move focus through the fields in entry order and block characters that are not numbers. The
 * discount and GST handlers build the bill totals from form-level values (getnet, gstmethod,
 * status), and Discount_txt and DisPerc_txt both end in Vat_txt_SelectedIndexChanged, which
 * recomputes the totals. Database work runs on the shared DataBase.con, BCP tracks a single
 * barcode window, timer1 waits for the GST settings form to close, and exceptions are caught and
 * shown in a message box.
 */
using SalesShop.Purchase;
using SalesShop.Setting;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace SalesShop.Stock
{
    public partial class AddStock : Form
    {
        /// <summary>
        /// Loops over every grid row after each edit. It sums tblQty into Quantity_txt and,
        /// depending on the edited column index, recomputes prices on every row. Indexes 5 and 7
        /// turn a percentage into an amount, 6 and 8 turn an amount back into a percentage, and 4
        /// recomputes both the sale and wholesale amounts.
        /// </summary>
        private void dataGridView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Quantity_txt is updated inside the loop, so after the last row it holds the
                // total of all rows. An early return leaves it holding only the sum of the rows
                // checked before the bad one.
                decimal sum = 0;
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    string check = "";
                    // A null quantity cell, such as the grid's blank new row, is parsed as "0" and
                    // adds nothing.
                    if (row.Cells[dataGridView2.Columns["tblQty"].Index].Value == null)
                    {
                        check = "0";
                    }
                    else
                    {
                        check = row.Cells[dataGridView2.Columns["tblQty"].Index].Value.ToString();
                    }

                    decimal Number;
                    bool isNumber = decimal.TryParse(check, out Number);

                    // A non-numeric quantity resets that cell to 0 and returns. The remaining rows
                    // are neither summed nor repriced in this pass.
                    if (isNumber == false)
                    {
                        MessageBox.Show("This is a number only field");
                        row.Cells[dataGridView2.Columns["tblQty"].Index].Value = 0;
                        return;
                    }


                    // Convert.ToDecimal of a null cell gives 0. The null case was already mapped
                    // to "0" above, so every row adds a valid number.
                    sum += Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblQty"].Index].Value);
                    string kk = sum.ToString();
                    decimal l = Convert.ToDecimal(kk);
                    // Shows the running sum, for example rows holding 2 and 3.5 give 5.5.
                    Quantity_txt.Text = l.ToString();


                    // Sale price is purchase price plus a percentage markup. For purchase 200 and
                    // 15 percent: 200 × 15 = 3000, divided by 100 gives 30, plus 200 gives 230.
                    // Both tblSalesAmount and mrpamount receive 230. Rounding is away from zero,
                    // so 230.5 becomes 231. An empty percentage gives a sale price equal to the
                    // purchase price.
                    if (e.ColumnIndex == 5 || e.ColumnIndex == 4)
                    {
                        string salesper = "0";
                        if (row.Cells[dataGridView2.Columns["tblSalesPerc"].Index].Value == null)
                        {
                            salesper = "0";
                        }
                        else
                        {
                            salesper = row.Cells[dataGridView2.Columns["tblSalesPerc"].Index].Value.ToString();
                        }

                        // A non-numeric percentage makes Convert.ToDecimal throw. The catch at the
                        // end of the method shows the message and stops the loop.
                        decimal sper = Convert.ToDecimal(salesper);
                        decimal pamt = Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);

                        decimal mul = pamt * sper;
                        decimal div = mul / 100;
                        decimal amount = div + pamt;
                        row.Cells[dataGridView2.Columns["tblSalesAmount"].Index].Value = Math.Round(amount, MidpointRounding.AwayFromZero);
                        row.Cells[dataGridView2.Columns["mrpamount"].Index].Value = Math.Round(amount, MidpointRounding.AwayFromZero);
                    }


                    // Derives the markup percentage from an edited sale amount. For purchase 200
                    // and sale 233: 33 × 100 / 200 = 16.5, and Math.Floor stores 16. A zero
                    // purchase amount makes the division throw, and the catch below reports it.
                    if (e.ColumnIndex == 6)
                    {
                        decimal pamt = Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                        string namt = "0";
                        // With no sale amount, the purchase amount is used instead, which gives 0
                        // percent and leaves mrpamount unchanged. Otherwise mrpamount is set to
                        // the edited sale amount.
                        if (row.Cells[dataGridView2.Columns["tblSalesAmount"].Index].Value == null)
                        {
                            namt = Convert.ToString(pamt);
                        }
                        else
                        {
                            namt = row.Cells[dataGridView2.Columns["tblSalesAmount"].Index].Value.ToString();
                            decimal e1 = Convert.ToDecimal(namt);
                            row.Cells[dataGridView2.Columns["mrpamount"].Index].Value = e1;
                        }
                        decimal samt = Convert.ToDecimal(namt);


                        decimal subamt = Convert.ToDecimal(namt) - pamt;
                        decimal pe = subamt * 100;
                        decimal pr = pe / pamt;
                        row.Cells[dataGridView2.Columns["tblSalesPerc"].Index].Value = Math.Floor(pr);
                    }

                    // Same markup rule for wholesale, writing only wsaleamt. For example, purchase
                    // 200 at 10 percent gives 220.
                    if (e.ColumnIndex == 7 || e.ColumnIndex == 4)
                    {
                        string wper = "0";
                        if (row.Cells[dataGridView2.Columns["wsaleperc"].Index].Value == null)
                        {
                            wper = "0";
                        }
                        else
                        {
                            wper = row.Cells[dataGridView2.Columns["wsaleperc"].Index].Value.ToString();
                        }

                        decimal wsper = Convert.ToDecimal(wper);
                        decimal pamt = Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                        decimal mul = pamt * wsper;
                        decimal div = mul / 100;
                        decimal amount = div + pamt;
                        row.Cells[dataGridView2.Columns["wsaleamt"].Index].Value = Math.Round(amount, MidpointRounding.AwayFromZero);
                    }


                    // Reverse wholesale calculation. For purchase 200 and wholesale 215, 15 × 100
                    // / 200 = 7.5 floors to 7. Unlike the sale-amount case, mrpamount is not
                    // touched.
                    if (e.ColumnIndex == 8)
                    {
                        decimal pamt = Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                        string namt = "0";
                        if (row.Cells[dataGridView2.Columns["wsaleamt"].Index].Value == null)
                        {
                            namt = Convert.ToString(pamt);
                        }
                        else
                        {
                            namt = row.Cells[dataGridView2.Columns["wsaleamt"].Index].Value.ToString();
                        }

                        decimal wsamt = Convert.ToDecimal(namt);

                        decimal subamt = Convert.ToDecimal(namt) - pamt;
                        decimal pe = subamt * 100;
                        decimal totalamt = pe / pamt;
                        row.Cells[dataGridView2.Columns["wsaleperc"].Index].Value = Math.Floor(totalamt);
                    }

                }
            }
            catch (Exception w1)
            {
                // Any conversion or division error on any row ends the whole pass, so later rows
                // are not recalculated.
                MessageBox.Show(w1.Message);
            }
        }

        /// <summary>
        /// Enter moves to Category_Combo. F1 skips straight to DisPerc_txt to go from item entry to
        /// the bill-level discount.
        /// </summary>
        private void ProductName_combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Category_Combo.Focus();
            }
            if (e.KeyCode == Keys.F1)
            {
                DisPerc_txt.Focus();
            }
        }

        private void Category_Combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Product_combo.Focus();
            }

        }


        /// <summary>
        /// Hides panel5 and sets Amount_txt to unit price × quantity, for example 12.5 × 4 = 50. An
        /// empty unit price stops with a warning. An empty quantity counts as 0. The grid's F1 key
        /// also reaches this method.
        /// </summary>
        private void panel9_Click(object sender, EventArgs e)
        {
            try
            {
                panel5.Visible = false;
                if (PerAmount_txt.Text == "")
                {
                    MessageBox.Show("Kindly check your product amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    PerAmount_txt.Focus();
                }
                else
                {
                    string per, qty;
                    if (PerAmount_txt.Text == "")
                    {
                        per = "0";
                    }
                    else
                    {
                        per = PerAmount_txt.Text;
                    }

                    if (Quantity_txt.Text == "")
                    {
                        qty = "0";
                    }
                    else
                    {
                        qty = Quantity_txt.Text;
                    }

                    // Text typed with more than one dot, such as 1.2.3, passes the KeyPress
                    // filters but fails here, and the catch shows the message.
                    decimal mul = Convert.ToDecimal(per) * Convert.ToDecimal(qty);
                    Amount_txt.Text = mul.ToString();
                    Add_btn.Focus();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Runs on every change to the discount amount. It sets FinalAmount_txt to total minus
        /// discount, then rewrites DisPerc_txt as a whole-number percentage. For total 1000 and
        /// discount 80, the final amount is 920 and the percentage is "8".
        /// </summary>
        private void Discount_txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal disc;
                if (Discount_txt.Text == "")
                {
                    disc = 0;
                }
                else
                {
                    disc = Convert.ToDecimal(Discount_txt.Text);
                }

                // An empty total is replaced with "0" so the conversions below do not throw.
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }

                FinalAmount_txt.Text = "";
                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                decimal finalamt = Convert.ToDecimal(TotalAmount_txt.Text) - disc;
                FinalAmount_txt.Text = finalamt.ToString();

                // When the final amount is 0, because the discount equals the total or both are
                // zero, the percentage and GST figures are not recalculated. A nonzero discount
                // against a zero total reaches the division and throws, and the catch reports it.
                if (finalamt != 0)
                {
                    decimal tax = Convert.ToDecimal(disc) * 100 / Convert.ToDecimal(TotalAmount_txt.Text);
                    DisPerc_txt.Text = tax.ToString("0");
                   
                    // Hands over to the GST calculation. When Vat_txt is not empty, that method
                    // replaces FinalAmount_txt with the tax-adjusted total.
                    Vat_txt_SelectedIndexChanged(sender, e);
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
 

        /// <summary>
        /// Same unit price × quantity calculation as panel9_Click, triggered by a mouse click on
        /// the panel and using a different warning text.
        /// </summary>
        private void panel5_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                panel5.Visible = false;
                if (PerAmount_txt.Text == "")
                {
                    MessageBox.Show("Please Enter Per Product Amount..");
                    PerAmount_txt.Focus();
                }
                else
                {
                    string per, qty;
                    if (PerAmount_txt.Text == "")
                    {
                        per = "0";
                    }
                    else
                    {
                        per = PerAmount_txt.Text;
                    }

                    if (Quantity_txt.Text == "")
                    {
                        qty = "0";
                    }
                    else
                    {
                        qty = Quantity_txt.Text;
                    }

                    decimal mul = Convert.ToDecimal(per) * Convert.ToDecimal(qty);
                    Amount_txt.Text = mul.ToString();
                    Add_btn.Focus();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }

        }
        private void Refresh_btn_Click(object sender, EventArgs e)
        {
            combo();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            AgentInfo aa = new AgentInfo(login);
            aa.Show();
        }

        private void prodnameadd_btn_Click(object sender, EventArgs e)
        {
            ProductSetting pct = new ProductSetting();
            pct.Show();
        }

        private void prodnamerefresh_btn_Click(object sender, EventArgs e)
        {
            productname();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Category();

        }

        private void CategoryAdd_btn_Click(object sender, EventArgs e)
        {
            ProductCategorySetting pcs = new ProductCategorySetting(login);
            pcs.Show();
        }

        /// <summary>
        /// Keeps at most one barcode window, tracked in BCP. A second click only brings the open
        /// window to the front. The window opens inside the same MDI parent as this form.
        /// </summary>
        private void BarCode_btn_Click(object sender, EventArgs e)
        { 
            try
            {
                if (BCP == null)
                {
                    BCP = new BarCodePrint();
                    BCP.MdiParent = this.MdiParent;
                    BCP.FormClosed += new FormClosedEventHandler(BCP_FormClosed);
                    BCP.Show();
                }
                else
                    BCP.Activate();

                 

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        /// <summary>
        /// Clearing the field lets the next click create a new window instead of trying to activate
        /// the closed one.
        /// </summary>
        private void BCP_FormClosed(object sender, FormClosedEventArgs e)
        {
            BCP = null;
        }

        private void AddStock_Load(object sender, EventArgs e)
        {
            
            // DropDownList limits the payment type to the listed items and blocks free text.
            PayType_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            InvoiceNo_txt.Focus();
        }
        /// <summary>
        /// Looks up the selected product name with a parameterized query and copies a column into
        /// Gender_txt. If several rows match, the last one read wins. With the ascending order,
        /// that is the row with the highest gender value. With no match, Gender_txt keeps its old
        /// text.
        /// </summary>
        void Gender()
        {
            try
            {

                // Category_Combo's items are emptied here, and
                // ProductName_combo_SelectedIndexChanged calls Category() after this method.
                Category_Combo.Items.Clear();
                string sql = "select * from ProductName_tbl where prodname=@prodname order by gender asc";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                cmd.Parameters.AddWithValue("@prodname", ProductName_combo.Text ?? "");
                SqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    // Reads by position 5 of select *, so this depends on the column order of
                    // ProductName_tbl.
                    Gender_txt.Text = rdr[5].ToString();
                }
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            finally
            {
            }

        }
        /// <summary>
        /// Choosing a product refreshes its HSN, gender and categories in that order. It then
        /// clears the item entry fields and detaches the grid's data source so the previous
        /// product's rows are not shown.
        /// </summary>
        private void ProductName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            hsn0();
            Gender();
            Category();
            Category_Combo.Text = null;
            Quantity_txt.Text = "";
            PerAmount_txt.Text = "";
            Amount_txt.Text = "";
            SalesAmount_txt.Text = "";
            if (dataGridView2.DataSource != null)
            {
                dataGridView2.DataSource = null;
            }
        }
        /// <summary>
        /// Changing category resets the same entry fields and grid as a product change, without
        /// reloading any lookups.
        /// </summary>
        private void Category_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Quantity_txt.Text = "";
            PerAmount_txt.Text = "";
            Amount_txt.Text = "";
            SalesAmount_txt.Text = "";
            if (dataGridView2.DataSource != null)
            {
                dataGridView2.DataSource = null;
            }
        }
        /// <summary>
        /// Enter turns a discount percentage into an amount. For total 1000 and 7.5 percent: 1000 ×
        /// 7.5 / 100 = 75, so Discount_txt shows 75.00 and FinalAmount_txt shows 925. An empty
        /// percentage becomes "0" and sends focus to Discount_txt so the amount can be typed
        /// instead.
        /// </summary>
        private void DisPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (DisPerc_txt.Text != "")
                    {

                        if (TotalAmount_txt.Text == "")
                        {
                            TotalAmount_txt.Text = "0";
                        }

                        // Saved because setting Discount_txt fires Discount_txt_TextChanged, which
                        // rewrites DisPerc_txt as a whole number. Restoring bn keeps the
                        // percentage as typed, such as 7.5.
                        string bn = DisPerc_txt.Text;

                        decimal amt = Convert.ToDecimal(TotalAmount_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                        decimal div = amt / 100;
                        decimal finalamount = Convert.ToDecimal(TotalAmount_txt.Text) - div;

                       
                        Discount_txt.Text = div.ToString("0.00");
                        FinalAmount_txt.Text = finalamount.ToString();
                        DisPerc_txt.Text = bn;
                        // For non-GST bills the rate is forced to 0 before focus reaches the rate
                        // field.
                        if (status == "NonGst")
                        {
                            Vat_txt.Text = "0";
                        }
                        Vat_txt.Focus();
                    }
                    else
                    {                        
                        DisPerc_txt.Text = "0";
                        Discount_txt.Focus();
                    }                        
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Enter sets FinalAmount_txt to Total_txt plus the round-off, for example 924.60 + 0.40 =
        /// 925.00 or 925.40 + -0.40 = 925.00. Adding to Total_txt rather than to FinalAmount_txt
        /// means pressing Enter again does not add the round-off twice.
        /// </summary>
        private void RounOff_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData matches only a plain Enter, so Enter held with a modifier key does
                // nothing here.
                if (e.KeyData == Keys.Return)
                {
                    if (RounOff_txt.Text == "")
                    {
                        RounOff_txt.Text = "0";
                    }
                    decimal a = Convert.ToDecimal(Total_txt.Text) + Convert.ToDecimal(RounOff_txt.Text);
                    FinalAmount_txt.Text = a.ToString("0.00");

                    PayType_combo.Focus();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void Name_txt_TextChanged(object sender, EventArgs e)
        {
            PerAmount_txt.Text = "";
            Quantity_txt.Text = "";
            Amount_txt.Text = "";

        }
      
        /// <summary>
        /// Any key closes the drop-down list. On Enter, an empty name gives a warning and otherwise
        /// focus moves to PerAmount_txt. After that check, the listed punctuation characters are
        /// removed from the text, so "Shirt (XL)/Blue" becomes "Shirt XLBlue".
        /// </summary>
        private void Product_combo_KeyDown(object sender, KeyEventArgs e)
        {
            Product_combo.DroppedDown = false;
            if (e.KeyCode == Keys.Return)
            {
                 
                if (Product_combo.Text == "")
                {
                    MessageBox.Show("Kindly check your product name...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    PerAmount_txt.Focus();
                }
                var chars = Product_combo.Text;
                string[] array = new string[] { ",", "/", "!", "@", "#", "$", "%", "^", "&", "*", "'", "\"", ";", "_", "(", ")", ":", "|", "[", "]" };
                for (int i = 0; i < array.Length; i++)
                {
                    if (chars.Contains(array[i]))
                    {
                        // Replace removes every occurrence of the character, not just the first
                        // one.
                        chars = chars.Replace(array[i], "");
                    }
                }
                Product_combo.Text = chars;
            }
        }

        private void PayType_combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Save_btn.Focus();
            }
        }
        /// <summary>
        /// Every change to the percentage, including the restore in DisPerc_txt_KeyDown, recomputes
        /// the GST totals.
        /// </summary>
        private void DisPerc_txt_TextChanged(object sender, EventArgs e)
        {
            Vat_txt_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// Changing the product resets the same entry fields and grid as the name and category
        /// handlers.
        /// </summary>
        private void Product_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Quantity_txt.Text = "";
            PerAmount_txt.Text = "";
            Amount_txt.Text = "";
            SalesAmount_txt.Text = "";
            if (dataGridView2.DataSource != null)
            {
                dataGridView2.DataSource = null;
            }
        }
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                panel9_Click(sender, e);
            }
        }
        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Allows only digits, backspace (8), Enter (13) and '.'. Any other key is swallowed
        /// through Handled and triggers a warning. Each keystroke is checked on its own, so the
        /// order and number of dots are not checked here.
        /// </summary>
        private void PerAmount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;
            if (!Char.IsDigit(number) && number != 8 && number != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your product amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PerAmount_txt.Focus();
            }
        }

        /// <summary>
        /// Same character rule as PerAmount_txt, applied to the quantity field.
        /// </summary>
        private void Quantity_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;
            if (!Char.IsDigit(number) && number != 8 && number != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your quantity...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Quantity_txt.Focus();
            }
        }

        /// <summary>
        /// Same character rule, applied to the discount percentage.
        /// </summary>
        private void DisPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;
            if (!Char.IsDigit(number) && number != 8 && number != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount percentage...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisPerc_txt.Focus();
            }
        }

        /// <summary>
        /// Same character rule, applied to the discount amount.
        /// </summary>
        private void Discount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;
            if (!Char.IsDigit(number) && number != 8 && number != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Discount_txt.Focus();
            }
        }

        /// <summary>
        /// Same character rule, applied to the GST rate, so the rate can never be negative.
        /// </summary>
        private void Vat_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;
            if (!Char.IsDigit(number) && number != 8 && number != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your GST percentage...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Vat_txt.Focus();
            }
        }

        /// <summary>
        /// Also allows '-', so the round-off can reduce the total.
        /// </summary>
        private void RounOff_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;
            if (!Char.IsDigit(number) && number != 8 && number != 13 && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your roundoff amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RounOff_txt.Focus();
            }
        }

        /// <summary>
        /// Opens ShiftAgent with an empty bill number and an empty bill name.
        /// </summary>
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            string bill = "";
            string billname = "";
            ShiftAgent sa = new ShiftAgent(bill, billname);
            sa.Show();
        }

        private void guna2GradientButton2_Click(object sender, EventArgs e)
        {
            combo();
        }

        /// <summary>
        /// Recomputes the bill from getnet minus the discount, but only when a rate is present.
        /// Other gstmethod values, combined with a status other than NonGst, leave the fields
        /// unchanged. Non-numeric getnet or rate text throws, and the catch reports it.
        /// </summary>
        private void Vat_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Vat_txt.Text != "")
                {
                    decimal disc;
                    if (Discount_txt.Text == "")
                    {
                        disc = 0;
                    }
                    else
                    {
                        disc = Convert.ToDecimal(Discount_txt.Text);
                    }

                    // Including means the tax is already inside the amount. For base 1180 at 18
                    // percent: 1180 × 18 / 118 = 180 tax, taxable 1000, and both totals stay 1180.
                    if (gstmethod == "Including")
                    {
                        decimal finalamt = Convert.ToDecimal(getnet) - disc;
                        Total_txt.Text = finalamt.ToString("0.00");
                        FinalAmount_txt.Text = finalamt.ToString("0.00");

                        decimal tamt = Convert.ToDecimal(finalamt) * Convert.ToDecimal(Vat_txt.Text);
                        decimal tamt1 = tamt / (100 + Convert.ToDecimal(Vat_txt.Text));

                        decimal amt = finalamt - tamt1;
                        Taxable_txt.Text = amt.ToString("0.00");
                        vaatamt_txt.Text = tamt1.ToString("0.00");
                        RounOff_txt.Focus();
                    }
                    else if (gstmethod == "Excluding")
                    {

                        decimal beforetax = Convert.ToDecimal(getnet) - disc;

                        decimal tmul = Convert.ToDecimal(beforetax) * Convert.ToDecimal(Vat_txt.Text);
                        decimal tdiv = tmul / 100;
                        decimal totamt = beforetax + tdiv;
                        FinalAmount_txt.Text = totamt.ToString("0.00");
                        Total_txt.Text = totamt.ToString("0.00");

                        Taxable_txt.Text = beforetax.ToString("0.00");
                        vaatamt_txt.Text = tdiv.ToString("0.00");
                        RounOff_txt.Focus();
                    }

                    // This check runs after the gstmethod branches and overwrites their results.
                    // It sets both totals and the taxable amount to the base. The displayed tax
                    // uses the inclusive formula, which gives 0 when DisPerc_txt_KeyDown has set
                    // the rate to 0.
                    if (status == "NonGst")
                    {
                        decimal totamt = Convert.ToDecimal(getnet) - disc;
                        FinalAmount_txt.Text = totamt.ToString("0.00");
                        Total_txt.Text = totamt.ToString("0.00");

                        decimal tamt = Convert.ToDecimal(totamt) * Convert.ToDecimal(Vat_txt.Text);
                        decimal tamt1 = tamt / (100 + Convert.ToDecimal(Vat_txt.Text));

                        decimal amt = totamt - tamt1;
                        Taxable_txt.Text = totamt.ToString("0.00");
                        vaatamt_txt.Text = tamt1.ToString("0.00");
                        RounOff_txt.Focus();

                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// After a Yes answer, reads the highest serialno, adds one, shows it and inserts it as a
        /// new row, for example 41 becomes 42. An empty table reads nothing, so the number is left
        /// unchanged.
        /// </summary>
        private void RecordPlus_btn_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("Do you want to increase your billno..??", "Question..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    string read = "select top 1 serialno from PurchaseSerial_tbl order by serialno desc";
                    SqlCommand cd = new SqlCommand(read, DataBase.con);
                    SqlDataReader rda = cd.ExecuteReader();
                    if (rda.Read())
                    {
                        string ID = rda["serialno"].ToString();
                        int no = Convert.ToInt32(ID);
                        int tot = no + 1;

                        SerialNo_txt.Text = tot.ToString();

                        string inst = "insert into PurchaseSerial_tbl values(" + tot.ToString() + ")";
                        SqlCommand cmd = new SqlCommand(inst, DataBase.con);
                        cmd.ExecuteNonQuery();
                        MessageBox.Show("Successfully increased your billno...", "Information..!!", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Opens the GST settings window and starts timer1, which keeps polling until that window
        /// has closed.
        /// </summary>
        private void guna2GradientButton3_Click(object sender, EventArgs e)
        {
            gstsetting sd = new gstsetting();
            sd.Show();
            timer1.Start();
        }

        /// <summary>
        /// Application.OpenForms is indexed by the form's Name, so "gstsetting" must match it.
        /// While that form is open the tick does nothing. Once it is gone, gststatus() reloads the
        /// settings and the timer stops, so this runs once per opening.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Form gstform = Application.OpenForms["gstsetting"];
            if (gstform != null)
            {
                
            }
            else
            {
                gststatus();
                timer1.Stop();
            }
        }

        /// <summary>
        /// Any key closes the drop-down list. F1 jumps to Discount_txt and Enter moves on to
        /// ProductName_combo.
        /// </summary>
        private void Brand_combo_KeyDown(object sender, KeyEventArgs e)
        {
            Brand_combo.DroppedDown = false;
            if (e.KeyCode == Keys.F1)
            {
                Discount_txt.Focus();
            }

            if (e.KeyCode == Keys.Return)
            {
                ProductName_combo.Focus();

            }
        }

        private void guna2GradientButton4_Click(object sender, EventArgs e)
        {
            BrandSetting bs = new BrandSetting();
            bs.Show();
        }

        /// <summary>
        /// Reloads the brand list, for example after BrandSetting adds a brand, and returns focus
        /// to the brand field.
        /// </summary>
        private void guna2GradientButton5_Click(object sender, EventArgs e)
        {
            brandname();
            Brand_combo.Focus();
        }

        /// <summary>
        /// Disposes the components container only when disposing is true, meaning the call came
        /// from Dispose() rather than the finalizer. Base disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
