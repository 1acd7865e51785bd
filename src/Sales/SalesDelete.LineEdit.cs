/*
 * Recomputes a sales line after a grid cell edit and refreshes the bill totals. For each selected
 * row it reads the line's saved quantity from SalesDetails_tbl and the product's stock from
 * StockMng_tbl over the shared DataBase.con, and limits the new quantity to what stock allows. It
 * then derives gross value, discount, the GST split, amount and a rounded final amount according
 * to the form field gstmethod. After that it sums fixed column indices over all rows into the
 * summary text boxes, clears paid and balance, and resets the bill-level discount boxes. It writes
 * the form field gettot and calls itself again after clamping a quantity.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Works on every selected row rather than only the edited cell's row, so each pass
            // recalculates and re-totals once per selected row.
            foreach (DataGridViewRow selectedRow in dataGridView1.SelectedRows)
            {
                // Rewrites qty and price as plain decimal strings, so text such as "3" or "2.50"
                // is stored in one form; a blank or non-numeric cell makes Convert.ToDecimal throw
                // here before any database work.
                decimal gg = Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["qty"].Index].Value);
                selectedRow.Cells[dataGridView1.Columns["qty"].Index].Value = gg.ToString();
                decimal uu = Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["price"].Index].Value);
                selectedRow.Cells[dataGridView1.Columns["price"].Index].Value = uu.ToString();

                var id = selectedRow.Cells[dataGridView1.Columns["id"].Index].Value.ToString();
                var pno = selectedRow.Cells[dataGridView1.Columns["prodno"].Index].Value.ToString();
                string orgqty = "";
                if (id == null)
                {
                    orgqty = "0";
                }
                else
                {
                    // Fetches the quantity already saved for this line; that amount was taken out
                    // of stock when the line was stored, so it counts as available again while the
                    // line is edited.
                    string strQuery = "select * from SalesDetails_tbl where id=@id ";
                    SqlCommand cmd = new SqlCommand(strQuery, DataBase.con);
                    cmd.Parameters.AddWithValue("@id", id);
                    SqlDataReader DR = cmd.ExecuteReader();
                    if (DR.Read())
                    {
                        orgqty = DR["qty"].ToString();
                    }
                    // orgqty stays empty when no detail row matches or the stored qty is DBNull,
                    // whose ToString is empty; both cases count as zero previously saved.
                    if (orgqty == "")
                    {
                        orgqty = "0";
                    }
                }

                // Only stock rows not marked Deleted are considered, and only the first matching
                // row is read; with no match, the whole recalculation for this row is skipped and
                // only the focus and discount resets below run.
                string b = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                SqlCommand da1 = new SqlCommand(b, DataBase.con);
                da1.Parameters.AddWithValue("@prodid", pno);
                SqlDataReader da11 = da1.ExecuteReader();
                if (da11.Read())
                {
                    string qty = da11["curstock"].ToString();
                    // Available quantity is current stock plus the line's own saved quantity; for
                    // example, curstock 5 and saved qty 3 give 8, so a new qty of 8 passes and 10
                    // does not.
                    decimal qtyi = Convert.ToDecimal(qty)+ Convert.ToDecimal(orgqty);
                    decimal num1 = gg;

                    if (qtyi < num1)
                    {
                        MessageBox.Show("Kindly check your product stock,This product stock is not available." + "Total stock - " + qty, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // A negative combined stock cannot satisfy any quantity, so the row falls
                        // back to a fixed quantity instead of the stock figure.
                        if (qtyi < 0)
                        {
                            selectedRow.Cells[dataGridView1.Columns["qty"].Index].Value = "1";
                            // No quantity fits a negative combined stock, so the handler is not
                            // re-entered here and the row keeps the fallback quantity.
                        }
                        else
                        {
                            // The quantity is clamped to curstock, not to the combined figure, and
                            // the handler runs again so the clamped value goes through the full
                            // recalculation; with saved qty 0 or more the second pass compares
                            // curstock with at least curstock and takes the else branch.
                            selectedRow.Cells[dataGridView1.Columns["qty"].Index].Value = qty;
                            dataGridView1_CellEndEdit(sender, e);
                        }
                    }
                    else
                    {
                        // Gross line value before discount, e.g. qty 3 at price 200 gives 600; the
                        // branches below use it as the base for discount.
                        decimal prekk = gg * uu;
                        selectedRow.Cells[dataGridView1.Columns["prevamount"].Index].Value = prekk.ToString();
                        // An edit in column index 4 clears both discount cells, so an earlier
                        // discount is not carried over to the new quantity.
                        if (e.ColumnIndex == 4)
                        {
                            selectedRow.Cells[dataGridView1.Columns["disperc"].Index].Value = "0";
                            selectedRow.Cells[dataGridView1.Columns["Dis"].Index].Value = "0.00";
                        }
                        // An edit in column index 3 keeps the discount percentage and recomputes
                        // the discount from it: price 200, qty 3, disperc 10 give Dis 60.00 and
                        // amount 540.00.
                        if (e.ColumnIndex == 3)
                        {
                            decimal amount1t = (Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["price"].Index].Value) * Convert.ToDecimal(gg));
                            decimal numu = (amount1t * Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["disperc"].Index].Value));
                            decimal diss = (numu / 100);

                            decimal amcr = (amount1t - diss);

                            selectedRow.Cells[dataGridView1.Columns["Dis"].Index].Value = diss.ToString("0.00");
                            selectedRow.Cells[dataGridView1.Columns["amount"].Index].Value = amcr.ToString("0.00");

                            // Recomputes amount from the Dis value just stored as two-decimal
                            // text, so amount matches the discount as displayed.
                            decimal aft1 = (Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["price"].Index].Value) * Convert.ToDecimal(gg));
                            decimal aft2 = (aft1 - Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["Dis"].Index].Value));
                            selectedRow.Cells[dataGridView1.Columns["amount"].Index].Value = aft2.ToString("0.00");

                        }
                        // An edit in column index 7 treats disperc as the input: 5 percent of 600
                        // makes Dis 30.00; an empty percentage counts as zero.
                        if (e.ColumnIndex == 7)
                        {
                            if (selectedRow.Cells[dataGridView1.Columns["disperc"].Index].Value == null)
                            {
                                selectedRow.Cells[dataGridView1.Columns["disperc"].Index].Value = "0";
                            }
                            decimal aft3 = Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["disperc"].Index].Value);
                            decimal realdis = (prekk * aft3) / 100;
                            selectedRow.Cells[dataGridView1.Columns["Dis"].Index].Value = realdis.ToString("0.00");
                        }
                        // An edit in column index 6 treats Dis as the input and derives the
                        // percentage: Dis 30 on 600 gives disperc 5.00; an empty discount counts
                        // as zero.
                        if (e.ColumnIndex == 6)
                        {
                            if (selectedRow.Cells[dataGridView1.Columns["Dis"].Index].Value == null)
                            {
                                selectedRow.Cells[dataGridView1.Columns["Dis"].Index].Value = "0";
                            }
                            decimal aft4 = Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["Dis"].Index].Value);
                            decimal realdis1 = (aft4 * 100) / prekk;
                            selectedRow.Cells[dataGridView1.Columns["disperc"].Index].Value = realdis1.ToString("0.00");

                        }
                        // Read after the branches above, so these values reflect any discount just
                        // recalculated.
                        decimal stos = Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["Dis"].Index].Value);
                        decimal cgst = Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["cgst"].Index].Value);
                        decimal sgst = Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["sgst"].Index].Value);

                        // Stores the gross value in the form field gettot; the no-GST branch below
                        // subtracts the discount from it.
                        gettot = Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["price"].Index].Value) * gg;

                        decimal dis = Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["Dis"].Index].Value);
                        decimal baseamt = (prekk - dis);


                        // In Including mode the discounted value already contains GST: base 1180
                        // at 18 percent gives 1180 × 18 / 118 = 180, split into cgst and sgst of
                        // 90 each, with taxable 1000 and amount 1180.
                        if (gstmethod == "Including")
                        {
                            decimal gstp =Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["gst"].Index].Value);

                            decimal gstrate = (baseamt * gstp / (100 + gstp));
                            decimal hal = gstrate / 2;
                            decimal hal1 = gstrate / 2;
                            decimal ttaxable = (baseamt - (hal + hal1));
                            selectedRow.Cells[dataGridView1.Columns["cgst"].Index].Value = hal.ToString("0.00");
                            selectedRow.Cells[dataGridView1.Columns["sgst"].Index].Value = hal1.ToString("0.00");

                            selectedRow.Cells[dataGridView1.Columns["amount"].Index].Value = baseamt.ToString("0.00");
                            // Math.Round on a decimal with no mode rounds half to even, so 1180.50
                            // becomes 1180 and 1181.50 becomes 1182.
                            selectedRow.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(baseamt).ToString("0.00");
                            selectedRow.Cells[dataGridView1.Columns["taxable"].Index].Value = Math.Round(ttaxable).ToString("0.00");



                        }
                        else if (gstmethod == "Excluding")
                        {
                            // In Excluding mode GST is added on top: base 1000 at 18 percent gives
                            // 180, cgst and sgst of 90 each, taxable 1000 and amount 1180.
                            decimal gstp =
Convert.ToDecimal(selectedRow.Cells[dataGridView1.Columns["gst"].Index].Value); decimal gstrate = (baseamt * gstp / 100); decimal hal = gstrate / 2;
                            decimal hal1 = gstrate / 2;
                            decimal ttaxable = baseamt;
                            decimal baseamt1 = (baseamt + (hal + hal1));
                            selectedRow.Cells[dataGridView1.Columns["cgst"].Index].Value = hal.ToString("0.00");
                            selectedRow.Cells[dataGridView1.Columns["sgst"].Index].Value = hal1.ToString("0.00");

                            selectedRow.Cells[dataGridView1.Columns["amount"].Index].Value = baseamt1.ToString("0.00");
                            selectedRow.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(baseamt1).ToString("0.00");
                            selectedRow.Cells[dataGridView1.Columns["taxable"].Index].Value = Math.Round(ttaxable).ToString("0.00");



                        }
                        else
                        {
                            // With any other gstmethod the line carries no tax: amount is gross
                            // minus discount, cgst and sgst are set to 0.00, and taxable equals
                            // amount.
                            decimal baseamt1 = (gettot - Convert.ToDecimal(stos));
                            // Here amount is stored as a decimal object, not as two-decimal text
                            // like the other branches.
                            selectedRow.Cells[dataGridView1.Columns["amount"].Index].Value = baseamt1;
                            decimal gstrate = Convert.ToDecimal(baseamt1) * Convert.ToDecimal(sgst) / 100;
                            selectedRow.Cells[dataGridView1.Columns["sgst"].Index].Value = "0.00";

                            decimal gstrate1 = Convert.ToDecimal(baseamt1) * Convert.ToDecimal(cgst) / 100;
                            selectedRow.Cells[dataGridView1.Columns["cgst"].Index].Value = "0.00";
                            decimal ttaxable = Convert.ToDecimal(baseamt1);
                            selectedRow.Cells[dataGridView1.Columns["taxable"].Index].Value = ttaxable.ToString("0.00");
                            selectedRow.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(baseamt1).ToString("0.00");
                        }


                        // Sums column index 5 over every row; each of those cells must hold a
                        // number, since a null cell throws on ToString and text throws in
                        // Convert.ToDecimal.
                        decimal gettokeng = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            var aws = dataGridView1[5, i].Value.ToString();
                            decimal ddqw = Convert.ToDecimal(aws);

                            gettokeng += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }

                        string gettoken = gettokeng.ToString();

                        decimal totals = Convert.ToDecimal(gettoken);
                        TotalAmount_txt.Text = totals.ToString("0.00");
                        NetAmount_txt.Text = totals.ToString("0.00");
                        // Paid and balance are cleared because the bill total they were entered
                        // against has just changed.
                        PaidAmount_txt.Text = "";
                        BalanceAmoount_txt.Text = "";



                        // No of Items
                        int count = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = count.ToString();

                        decimal gettoken3 = 0;
                        // The total quantity and the column 10 to 13 totals below skip negative
                        // values, unlike the column 5 total above.
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            var aws = dataGridView1[4, i].Value.ToString();
                            decimal ddqw = Convert.ToDecimal(aws);
                            if (ddqw >= 0)
                            {
                                 gettoken3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                            }
                        }
                        string gettoken1 = gettoken3.ToString();

                        decimal totals1 = Convert.ToDecimal(gettoken1);
                        // Quantity total is shown with no decimals, so 2.5 plus 1 shows as 4 after
                        // rounding.
                        TotQty_txt.Text = totals1.ToString("0");

                        decimal gettoken5 = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            var aws = dataGridView1[10, i].Value.ToString();
                            decimal ddqw = Convert.ToDecimal(aws);
                            if (ddqw >= 0)
                            {
                                gettoken5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }
                        }

                        Totcgst_txt.Text = gettoken5.ToString("0.00");

                        decimal gettoken6 = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            var aws = dataGridView1[11, i].Value.ToString();
                            decimal ddqw = Convert.ToDecimal(aws);
                            if (ddqw >= 0)
                            {
                                gettoken6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[11].Value);
                            }
                        }

                        Totsgst_txt.Text = gettoken6.ToString("0.00");


                        decimal gettoken7 = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            var aws = dataGridView1[12, i].Value.ToString();
                            decimal ddqw = Convert.ToDecimal(aws);
                            if (ddqw >= 0)
                            {
                                gettoken7 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }
                        }
                        Tottaxable_txt.Text = gettoken7.ToString("0.00");

                        decimal gettoken8 = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            var aws = dataGridView1[13,i].Value.ToString();
                            decimal ddqw = Convert.ToDecimal(aws);
                            if (ddqw >= 0)
                            {
                              
                                gettoken8 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                            }

                        }
                        TotFinal_txt.Text = gettoken8.ToString("0.00");



                        // This second unfiltered sum of column index 12 is used only for the
                        // subtotal in Excluding mode.
                        decimal gettokens = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            gettokens += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }

                        string gettoken2 = gettokens.ToString();

                        decimal totaless1 = Convert.ToDecimal(gettoken2);
                        // Excluding mode shows the pre-tax sum as the subtotal; every other mode
                        // shows the same column 5 total as TotalAmount_txt.
                        if (gstmethod == "Excluding")
                        {
                            Subatotal_txt.Text = totaless1.ToString("0.00");
                        }
                        else
                        {
                            Subatotal_txt.Text = totals.ToString("0.00");
                        }




                    }
                }

                // Runs for each selected row even when no stock row was found, moving focus and
                // zeroing the bill-level discount boxes so they are entered again against the new
                // totals.
                Id_txt.Focus();
                Discount_txt.Text = "0";
                FinalDis_txt.Text = "0";

            }
        }
    }
}
