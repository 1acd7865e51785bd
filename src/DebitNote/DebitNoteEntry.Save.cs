/*
 * Handles a debit-note entry form: keyboard navigation, tax calculation, saving and printing.
 * Picking an agent in Name_combo loads its address and GST number, and its code decides between
 * one GST rate (Interest_check on) and separate SGST and CGST rates. Pressing Enter in Gst_txt
 * turns txt_total1 into taxamount_txt and finaltot_txt according to gstmethod, and
 * Delete_btm_Click calls that same handler after it removes grid lines. Save_btm_Click writes one
 * PrePurchaseDetails_tbl row per grid line, then one PrePurchaseRound_tbl header row keyed by
 * Bill_txt, prints the configured number of copies and clears the form. Every query runs on the
 * shared DataBase.con connection.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.DebitNote
{
    public partial class DebitNoteEntry : System.Windows.Forms.Form
    {
        /// <summary>
        /// On Enter, works out the tax on txt_total1 and the final total. Interest_check picks one
        /// rate or two, and gstmethod picks how the rate is applied. The handler has no try block,
        /// so an empty or non-numeric rate box or txt_total1 throws to the caller. Delete_btm_Click
        /// catches that in its own try block.
        /// </summary>
        private void Gst_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {

                string totalmat = "";
                if (total_txt.Text == "")
                {
                    totalmat = "0";
                }
                else
                {
                    totalmat = total_txt.Text;
                }
                // Checked means one combined rate from Gst_txt. Unchecked means the SGST and CGST
                // boxes, each applied to the same base and then added together.
                if (Interest_check.Checked)
                {
                    // Including treats txt_total1 as already holding the tax, so it pulls the tax
                    // out as total × rate / (100 + rate). For example, 105 at rate 5 gives 105 ×
                    // 5/105 = 5.00 tax, and the final total stays 105.00.
                    if (gstmethod == "Including")
                    {
                        decimal cgstmethod = Convert.ToDecimal(Gst_txt.Text);
                        decimal cgsttax = cgstmethod / (100 + Convert.ToDecimal(Gst_txt.Text));
                        decimal cgstamount = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(cgsttax);
                        taxamount_txt.Text = cgstamount.ToString("0.00");
                        decimal finalcgstamt = (Convert.ToDecimal(txt_total1.Text) + Convert.ToDecimal(cgstamount));
                        finaltot_txt.Text = Convert.ToDecimal(txt_total1.Text).ToString("0.00");
                    }
                    else if (gstmethod == "Excluding")
                    {
                        // Excluding adds the tax on top. For example, 100 at rate 5 gives 5.00 tax
                        // and a final total of 105.00.
                        decimal cgstmethod = Convert.ToDecimal(Gst_txt.Text);
                        decimal cgsttax = cgstmethod / 100;
                        decimal cgstamount = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(cgsttax);
                        taxamount_txt.Text = cgstamount.ToString("0.00");
                        decimal finalcgstamt = (Convert.ToDecimal(txt_total1.Text) + Convert.ToDecimal(cgstamount));
                        finaltot_txt.Text = finalcgstamt.ToString("0.00");
                    }
                    else
                    {
                        // Any other gstmethod (such as NonGst) forces the rate to zero, so the tax
                        // shows 0.00 and the final total equals txt_total1.
                        Gst_txt.Text = "0";
                        decimal cgstmethod = Convert.ToDecimal(Gst_txt.Text);
                        decimal cgsttax = cgstmethod / (100 + Convert.ToDecimal(Gst_txt.Text));
                        decimal cgstamount = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(cgsttax);
                        taxamount_txt.Text = "0.00";
                        decimal finalcgstamt = (Convert.ToDecimal(txt_total1.Text) + Convert.ToDecimal(cgstamount));
                        finaltot_txt.Text = Convert.ToDecimal(txt_total1.Text).ToString("0.00");
                    }
                }
                else
                {
                    // Split, tax-inclusive: each half is total × rate / (100 + rate), worked out
                    // separately, and the final total is still txt_total1. For example, 210 at 2.5
                    // and 2.5 gives about 5.12 each, 10.24 in all.
                    if (gstmethod == "Including")
                    {
                        decimal sgstmethod = Convert.ToDecimal(Sgst_txt.Text);
                        decimal sgsttax = sgstmethod / (100 + Convert.ToDecimal(Sgst_txt.Text));
                        decimal sgstamount = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(sgsttax);

                        decimal cgstmethod = Convert.ToDecimal(cgst_txt.Text);
                        decimal cgsttax = cgstmethod / (100 + Convert.ToDecimal(cgst_txt.Text));
                        decimal cgstamount = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(cgsttax);
                        decimal taxfinal = (Convert.ToDecimal(sgstamount) + Convert.ToDecimal(cgstamount));
                        taxamount_txt.Text = taxfinal.ToString("0.00");
                        decimal finalcgstamt = (Convert.ToDecimal(txt_total1.Text));
                        finaltot_txt.Text = finalcgstamt.ToString("0.00");
                    }
                    else if (gstmethod == "Excluding")
                    {
                        // Split, tax-exclusive: each rate is taken as a plain percentage of the
                        // base, and both amounts are added to it. For example, 200 at SGST 2.5 and
                        // CGST 2.5 gives 5 + 5 = 10.00 tax and a final total of 210.00.
                        decimal sgstmethod = Convert.ToDecimal(Sgst_txt.Text);
                        decimal sgsttax = sgstmethod / 100;
                        decimal sgstamount = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(sgsttax);

                        double cgsttest = 2.5;
                        decimal cgst = Convert.ToDecimal(cgst_txt.Text);
                        decimal cgsttax = cgst / 100;
                        decimal cgstamount = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(cgsttax);
                        decimal taxfinal = (Convert.ToDecimal(sgstamount) + Convert.ToDecimal(cgstamount));
                        taxamount_txt.Text = taxfinal.ToString("0.00");
                        decimal finalcgstamt = (Convert.ToDecimal(sgstamount) + Convert.ToDecimal(cgstamount) + Convert.ToDecimal(txt_total1.Text));
                        finaltot_txt.Text = finalcgstamt.ToString("0.00");
                    }
                    else
                    {
                        // Both rate boxes are set to zero before they are parsed, so the formulas
                        // below give zero tax whatever the boxes held before.
                        Sgst_txt.Text = "0.00";
                        cgst_txt.Text = "0.0";
                        decimal sgstmethod = Convert.ToDecimal(Sgst_txt.Text);
                        decimal sgsttax = sgstmethod / (100 + Convert.ToDecimal(Sgst_txt.Text));
                        decimal sgstamount = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(sgsttax);

                        decimal cgstmethod = Convert.ToDecimal(cgst_txt.Text);
                        decimal cgsttax = cgstmethod / (100 + Convert.ToDecimal(cgst_txt.Text));
                        decimal cgstamount = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(cgsttax);
                        decimal taxfinal = (Convert.ToDecimal(sgstamount) + Convert.ToDecimal(cgstamount));
                        taxamount_txt.Text = taxfinal.ToString("0.00");
                        decimal finalcgstamt = (Convert.ToDecimal(txt_total1.Text));
                        finaltot_txt.Text = finalcgstamt.ToString("0.00");
                    }

                }
                // Focus moves to the round-off box, where Enter adds the round-off to
                // AllTotal_txt.
                Roundoff_txt.Focus();
            }
        }

        /// <summary>
        /// Swaps which rate inputs are visible: the single Gst_txt when checked, the SGST/CGST pair
        /// when unchecked. The handler also runs when Name_combo_SelectedIndexChanged changes
        /// Checked from code, and each time it sends focus back to Name_combo.
        /// </summary>
        private void Interest_check_CheckedChanged(object sender, EventArgs e)
        {
            if (Interest_check.Checked == false)
            {
                label15.Visible = true;
                label16.Visible = true;
                Sgst_txt.Visible = true;
                cgst_txt.Visible = true;
                label13.Visible = false;
                Gst_txt.Visible = false;
                Name_combo.Focus();
            }
            else
            {
                label15.Visible = false;
                label16.Visible = false;
                Sgst_txt.Visible = false;
                cgst_txt.Visible = false;
                label13.Visible = true;
                Gst_txt.Visible = true;
                Name_combo.Focus();
            }
        }

        private void txt_total1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the line-total box jumps straight to the add button.
        /// </summary>
        private void total_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Add_btm.Focus();
            }
        }
        /// <summary>
        /// Loads the chosen agent's contact, address, state code and GST number from AgentInfo_tbl,
        /// then sets up the tax inputs from the state code.
        /// </summary>
        private void Name_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string Select = "select * from AgentInfo_tbl where agentname=@agentname";
                SqlCommand cmd = new SqlCommand(Select, DataBase.con);
                cmd.Parameters.AddWithValue("@agentname", Name_combo.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                // Each matching row overwrites the boxes, so the last row read wins. When no row
                // matches, the boxes keep whatever they held before.
                while (dr.Read())
                {
                    Mobile_txt.Text = dr["mobile"].ToString();
                    DStreet_txt.Text = dr["street"].ToString();
                    DArea_txt.Text = dr["area"].ToString();
                    DCity_txt.Text = dr["city"].ToString();
                    State_txt.Text = dr["state"].ToString();
                    DCode_txt.Text = dr["code"].ToString();
                    DPincode_txt.Text  = dr["pincode"].ToString();
                    gstno_txt.Text = dr["gstno"].ToString();
                }
                // If any loaded detail is empty, all rate inputs are hidden and a warning is
                // shown. The code checks below still run after the warning.
                if (Mobile_txt.Text == "" || DStreet_txt.Text == "" || DCity_txt.Text == "" || DArea_txt.Text == "" || State_txt.Text == ""  || DPincode_txt.Text == "" || gstno_txt.Text == "" || DCode_txt.Text == "")
                {
                    label13.Visible = false;
                    Gst_txt.Visible = false;
                    label15.Visible = false;
                    Sgst_txt.Visible = false;
                    label16.Visible = false;
                    cgst_txt.Visible = false;
                    MessageBox.Show("Kindly add all details in supplier info..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // With no state code, all three rates become 0 and visibility is left as the
                // warning set it.
                if (DCode_txt.Text == "")
                {
                    Sgst_txt.Text = "0";
                    cgst_txt.Text = "0";
                    Gst_txt.Text = "0";
                }
                else if (DCode_txt.Text == "33")
                {
                    // Code "33" selects the split SGST/CGST mode. Unchecking fires
                    // Interest_check_CheckedChanged only if the box was checked before.
                    Interest_check.Checked = false;
                    Gst_txt.Text = "0";
                    label13.Visible = false;
                    Gst_txt.Visible = false;
                }
                else
                {
                    // Any other non-empty code selects the single-rate mode with Gst_txt preset to
                    // 5. Visibility is then set here directly, so it holds even when Checked did
                    // not change and the change handler did not run.
                    Interest_check.Checked = true;
                    Gst_txt.Text = "5";

                    label15.Visible = false;
                    Sgst_txt.Visible = false;
                    label16.Visible = false;
                    cgst_txt.Visible = false;
                    label13.Visible = true;
                    Gst_txt.Visible = true;


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter moves focus along the header fields: address to state, then date, then GST number,
        /// then number.
        /// </summary>
        private void Address_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                State_txt.Focus();
            }
        }

        private void gstno_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                No_txt.Focus();
            }
        }

        /// <summary>
        /// Resets every header, line and total box and empties the grid, so the next entry starts
        /// from a blank form. Focus returns to Name_combo.
        /// </summary>
        private void Clear_btm_Click(object sender, EventArgs e)
        {
            Name_combo.Text = null;
            Mobile_txt.Text = "";
            Address_txt.Text = "";
            No_txt.Text = "";
            Hsn_txt.Text = "";
            Product_combo.Text = null;
            Size_combo.Text = null;
            qty_txt.Text = "";
            Rate_txt.Text = "";
            Amount_txt.Text = "";
            total_txt.Text = "";
            Gst_txt.Text = "";
            Sgst_txt.Text = "";
            cgst_txt.Text = "";
            finaltot_txt.Text = "";
            discount1_txt.Text = "";
            Gst_txt.Text = "";
            DStreet_txt.Text = "";
            DArea_txt.Text = "";
            DCity_txt.Text = "";
            DPincode_txt.Text = "";
            State_txt.Text = "";
            gstno_txt.Text = "";
            DCode_txt.Text = "";
  

            Name_combo.Focus();
            dataGridView2.Rows.Clear();
            taxamount_txt.Text = "";
            Roundoff_txt.Text = "";
            State_txt.Text = "";
            txt_total1.Text = "";
            ToalDiscount_txt.Text = "";
            TotalQty_txt.Text = "";
            Name_combo.Focus();
        }

        /// <summary>
        /// Saves the debit note. Missing header details stop it with a warning. Otherwise it
        /// inserts the line rows, then the header row, prints, and clears the form. Any exception
        /// shows its message, and rows inserted before the failure stay in the tables.
        /// </summary>
        private void Save_btm_Click(object sender, EventArgs e)
        {
            try
            {
                // The same header details that Name_combo_SelectedIndexChanged loads must all be
                // non-empty. Grid contents and totals are not checked here.
                if (Name_combo.Text == "" || Mobile_txt.Text == "" || DStreet_txt.Text == "" || DArea_txt.Text == "" || DCity_txt.Text == "" 
                    || State_txt.Text == "" || DCode_txt.Text == ""  || DPincode_txt.Text == "" || gstno_txt.Text == "")
                {
                    MessageBox.Show("Kindly check your details...", "Warning..", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                else
                {
                    string gridproduct, gridsize, rategrid, qtygrid, Amountgrid, hsngrid, discountgrid, totalgrid;
                    // Each grid row becomes one detail row linked by Bill_txt. The grid's cells
                    // are: line number, product, HSN, qty, rate, amount, discount, line total; it
                    // holds no size, so size takes the product cell as before.
                    foreach (DataGridViewRow rows in dataGridView2.Rows)
                    {
                        gridproduct = rows.Cells[1].Value.ToString();
                        gridsize = rows.Cells[1].Value.ToString();
                        hsngrid = rows.Cells[2].Value.ToString();
                        // Numeric cells go through Convert.ToDecimal. An empty or non-numeric cell
                        // throws here, and the loop stops after the rows already inserted.
                        rategrid = rows.Cells[4].Value.ToString();
                        qtygrid = rows.Cells[3].Value.ToString();
                        Amountgrid = rows.Cells[5].Value.ToString();
                        discountgrid = rows.Cells[6].Value.ToString();
                        totalgrid = rows.Cells[7].Value.ToString();

                        // The insert has no column list, so the parameters must follow the table's
                        // own column order: product, size, rate, qty, amount, hsn, discount,
                        // total, bill.
                        string InsertQuery = "insert into PrePurchaseDetails_tbl values(@product,@size,@rate,@qty,@amount,@hsn,@discount, @total,@bill)";
                        SqlCommand cmd = new SqlCommand(InsertQuery, DataBase.con);
                        cmd.Parameters.AddWithValue("@product", gridproduct);
                        cmd.Parameters.AddWithValue("@size", gridsize);
                        cmd.Parameters.AddWithValue("@rate", Convert.ToDecimal(rategrid));
                        cmd.Parameters.AddWithValue("@qty", Convert.ToDecimal(qtygrid));
                        cmd.Parameters.AddWithValue("@amount", Convert.ToDecimal(Amountgrid));
                        cmd.Parameters.AddWithValue("@hsn", hsngrid);
                        cmd.Parameters.AddWithValue("@discount", Convert.ToDecimal(discountgrid));
                        cmd.Parameters.AddWithValue("@total", Convert.ToDecimal(totalgrid));
                        cmd.Parameters.AddWithValue("@bill", Bill_txt.Text);
                        cmd.ExecuteNonQuery();
                    }
                    // An empty round-off would make Convert.ToDecimal throw when the header is
                    // built, so it is stored as 0.
                    if (Roundoff_txt.Text == "")
                    {
                        Roundoff_txt.Text = "0";
                    }


                    // The two header inserts differ only in their rate columns. The single-rate
                    // form stores the Gst_txt rate with SGST and CGST as '0'. The split form
                    // stores GST as '0' with the SGST and CGST values.
                    if (Interest_check.Checked)
                    {
                        // The literal null, 'Assign' and '0' values fill fixed columns in the
                        // header's column order. Dates are written as yyyy-MM-dd strings.
                        string InsertSales = "insert into PrePurchaseRound_tbl values(@date,@name,@no,@billdate,@gst,@total,@mobile,null,'0','0',@finaltotal,@gstno,@taxamount,@roundoff,@state,@bill,@street,@area,@city,@code,@pincode,'Assign','Assign')";
                        SqlCommand cmd3 = new SqlCommand(InsertSales, DataBase.con);
                        cmd3.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker2.Text).ToString("yyyy-MM-dd"));
                        cmd3.Parameters.AddWithValue("@name", Name_combo.Text);
                        cmd3.Parameters.AddWithValue("@no", No_txt.Text);
                        cmd3.Parameters.AddWithValue("@billdate", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd3.Parameters.AddWithValue("@gst", Convert.ToDecimal(Gst_txt.Text));
                        cmd3.Parameters.AddWithValue("@total", Convert.ToDecimal(txt_total1.Text));
                        cmd3.Parameters.AddWithValue("@mobile", Mobile_txt.Text);
                        cmd3.Parameters.AddWithValue("@finaltotal", Convert.ToDecimal(finaltot_txt.Text));
                        cmd3.Parameters.AddWithValue("@gstno", gstno_txt.Text);
                        cmd3.Parameters.AddWithValue("@taxamount", Convert.ToDecimal(taxamount_txt.Text));
                        cmd3.Parameters.AddWithValue("@roundoff", Convert.ToDecimal(Roundoff_txt.Text));
                        cmd3.Parameters.AddWithValue("@state", State_txt.Text);
                        cmd3.Parameters.AddWithValue("@bill", Bill_txt.Text);
                        cmd3.Parameters.AddWithValue("@street", DStreet_txt.Text);
                        cmd3.Parameters.AddWithValue("@area", DArea_txt.Text);
                        cmd3.Parameters.AddWithValue("@city", DCity_txt.Text);
                        cmd3.Parameters.AddWithValue("@code", Convert.ToDecimal(DCode_txt.Text));
                        cmd3.Parameters.AddWithValue("@pincode", Convert.ToDecimal(DPincode_txt.Text));
                        cmd3.ExecuteNonQuery();

                    }
                    else
                    {
                        // The same column layout as the single-rate insert, with Gst_txt replaced
                        // by '0' and the SGST/CGST boxes filling their columns.
                        string InsertSales = "insert into PrePurchaseRound_tbl values(@date,@name,@no,@billdate,'0',@total,@mobile,null,@sgst,@cgst,@finaltotal,@gstno,@taxamount,@roundoff,@state,@bill,@street,@area,@city,@code,@pincode,'Assign','Assign')";
                        SqlCommand cmd3 = new SqlCommand(InsertSales, DataBase.con);
                        cmd3.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker2.Text).ToString("yyyy-MM-dd"));
                        cmd3.Parameters.AddWithValue("@name", Name_combo.Text);
                        cmd3.Parameters.AddWithValue("@no", No_txt.Text);
                        cmd3.Parameters.AddWithValue("@billdate", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd3.Parameters.AddWithValue("@total", Convert.ToDecimal(txt_total1.Text));
                        cmd3.Parameters.AddWithValue("@mobile", Mobile_txt.Text);
                        cmd3.Parameters.AddWithValue("@sgst", Convert.ToDecimal(Sgst_txt.Text));
                        cmd3.Parameters.AddWithValue("@cgst", Convert.ToDecimal(cgst_txt.Text));
                        cmd3.Parameters.AddWithValue("@finaltotal", Convert.ToDecimal(finaltot_txt.Text));
                        cmd3.Parameters.AddWithValue("@gstno", gstno_txt.Text);
                        cmd3.Parameters.AddWithValue("@taxamount", Convert.ToDecimal(taxamount_txt.Text));
                        cmd3.Parameters.AddWithValue("@roundoff", Convert.ToDecimal(Roundoff_txt.Text));
                        cmd3.Parameters.AddWithValue("@state", State_txt.Text);
                        cmd3.Parameters.AddWithValue("@bill", Bill_txt.Text);
                        cmd3.Parameters.AddWithValue("@street", DStreet_txt.Text);
                        cmd3.Parameters.AddWithValue("@area", DArea_txt.Text);
                        cmd3.Parameters.AddWithValue("@city", DCity_txt.Text);
                        cmd3.Parameters.AddWithValue("@code", Convert.ToDecimal(DCode_txt.Text));
                        cmd3.Parameters.AddWithValue("@pincode", Convert.ToDecimal(DPincode_txt.Text));
                        cmd3.ExecuteNonQuery();

                    }
                    // Makes salesprinter the default printer before printing, so printDocument1
                    // goes to that printer.
                    printer.SetDefaultPrinter(salesprinter);
                    string kitchenquery = "select count from KitchenPrinter_tbl where type='Purchase'";
                    SqlCommand kitchencmd = new SqlCommand(kitchenquery, DataBase.con);
                    SqlDataReader kitchenread = kitchencmd.ExecuteReader();
                    // The copy count comes from the 'Purchase' row of KitchenPrinter_tbl. With no
                    // row nothing prints, and a count of 0 or less prints nothing.
                    if (kitchenread.Read())
                    {
                        string kitchencount = kitchenread[0].ToString();
                        int totalkitchencount = Convert.ToInt32(kitchencount);
                        // j counts the copies printed. For example, a count of 2 calls Print
                        // twice.
                        for (int i = 1, j = 0; j < totalkitchencount; j++)
                        {
                            printDocument1.Print();
                            i++;
                        }
                    }
                    MessageBox.Show("Successfully saved your debitnote details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // These two calls run after the print and before the boxes are cleared, so
                    // Bill_txt still holds the saved bill's value while they run.
                    Numberafterinsert();
                    Number();
                    Name_combo.Text = null;
                    Mobile_txt.Text = "";
                    No_txt.Text = "";
                    DCity_txt.Text = "";
                    Hsn_txt.Text = "";
                    Product_combo.Text = null;
                    Size_combo.Text = null;
                    qty_txt.Text = "";
                    Rate_txt.Text = "";
                    Amount_txt.Text = "";
                    total_txt.Text = "";
                    Gst_txt.Text = "";
                    Sgst_txt.Text = "";
                    cgst_txt.Text = "";
                    finaltot_txt.Text = "";
                    discount1_txt.Text = "";
                    DStreet_txt.Text = "";
                    DPincode_txt.Text = "";
                    DArea_txt.Text = "";
                    DCode_txt.Text = "";
                    gstno_txt.Text = "";
                    txt_total1.Text = "";
                    taxamount_txt.Text = "";
                    Roundoff_txt.Text = "";
                    State_txt.Text = "";
                    ToalDiscount_txt.Text = "";
                    TotalQty_txt.Text = "";
                    dataGridView2.Rows.Clear();
                    Name_combo.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Increments the serialno field and shows the new value in Serial_txt. The count carries
        /// over between calls.
        /// </summary>
        private void sno()
        { 
        
            serialno = serialno + 1;
            Serial_txt.Text = serialno.ToString();
        }

        /// <summary>
        /// Removes each selected line, takes its line total (column 7) away from txt_total1, then
        /// recomputes tax on the new total.
        /// </summary>
        private void Delete_btm_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView2.SelectedRows)
                {
                    // The row index is read before RemoveAt, so the line total is taken from the
                    // row that is about to go.
                    int rindex = row.Index;
                  
                    if (txt_total1.Text == "")
                    {
                        txt_total1.Text = "0";
                    }
                    // Subtracts the line's column-7 total from the running total. For example,
                    // 500.00 − 120.00 gives 380.00, which is written back below with two decimals.
                    string yu= (double.Parse(txt_total1.Text.ToString()) - double.Parse(dataGridView2.Rows[rindex].Cells[7].Value.ToString())).ToString();
                    double millamount = Convert.ToDouble ( yu);
                    dataGridView2.Rows.RemoveAt(row.Index);
                   txt_total1.Text =millamount.ToString("0.00"); 
                    // Tax is recomputed as Enter in the rate box does it, from the IGST check, the
                    // rate boxes and the GST method.
                    Gst_txt_KeyDown(Gst_txt, new KeyEventArgs(Keys.Return));
                    // AllTotal_txt keeps the recomputed final total before any round-off, and
                    // Roundoff_txt_KeyDown adds to that figure.
                    AllTotal_txt.Text = finaltot_txt.Text;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On Enter, applies the percentage discount to the line amount and writes the discounted
        /// value to total_txt. Any exception is shown as a message.
        /// </summary>
        private void discount1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    decimal discounts;
                    if (discount1_txt.Text == "")
                    {
                        discounts = 0;
                    }
                    else
                    {
                        // The discount is a percentage of Amount_txt. For example, 10 on an amount
                        // of 200 takes off 20, so total_txt becomes 180.
                        discounts = (Convert.ToDecimal(discount1_txt.Text) / 100) * Convert.ToDecimal(Amount_txt.Text);
                    }
                    if (total_txt.Text == "")
                    {
                        total_txt.Text = "0";
                    }
                    decimal finamt = Convert.ToDecimal(Amount_txt.Text) - discounts;
                    total_txt.Text = finamt.ToString();

                    // For NonGst all three rate boxes are set to zero, so the later tax step gives
                    // no tax.
                    if (gstmethod == "NonGst")
                            {
                                Gst_txt.Text= "0.00";
                        Sgst_txt.Text = "0.00";
                        cgst_txt.Text = "0.00";
                    }
                 
                    Add_btm.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void State_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                dateTimePicker2.Focus();
            }
        }

        private void dateTimePicker2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                gstno_txt.Focus();
            }
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Product_combo.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus along the line fields: size to HSN, then quantity. The bill date leads
        /// to the product and the amount leads to the discount.
        /// </summary>
        private void Size_combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Hsn_txt.Focus();
            }
        }

        private void Hsn_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                qty_txt.Focus();
            }
        }

        private void Amount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                discount1_txt.Focus();
            }
        }

        /// <summary>
        /// On Enter, adds the round-off to AllTotal_txt and moves on to save. An empty box does
        /// nothing, and focus stays in the box.
        /// </summary>
        private void Roundoff_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                decimal roundoff;
                if (Roundoff_txt.Text == "")
                {
                    roundoff = 0;
                }
                else
                {
                    roundoff = Convert.ToDecimal(Roundoff_txt.Text);
                    // The round-off is added to the pre-round total, not to finaltot_txt, so
                    // pressing Enter again does not add it twice. For example, 104.60 + 0.40 gives
                    // 105.00.
                    decimal afterround = Convert.ToDecimal(AllTotal_txt.Text) + roundoff;
                    finaltot_txt.Text = afterround.ToString("0.00");
                    Save_btm.Focus();
                }

            }
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows printDocument1 in a preview dialog after making salesprinter the default, the same
        /// printer that Save_btm_Click prints to.
        /// </summary>
        private void Print_btm_Click(object sender, EventArgs e)
        {
            printer.SetDefaultPrinter(salesprinter);
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }
    }
}
