/*
 * Handles the keyboard, click and edit events of the purchase-entry form. Enter and F1 move focus
 * from field to field, key filters keep amount boxes numeric, and figures are recomputed as values
 * change. The grid edit handler sums quantities and converts between purchase rate, margin
 * percentage and sale amounts in each row. The discount, tax and round-off handlers work as a
 * chain: the discount fills Discount_txt, the tax split reads it with getnet to fill the total,
 * taxable and tax boxes, and the round-off is then added to Total_txt. Other handlers open
 * settings windows, reload lists through helper methods and reserve the next serial number.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class PurchaseEntryNew : Form
    {
        /// <summary>
        /// Runs after any cell edit and walks every row, not only the edited one. Because the
        /// column tests use e.ColumnIndex, editing a column rebuilds that column's derived values
        /// in every row.
        /// </summary>
        private void dataGridView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                {
                    decimal total = 0;
                    // The running total is written to Quantity_txt inside the loop, so the box
                    // ends with the sum of all rows; rows holding 2 and 3 leave 5.
                    foreach (DataGridViewRow row in dataGridView2.Rows)
                    {
                        string qtytxt = "";
                        if (row.Cells[dataGridView2.Columns["tblQty"].Index].Value == null)
                        {
                            qtytxt = "0";
                        }
                        else
                        {
                            qtytxt = row.Cells[dataGridView2.Columns["tblQty"].Index].Value.ToString();
                        }
                        Decimal qty;
                        // A non-numeric quantity resets that cell to 0 and returns at once, so
                        // later rows are skipped and Quantity_txt keeps only the partial sum up to
                        // this row.
                        if (!decimal.TryParse(qtytxt, out qty))
                        {
                            MessageBox.Show("This is a number only field");
                            row.Cells[dataGridView2.Columns["tblQty"].Index].Value = 0;
                            return;
                        }
                        // A null cell has already passed TryParse as "0", and Convert.ToDecimal of
                        // null gives 0, so empty rows add nothing.
                        total = total + Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblQty"].Index].Value);
                        string stotal = total.ToString();
                        decimal dtotal = Convert.ToDecimal(stotal);
                        Quantity_txt.Text = dtotal.ToString();
                        // Editing column 4 or 5 rebuilds the sale amount from tblPurAmount and
                        // tblSalesPerc. For example, rate 200 and 15 percent give 200*15 = 3000,
                        // /100 = 30, +200 = 230, written to both tblSalesAmount and mrpamount.
                        if (e.ColumnIndex == 5 || e.ColumnIndex == 4)
                        {
                            string ss = "0";
                            if (row.Cells[dataGridView2.Columns["tblSalesPerc"].Index].Value == null)
                            {
                                ss = "0";
                            }
                            else
                            {
                                ss = row.Cells[dataGridView2.Columns["tblSalesPerc"].Index].Value.ToString();
                            }
                            decimal salesperc = Convert.ToDecimal(ss);
                            decimal rpm = Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                            decimal a = rpm * salesperc;
                            decimal b = a / 100;
                            decimal c = b + rpm;
                            // AwayFromZero rounds a midpoint such as 230.5 up to 231, where the
                            // default banker's rounding would give 230.
                            row.Cells[dataGridView2.Columns["tblSalesAmount"].Index].Value = Math.Round(c, MidpointRounding.AwayFromZero);
                            row.Cells[dataGridView2.Columns["mrpamount"].Index].Value = Math.Round(c, MidpointRounding.AwayFromZero);
                        }
                        // Editing column 6 works backwards from the sale amount to the percentage.
                        // Rate 200 and sale 250 give (250-200)*100/200 = 25. Math.Floor truncates,
                        // so 24.9 becomes 24. A rate of 0 makes the division throw, and the outer
                        // catch shows the message.
                        if (e.ColumnIndex == 6)
                        {
                            decimal prate = Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                            string salesamt = "0";
                            if (row.Cells[dataGridView2.Columns["tblSalesAmount"].Index].Value == null)
                            {
                                // With no sale amount the rate itself is used, so the percentage
                                // comes out as 0 and mrpamount is left untouched.
                                salesamt = Convert.ToString(prate);
                            }
                            else
                            {
                                salesamt = row.Cells[dataGridView2.Columns["tblSalesAmount"].Index].Value.ToString();
                                decimal mrpamt = Convert.ToDecimal(salesamt);
                                // mrpamount is copied from the sale amount only when a sale amount
                                // exists.
                                row.Cells[dataGridView2.Columns["mrpamount"].Index].Value = mrpamt;
                            }
                            decimal main = Convert.ToDecimal(salesamt);
                            decimal sub = Convert.ToDecimal(salesamt) - prate;
                            decimal per = (sub * 100) / prate;
                            row.Cells[dataGridView2.Columns["tblSalesPerc"].Index].Value = Math.Floor(per);
                        }
                        // Column 4 appears here as well as in the retail branch, so editing it
                        // refreshes both the retail and wholesale amounts. Rate 200 and wsaleperc
                        // 10 give 220 in wsaleamt.
                        if (e.ColumnIndex == 7 || e.ColumnIndex == 4)
                        {
                            string ws = "0";
                            if (row.Cells[dataGridView2.Columns["wsaleperc"].Index].Value == null)
                            {
                                ws = "0";
                            }
                            else
                            {
                                ws = row.Cells[dataGridView2.Columns["wsaleperc"].Index].Value.ToString();
                            }
                            decimal wsperc = Convert.ToDecimal(ws);
                            decimal wrm = Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                            decimal d = wrm * wsperc;
                            decimal e1 = d / 100;
                            decimal f = e1 + wrm;
                            row.Cells[dataGridView2.Columns["wsaleamt"].Index].Value = Math.Round(f, MidpointRounding.AwayFromZero);
                        }
                        // The wholesale counterpart of the column-6 branch: wholesale 230 on rate
                        // 200 gives (30*100)/200 = 15 in wsaleperc, floored.
                        if (e.ColumnIndex == 8)
                        {
                            decimal wprate = Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                            string wsale = "0";
                            if (row.Cells[dataGridView2.Columns["wsaleamt"].Index].Value == null)
                            {
                                wsale = Convert.ToString(wprate);
                            }
                            else
                            {
                                wsale = row.Cells[dataGridView2.Columns["wsaleamt"].Index].Value.ToString();
                            }
                            decimal wfain = Convert.ToDecimal(wsale);
                            decimal giga = Convert.ToDecimal(wsale) - wprate;
                            decimal scar = (giga * 100) / wprate;
                            row.Cells[dataGridView2.Columns["wsaleperc"].Index].Value = Math.Floor(scar);
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                // Conversion failures, for example a non-numeric percentage or rate cell, end up
                // here and are shown as a message without a rethrow.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Enter moves on to Category_Combo. F1 jumps straight to the discount percentage, skipping
        /// the remaining item fields.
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
        /// Hides panel5 and computes the line amount as per-unit amount times quantity; 45.50 × 4
        /// gives 182.00 in Amount_txt. dataGridView2_KeyDown also calls this on F1.
        /// </summary>
        private void panel9_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    panel5.Visible = false;
                    // An empty per-unit amount stops the calculation with a warning and returns
                    // focus to that box.
                    if (PerAmount_txt.Text == "")
                    {
                        MessageBox.Show("Kindly check your product amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        PerAmount_txt.Focus();
                    }
                    else
                    {
                        string pp = "";
                        if (PerAmount_txt.Text == "")
                        {
                            pp = "0";
                        }
                        else
                        {
                            pp = PerAmount_txt.Text;
                        }
                        string qq = "";
                        // An empty quantity counts as 0, so the amount becomes 0 rather than
                        // failing.
                        if (Quantity_txt.Text == "")
                        {
                            qq = "0";
                        }
                        else
                        {
                            qq = Quantity_txt.Text;
                        }
                        decimal ra = Convert.ToDecimal(pp) * Convert.ToDecimal(qq);
                        Amount_txt.Text = ra.ToString();
                        Add_btn.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Vat_txt.Focus();
            }
        }
        /// <summary>
        /// Performs the same amount calculation as panel9_Click when panel5 itself is clicked, with
        /// different warning text.
        /// </summary>
        private void panel5_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                {
                    panel5.Visible = false;
                    if (PerAmount_txt.Text == "")
                    {
                        MessageBox.Show("Please Enter Per Product Amount..");
                        PerAmount_txt.Focus();
                    }
                    else
                    {
                        string pp = "";
                        if (PerAmount_txt.Text == "")
                        {
                            pp = "0";
                        }
                        else
                        {
                            pp = PerAmount_txt.Text;
                        }
                        string qq = "";
                        if (Quantity_txt.Text == "")
                        {
                            qq = "0";
                        }
                        else
                        {
                            qq = Quantity_txt.Text;
                        }
                        decimal ra = Convert.ToDecimal(pp) * Convert.ToDecimal(qq);
                        Amount_txt.Text = ra.ToString();
                        Add_btn.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void Refresh_btn_Click(object sender, EventArgs e)
        {
            combo();
        }
        /// <summary>
        /// Each click opens a new AgentInfo window with the form's login. Nothing tracks an open
        /// instance, so repeated clicks open several windows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Setting.AgentInfo agent = new Setting.AgentInfo(login);
            agent.Show();
        }



        private void prodnameadd_btn_Click(object sender, EventArgs e)
        {
            Setting.ProductSetting p = new Setting.ProductSetting();
            p.Show();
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
            Setting.ProductCategorySetting pc = new Setting.ProductCategorySetting(login);
            pc.Show();
        }

        /// <summary>
        /// Keeps at most one BarCodePrint window in BCP. A second click activates the open window.
        /// BCP_FormClosed clears the field, so the next click creates a fresh window inside the
        /// same MDI parent.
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
                {
                    BCP.Activate();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void BCP_FormClosed(object sender, FormClosedEventArgs e)
        {
            BCP = null;
        }

        private void PurchaseEntryNew_Load(object sender, EventArgs e)
        {
            // DropDownList stops free text in the pay type, so only listed entries can be chosen.
            PayType_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            InvoiceNo_txt.Focus();
        }

        /// <summary>
        /// Changing the product name reloads the hsn0, Gender and Category lists. It then clears
        /// the category and the item entry boxes, and detaches the grid's data source so rows from
        /// the previous product no longer show.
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
        /// A new category clears the same entry boxes and the grid as a new product name, but
        /// reloads no lists.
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

        private void Name_txt_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Enter with a percentage computes discount = total × percent / 100. A total of 1000 at 5
        /// percent gives a Discount_txt of 50.00 and a FinalAmount_txt of 950. An empty total is
        /// first set to "0".
        /// </summary>
        private void DisPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        if (DisPerc_txt.Text != "")
                        {
                            if (TotalAmount_txt.Text == "")
                            {
                                TotalAmount_txt.Text = "0";
                            }
                            string ff = DisPerc_txt.Text;
                            decimal tt = Convert.ToDecimal(TotalAmount_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal ee = tt / 100;
                            decimal rr = Convert.ToDecimal(TotalAmount_txt.Text) - ee;
                            Discount_txt.Text = ee.ToString("0.00");
                            FinalAmount_txt.Text = rr.ToString();
                            DisPerc_txt.Text = ff;
                            // For NonGst the tax rate is forced to "0", so the later tax split
                            // yields no tax.
                            if (status == "NonGst")
                            {
                                Vat_txt.Text = "0";
                            }
                            Vat_txt.Focus();
                        }
                        else
                        {
                            // An empty percentage becomes "0", and focus moves to Discount_txt so
                            // a flat discount can be typed instead. The text change also fires
                            // DisPerc_txt_TextChanged, which re-runs the tax split.
                            DisPerc_txt.Text = "0";
                            Discount_txt.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
        }
        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Enter adds the round-off to Total_txt; 1049.60 + 0.40 gives 1050.00. The value may be
        /// negative, because the key filter lets '-' through. An empty round-off counts as 0, while
        /// an empty Total_txt fails conversion and shows the message.
        /// </summary>
        private void RounOff_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                {
                    if (e.KeyData == Keys.Return)
                    {
                        if (RounOff_txt.Text == "")
                        {
                            RounOff_txt.Text = "0";
                        }
                        decimal nn = Convert.ToDecimal(Total_txt.Text) + Convert.ToDecimal(RounOff_txt.Text);
                        FinalAmount_txt.Text = nn.ToString("0.00");
                        PayType_combo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Typing a name clears the per-unit amount, quantity and line amount, so they must be
        /// entered again.
        /// </summary>
        private void Name_txt_TextChanged(object sender, EventArgs e)
        {
            PerAmount_txt.Text = "";
            Quantity_txt.Text = "";
            Amount_txt.Text = "";
        }

        /// <summary>
        /// Any key closes the drop-down list. On Enter, an empty product only warns and a non-empty
        /// one moves focus to the per-unit amount. The product text is then stripped of the listed
        /// punctuation and quote characters, so "Shirt (Blue)" becomes "Shirt Blue".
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
                var str1 = Product_combo.Text;
                string[] Texts = { ",", "/", "!", "@", "#", "$", "%", "^", "&", "*", "'", "\"", ";", "_", "(", ")", ":", "|", "[", "]" };
                for (int i = 0; i < Texts.Length; i++)
                {
                    if (str1.Contains(Texts[i]))
                    {
                        str1 = str1.Replace(Texts[i], "");
                    }
                }
                Product_combo.Text = str1;
            }
        }

        /// <summary>
        /// Enter on the pay type moves focus to Save, ending the keyboard path that runs through
        /// discount, tax and round-off.
        /// </summary>
        private void PayType_combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Save_btn.Focus();
            }
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void NoOfItems_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void TotalQty_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void TotalAmount_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        private void DisPerc_txt_TextChanged(object sender, EventArgs e)
        {
            // Any change to the discount percentage re-runs the tax split, so the total, taxable
            // value and tax follow each keystroke. The tax split moves focus to the round-off
            // box, so while the user is typing here focus is put back for the next digit.
            bool typing = DisPerc_txt.ContainsFocus;
            Vat_txt_SelectedIndexChanged(sender, e);
            if (typing)
            {
                DisPerc_txt.Focus();
            }
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void Vat_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        private void RounOff_txt_TextChanged(object sender, EventArgs e)
        {

        }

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

        private void PerAmount_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void panel9_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// F1 in the grid runs the same line-amount calculation as clicking panel9.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                panel9_Click(sender, e);
            }
        }

        private void AgentName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void AgentName_combo_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets through only digits, backspace (8), Enter (13) and '.'. Any other key is swallowed
        /// by setting Handled and answered with a warning. The quantity, discount and GST filters
        /// below follow the same rule.
        /// </summary>
        private void PerAmount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char c = e.KeyChar;

            if (!Char.IsDigit(c) && c != 8 && c != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your product amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PerAmount_txt.Focus();
            }
        }

        private void Quantity_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char c = e.KeyChar;

            if (!Char.IsDigit(c) && c != 8 && c != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your quantity...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Quantity_txt.Focus();
            }
        }

        private void DisPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char c = e.KeyChar;

            if (!Char.IsDigit(c) && c != 8 && c != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount percentage...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisPerc_txt.Focus();
            }
        }

        private void Discount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char c = e.KeyChar;

            if (!Char.IsDigit(c) && c != 8 && c != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Discount_txt.Focus();
            }
        }

        private void Vat_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char c = e.KeyChar;

            if (!Char.IsDigit(c) && c != 8 && c != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your GST percentage...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Vat_txt.Focus();
            }
        }

        /// <summary>
        /// Same filter as the other numeric boxes, but '-' is also accepted so a negative round-off
        /// can be typed.
        /// </summary>
        private void RounOff_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char c = e.KeyChar;

            if (!Char.IsDigit(c) && c != 8 && c != 13 && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your roundoff amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RounOff_txt.Focus();
            }
        }

        /// <summary>
        /// Opens AgentInfo with the login, the same as button1_Click.
        /// </summary>
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            Setting.AgentInfo agent = new Setting.AgentInfo(login);
            agent.Show();
        }

        private void guna2GradientButton2_Click(object sender, EventArgs e)
        {
            combo();
        }

        /// <summary>
        /// Splits the amount into taxable value and tax, using getnet less the discount and the
        /// rate in Vat_txt. When Vat_txt is empty nothing is changed. Each branch ends by moving
        /// focus to RounOff_txt.
        /// </summary>
        private void Vat_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                {
                    if (Vat_txt.Text != "")
                    {
                        decimal discount;
                        if (Discount_txt.Text == "")
                        {
                            discount = 0;
                        }
                        else
                        {
                            discount = Convert.ToDecimal(Discount_txt.Text);
                        }
                        // Including treats the net as already containing tax: tax = total × rate /
                        // (100 + rate). At 18 percent, 1180 gives 1180*18/118 = 180 tax and 1000
                        // taxable.
                        if (gstmethod == "Including")
                        {
                            decimal total = Convert.ToDecimal(getnet) - discount;

                            Total_txt.Text = total.ToString("0.00");
                            FinalAmount_txt.Text = total.ToString("0.00");
                            decimal gg = Convert.ToDecimal(total) * Convert.ToDecimal(Vat_txt.Text);
                            decimal pp = gg / (100 + Convert.ToDecimal(Vat_txt.Text));
                            decimal hh = total - pp;
                            Taxable_txt.Text = hh.ToString("0.00");
                            vaatamt_txt.Text = pp.ToString("0.00");
                            RounOff_txt.Focus();
                        }
                        else if (gstmethod == "Excluding")
                        {
                            decimal tot = Convert.ToDecimal(getnet) - discount;
                            decimal qqq = (Convert.ToDecimal(tot) * Convert.ToDecimal(Vat_txt.Text));
                            decimal ww = qqq / 100;
                            decimal ee = tot + ww;
                            FinalAmount_txt.Text = ee.ToString("0.00");
                            Total_txt.Text = ee.ToString("0.00");
                            Taxable_txt.Text = tot.ToString("0.00");
                            vaatamt_txt.Text = ww.ToString("0.00");
                            RounOff_txt.Focus();
                        }
                        // This check runs after whichever method branch ran and overwrites that
                        // branch's results. Total, final and taxable all become net less discount,
                        // while the tax box still gets the inclusive-formula share. Since
                        // DisPerc_txt_KeyDown sets the rate to 0 for NonGst, that share is
                        // normally 0.
                        if (status == "NonGst")
                        {
                            decimal tot = Convert.ToDecimal(getnet) - discount;
                            FinalAmount_txt.Text = tot.ToString("0.00");
                            Total_txt.Text = tot.ToString("0.00");
                            decimal renu = (Convert.ToDecimal(tot) * Convert.ToDecimal(Vat_txt.Text));
                            decimal saga = renu / (100 + Convert.ToDecimal(Vat_txt.Text));
                            decimal hari = tot - saga;
                            Taxable_txt.Text = tot.ToString("0.00");
                            vaatamt_txt.Text = saga.ToString("0.00");
                            RounOff_txt.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After confirmation, reads the highest serialno, adds one, shows it and inserts it as a
        /// new row; 104 becomes 105. With an empty table nothing is inserted, but the success
        /// message still shows and Number() still runs.
        /// </summary>
        private void RecordPlus_btn_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    DialogResult dialog = MessageBox.Show("Do you want to increase your billno..??", "Question..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialog == DialogResult.Yes)
                    {
                        string sel1 = "select top 1 serialno from PurchaseSerial_tbl order by serialno desc";
                        SqlCommand cmd3 = new SqlCommand(sel1, DataBase.con);
                        SqlDataReader r = cmd3.ExecuteReader();
                        if (r.Read())
                        {
                            string maxval = r["serialno"].ToString();
                            int a12 = Convert.ToInt32(maxval);
                            int num = a12 + 1;
                            SerialNo_txt.Text = num.ToString();
                            string ins = "insert into PurchaseSerial_tbl values(" + num.ToString() + ")";
                            SqlCommand cmd = new SqlCommand(ins, DataBase.con);
                            cmd.ExecuteNonQuery();
                        }
                        MessageBox.Show("Successfully increased your billno...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Number();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens the GST settings window and starts timer1. Each tick looks the window up by name
        /// among the open forms.
        /// </summary>
        private void guna2GradientButton3_Click(object sender, EventArgs e)
        {
            Setting.gstsetting s = new Setting.gstsetting();
            s.Show();
            timer1.Start();
        }
        /// <summary>
        /// While the window stays open the tick does nothing. Once it is gone, gststatus() is
        /// called once and the timer stops, so closing the window refreshes the GST state.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Form g = Application.OpenForms["gstsetting"];
            if (g != null)
            {

            }
            else
            {
                gststatus();
                timer1.Stop();
            }
        }
        /// <summary>
        /// Any key closes the brand list. F1 jumps ahead to Discount_txt, and Enter moves on to the
        /// product name.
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
            Setting.BrandSetting b = new Setting.BrandSetting();
            b.Show();
        }
        /// <summary>
        /// Reloads the brand list and returns focus to it, so a brand added in BrandSetting can be
        /// picked right away.
        /// </summary>
        private void guna2GradientButton5_Click(object sender, EventArgs e)
        {
            brandname();
            Brand_combo.Focus();
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container, when one exists, before the base form
        /// releases its own resources.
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
