/*
 * Adds the product typed into the quotation form to the line grid dataGridView1, or merges it into
 * the row that already holds the same product id, then recomputes the totals shown on the form.
 * Everything runs in one click handler in this order: input checks, a scan of the grid for a
 * matching id, a permission row and a stock row read through the shared DataBase.con connection,
 * then either a new row filled from the entry boxes or an update of the matched row with
 * recomputed quantity, discount and tax cells. Both paths then sum grid columns into the total
 * fields and clear the entry boxes for the next product. The gstmethod field decides how tax is
 * split out of or added to a merged line. The fields gridsignal, qtytot and totprice are written
 * here as shared state.
 */
#pragma warning disable 1591

using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    partial class Quotationentry
    {
        /// <summary>
        /// Handles the add button. Id_txt, Product_txt, Quantity_txt and Amount_txt must be filled.
        /// For a new line, the tax boxes Vat_txt, Cgstamt_txt, Sgstamt_txt, Taxable_txt and
        /// Finalamt_txt are copied as they stand, so they must already hold that line's figures
        /// when the button is clicked.
        /// </summary>
        private void Add1_btn_Click(object sender, EventArgs e)
        {
            if (DisAmt_txt.Text == "")
            {
                DisAmt_txt.Text = "0";
            }
            if (DisPerc_txt.Text == "")
            {
                DisPerc_txt.Text = "0";
            }
            // Index of a grid row that has been added but not yet fully filled; -1 means none. The
            // catch block removes the row at this index, so it is set only while the new row's
            // cells are being written.
            int newrowindex = -1;
            try
            {
                // If the product, quantity or amount is missing, the add stops with a warning and
                // the grid is not touched. Focus returns to the id box so the product can be
                // entered again.
                if (Product_txt.Text == "" || Quantity_txt.Text == "" || Amount_txt.Text == "")
                {
                    MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Id_txt.Focus();
                }
                else
                {
                    if (Employeeid_txt.Text == "")
                    {
                        Employeeid_txt.Text = "0";
                    }

                    // The test compares text, so only the exact entry "0" is refused here.
                    // Quantity and amount are then cleared and must be typed again.
                    if (Quantity_txt.Text == "0")
                    {
                        MessageBox.Show("Kindly check your quantity,Quantity must greater than 0", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Quantity_txt.Text = "";
                        Amount_txt.Text = "";
                    }
                    else
                    {
                        // qtystatus stays "0" unless the scan below finds a row whose cell 1
                        // equals the entered id. In that case it becomes "1", and rowno and the
                        // prev* strings describe that row.
                        string qtystatus = "0";
                        string prevqty = "";
                        string prevprice = "";
                        string prevdiscount = "";
                        string prevdiscountperc = "";
                        int rowno = 0;

                        // Every row is visited with no early exit, so if several rows carry the
                        // same id the last one wins. The matched row's cell in column 5 becomes
                        // the grid's current cell.
                        foreach (DataGridViewRow items in dataGridView1.Rows)
                        {
                            // Cell 1 is converted with ToString, so a row whose cell 1 has no
                            // value throws here and the click ends in the catch.
                            string itemsid = items.Cells[1].Value.ToString();
                            if (itemsid == Id_txt.Text)
                            {
                                rowno = items.Index;
                                qtystatus = "1";
                                gridsignal = "yes";
                                dataGridView1.CurrentCell = items.Cells[5];

                                // These values are read by column name, but the merge step later
                                // writes back by index (4, 6, 7, 8). All four strings are parsed
                                // with Convert later, so they must hold numbers.
                                prevqty = items.Cells["quantity"].Value.ToString();
                                prevprice = items.Cells["unitprice"].Value.ToString();
                                prevdiscount = items.Cells["discount"].Value.ToString();
                                prevdiscountperc = items.Cells["disperc"].Value.ToString();
                            }
                        }

                        // New product. A line is added only if the Permissions_tbl row with id 1
                        // exists, has exactly "true" in its second column, and StockMng_tbl has a
                        // non-deleted row for strid. If the permission row is missing or not
                        // "true", the click ends silently and the entry boxes keep their text.
                        if (qtystatus == "0")
                        {
                            string str10 = "";
                            string str20 = "select * from Permissions_tbl where id=1";
                            SqlCommand cmdss0 = new SqlCommand(str20, DataBase.con);
                            SqlDataReader dr10;
                            dr10 = cmdss0.ExecuteReader();
                            if (dr10.Read())
                            {
                                str10 = dr10[1].ToString();
                                if (str10 == "true")
                                {
                                    string strstock = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                                    SqlCommand cmdstock = new SqlCommand(strstock, DataBase.con);
                                    // The stock lookup is keyed on the strid field, not on Id_txt;
                                    // a null strid is sent as an empty string.
                                    cmdstock.Parameters.AddWithValue("@prodid", strid ?? "");
                                    SqlDataReader drstock;
                                    drstock = cmdstock.ExecuteReader();
                                    if (drstock.Read())
                                    {
                                        string currstock = drstock["curstock"].ToString();
                                        decimal q = Convert.ToDecimal(currstock);
                                        decimal c = Convert.ToDecimal(Quantity_txt.Text);
                                        // Optional boxes left blank are filled with "0" before the
                                        // row is built, so blanks end up as zero text both in
                                        // these boxes and in the grid.
                                        if (DisAmt_txt.Text == "")
                                        {
                                            DisAmt_txt.Text = "0";
                                        }
                                        if (Employeeid_txt.Text == "")
                                        {
                                            Employeeid_txt.Text = "0";
                                        }
                                        if (DisPerc_txt.Text == "")
                                        {
                                            DisPerc_txt.Text = "0";
                                        }
                                        if (Discount_txt.Text == "")
                                        {
                                            Discount_txt.Text = "0";
                                        }
                                        if (FinalDis_txt.Text == "")
                                        {
                                            FinalDis_txt.Text = "0";
                                        }
                                        if (RedeemAmt_txt.Text == "")
                                        {
                                            RedeemAmt_txt.Text = "0";
                                        }

                                        // newrowindex is set right after Rows.Add. If filling the
                                        // cells then fails, for example on non-numeric Price_txt
                                        // in the cell 8 calculation, the catch removes this
                                        // half-filled row.
                                        int n = dataGridView1.Rows.Add();
                                        newrowindex = n;
                                        // Cell 1 is the column the duplicate scan compares with
                                        // Id_txt. Storing the id here is what makes a second add
                                        // of the same product merge into this row instead of
                                        // creating another one.
                                        dataGridView1.Rows[n].Cells[1].Value = Id_txt.Text;
                                        dataGridView1.Rows[n].Cells[2].Value = Product_txt.Text;
                                        dataGridView1.Rows[n].Cells[3].Value = Price_txt.Text;
                                        dataGridView1.Rows[n].Cells[4].Value = Quantity_txt.Text;
                                        dataGridView1.Rows[n].Cells[5].Value = Amount_txt.Text;
                                        dataGridView1.Rows[n].Cells[0].Value = Employeeid_txt.Text; //employeeid
                                        dataGridView1.Rows[n].Cells[6].Value = DisAmt_txt.Text;     //discount
                                        dataGridView1.Rows[n].Cells[7].Value = DisPerc_txt.Text;    //disperc
                                        dataGridView1.Rows[n].Cells["vat"].Value = Vat_txt.Text; //vat
                                        dataGridView1.Rows[n].Cells["cgst"].Value = Cgstamt_txt.Text; // cgst
                                        dataGridView1.Rows[n].Cells["sgst"].Value = Sgstamt_txt.Text; //sgst
                                        dataGridView1.Rows[n].Cells["taxable"].Value = Taxable_txt.Text;  //taxable
                                        dataGridView1.Rows[n].Cells["finalamt"].Value = Finalamt_txt.Text; //finalamt
                                        dataGridView1.Rows[n].Cells["hsn"].Value = Hsn_txt.Text; //Hsncode
                                        dataGridView1.Rows[n].Cells["brand"].Value = brand_combo.Text;
                                        // Cell 8 holds price times quantity, rounded to a whole
                                        // number with Math.Round's default round-half-to-even
                                        // rule. For example, 12.5 × 1 gives 12, and 2.5 × 3 = 7.5
                                        // gives 8. The tax and amount cells above are copied as
                                        // entered and are not recomputed here.
                                        dataGridView1.Rows[n].Cells[8].Value = Math.Round(Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                                        // The id cell gets the four-letter text "null", not a null
                                        // reference, so code that reads it with ToString sees that
                                        // text.
                                        dataGridView1.Rows[n].Cells["id"].Value = "null";

                                        // From here on the new row counts as complete, and an
                                        // error in the totals below leaves it in the grid.
                                        newrowindex = -1;
                                        if (TotalAmount_txt.Text == "")
                                        {
                                            TotalAmount_txt.Text = "0";
                                        }
                                        // The running total grows by this row's amount only; the
                                        // grid is not re-summed. With "150.00" in TotalAmount_txt
                                        // and "49.50" in the new amount cell, 199.5 is shown as
                                        // "199.50" in all five total fields. Double.Parse and the
                                        // Convert calls parse using the current culture.
                                        string aa = Convert.ToString(Double.Parse(TotalAmount_txt.Text.ToString()) + Double.Parse(dataGridView1.Rows[n].Cells[5].Value.ToString()));

                                        double amt = Convert.ToDouble(aa);

                                        TotalAmount_txt.Text = amt.ToString("0.00");
                                        NetAmount_txt.Text = amt.ToString("0.00");
                                        Total_lbl.Text = amt.ToString("0.00");
                                        Totalamt_lbl.Text = amt.ToString("0.00");
                                        FinalAmount_txt.Text = amt.ToString("0.00");

                                        // NoOfItems_txt takes the grid's row count, so it counts
                                        // rows, not units or distinct products.
                                        int itemscount = dataGridView1.Rows.Count;

                                        NoOfItems_txt.Text = itemscount.ToString();

                                        //qty
                                        decimal obj = 0;
                                        // The quantity total sums column 4 over all rows and skips
                                        // negative values. Every cell must hold parseable text or
                                        // the conversion throws. The result is shown with no
                                        // decimals, so a fractional total appears rounded to a
                                        // whole number.
                                        for (int row = 0; row < dataGridView1.Rows.Count; ++row)
                                        {
                                            string val = dataGridView1[4, row].Value.ToString();
                                            decimal num = Convert.ToDecimal(val);
                                            if (num >= 0)
                                            {
                                                obj += Convert.ToDecimal(dataGridView1.Rows[row].Cells[4].Value);
                                            }
                                        }

                                        string strobj = obj.ToString();
                                        decimal itemqty = Convert.ToDecimal(strobj);
                                        TotQty_txt.Text = itemqty.ToString("0");
                                        label33.Text = TotQty_txt.Text;

                                        //cgst
                                        decimal objc = 0;
                                        // The CGST, SGST, taxable and final-amount totals repeat
                                        // the same pattern on columns 10, 11, 12 and 13. Each
                                        // skips negative values and is shown with two decimals.
                                        for (int row = 0; row < dataGridView1.Rows.Count; ++row)
                                        {
                                            string valc = dataGridView1[10, row].Value.ToString();
                                            decimal numc = Convert.ToDecimal(valc);
                                            if (numc >= 0)
                                            {
                                                objc += Convert.ToDecimal(dataGridView1.Rows[row].Cells[10].Value);
                                            }
                                        }


                                        Totcgst_txt.Text = objc.ToString("0.00");

                                        //sgst
                                        decimal objs = 0;
                                        for (int row = 0; row < dataGridView1.Rows.Count; ++row)
                                        {
                                            string vals = dataGridView1[11, row].Value.ToString();
                                            decimal nums = Convert.ToDecimal(vals);
                                            if (nums >= 0)
                                            {
                                                objs += Convert.ToDecimal(dataGridView1.Rows[row].Cells[11].Value);
                                            }
                                        }


                                        Totsgst_txt.Text = objs.ToString("0.00");
                                        //taxable
                                        decimal objt = 0;
                                        // The taxable sum fills both Tottaxable_txt and
                                        // FinalTaxableAmt_txt.
                                        for (int row = 0; row < dataGridView1.Rows.Count; ++row)
                                        {
                                            string valt = dataGridView1[12, row].Value.ToString();
                                            decimal numt = Convert.ToDecimal(valt);
                                            if (numt >= 0)
                                            {
                                                objt += Convert.ToDecimal(dataGridView1.Rows[row].Cells[12].Value);
                                            }
                                        }

                                        Tottaxable_txt.Text = objt.ToString("0.00");
                                        FinalTaxableAmt_txt.Text = objt.ToString("0.00");

                                        //finalamt
                                        decimal objf = 0;
                                        for (int row = 0; row < dataGridView1.Rows.Count; ++row)
                                        {
                                            string valf = dataGridView1[13, row].Value.ToString();
                                            decimal numf = Convert.ToDecimal(valf);
                                            if (numf >= 0)
                                            {
                                                objf += Convert.ToDecimal(dataGridView1.Rows[row].Cells[13].Value);
                                            }
                                        }




                                        TotFinal_txt.Text = objf.ToString("0.00");

                                        // This second pass over column 12 has no negative filter,
                                        // so Subatotal_txt can differ from Tottaxable_txt when a
                                        // row holds a negative taxable value.
                                        decimal taxableamt = 0;
                                        for (int obj1 = 0; obj1 < dataGridView1.Rows.Count; ++obj1)
                                        {
                                            taxableamt += Convert.ToDecimal(dataGridView1.Rows[obj1].Cells[12].Value);
                                        }
                                        string strobjic = taxableamt.ToString();
                                        decimal strtaxable = Convert.ToDecimal(strobjic);
                                        // With Excluding, the subtotal is the taxable sum. With
                                        // Including or any other method, it is the running total
                                        // amt computed above.
                                        if (gstmethod == "Excluding")
                                        {
                                            Subatotal_txt.Text = strtaxable.ToString("0.00");

                                        }
                                        else
                                        {
                                            Subatotal_txt.Text = amt.ToString("0.00");
                                        }
                                        // The entry boxes are cleared for the next product.
                                        // Quantity is preset to "1", the discount, round-off and
                                        // redeem boxes to "0", and Salestype_txt is disabled once
                                        // a line has been added. Employeeid_txt is left blank
                                        // here, while the merge path sets it to "0".
                                        Product_txt.Text = null;
                                        Quantity_txt.Text = "";
                                        Amount_txt.Text = "";
                                        Price_txt.Text = "";
                                        Meter_txt.Text = "";
                                        Id_txt.Text = "";
                                        label23.Text = "0";
                                        Id_txt.Focus();

                                        Employeeid_txt.Text = "";
                                        DisPerc_txt.Text = "";
                                        DisAmt_txt.Text = "";
                                        Quantity_txt.Text = "1";
                                        brand_combo.Text = "";
                                        RountOf_txt.Text = "0";
                                        Discount_txt.Text = "0";
                                        FinalDis_txt.Text = "0";
                                        RedeemAmt_txt.Text = "0";
                                        Salestype_txt.Enabled = false;
                                    }
                                    else
                                    {
                                        // No stock row for strid, so the entry is refused and the
                                        // entry boxes are reset, with quantity preset to "1".
                                        MessageBox.Show("Kindly check your productid, This productid is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Quantity_txt.Text = "";
                                        Product_txt.Text = null;
                                        Price_txt.Text = "";
                                        Quantity_txt.Text = "";
                                        Amount_txt.Text = "";
                                        Id_txt.Text = "";
                                        Meter_txt.Text = "";
                                        DisPerc_txt.Text = "";
                                        DisAmt_txt.Text = "";
                                        brand_combo.Text = "";
                                        label23.Text = "0";
                                        Id_txt.Focus();
                                        Employeeid_txt.Text = "";
                                        Quantity_txt.Text = "1";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Existing product. The same permission and stock checks gate the
                            // merge; a missing or non-"true" permission ends the click with the
                            // grid row unchanged.
                            string str10 = "";
                            string str20 = "select * from Permissions_tbl where id=1";
                            SqlCommand cmdss0 = new SqlCommand(str20, DataBase.con);
                            SqlDataReader dr10;
                            dr10 = cmdss0.ExecuteReader();
                            if (dr10.Read())
                            {
                                str10 = dr10[1].ToString();
                                if (str10 == "true")
                                {
                                    string strstock = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                                    SqlCommand cmdstock = new SqlCommand(strstock, DataBase.con);
                                    cmdstock.Parameters.AddWithValue("@prodid", strid ?? "");
                                    SqlDataReader drstock;
                                    drstock = cmdstock.ExecuteReader();
                                    if (drstock.Read())
                                    {
                                        string currstock = drstock["curstock"].ToString();
                                        decimal q = Convert.ToDecimal(currstock);
                                        decimal c = Convert.ToDecimal(Quantity_txt.Text);

                                        string itemprodno, itemperqty, itemdis;

                                        // Matching here is on the prodno column, not on cell 1 as
                                        // in the earlier scan. For each match, qtytot gets the
                                        // row's quantity plus the new quantity, and totprice gets
                                        // the row's prevamount plus Price_txt; the last matching
                                        // row decides both values.
                                        foreach (DataGridViewRow itemss in dataGridView1.Rows)
                                        {
                                            itemprodno = itemss.Cells["prodno"].Value.ToString();
                                            if (itemprodno == Id_txt.Text)
                                            {
                                                itemperqty = itemss.Cells["quantity"].Value.ToString();
                                                itemdis = itemss.Cells["prevamount"].Value.ToString();
                                                qtytot = Convert.ToDecimal(itemperqty) + Convert.ToDecimal(Quantity_txt.Text);
                                                totprice = Convert.ToDecimal(itemdis) + Convert.ToDecimal(Price_txt.Text);
                                            }
                                        }

                                        // Blank discount boxes are reset to "0" again because the
                                        // sums below parse DisAmt_txt directly.
                                        if (DisAmt_txt.Text == "")
                                        {
                                            DisAmt_txt.Text = "0";
                                        }
                                        if (DisPerc_txt.Text == "")
                                        {
                                            DisPerc_txt.Text = "0";
                                        }

                                        // The merged line keeps the row's unit price, prevprice;
                                        // Price_txt is not used here. Example: prevqty 2 plus 1
                                        // gives qty 3, and discount 10 plus 5 gives disa 15. With
                                        // prevprice 50, the percentage is 15 × 100 / (50 × 3) =
                                        // 10. A zero prevprice or a zero total quantity divides by
                                        // zero and reaches the catch before any cell is written.
                                        double qty = (Convert.ToDouble(prevqty) + Convert.ToDouble(Quantity_txt.Text));
                                        double disa = (Convert.ToDouble(prevdiscount) + Convert.ToDouble(DisAmt_txt.Text));
                                        decimal disper = (Convert.ToDecimal(disa) * 100) / (Convert.ToDecimal(prevprice) * Convert.ToDecimal(qty));
                                        DataGridViewRow row = dataGridView1.Rows[rowno];

                                        gridsignal = "no";
                                        row.Cells[4].Value = qty;
                                        row.Cells[6].Value = disa;
                                        row.Cells[7].Value = disper;
                                        // Cell 8 becomes the gross value qty × prevprice rounded
                                        // to whole units, before discount and tax.
                                        row.Cells[8].Value = Math.Round(qty * Convert.ToDouble(prevprice));
                                        // Including: tax is taken out of the discounted amount.
                                        // The rate in Vat_txt is halved, and each half is amount ×
                                        // half-rate / (100 + rate). Example: rate 18, qty 3, price
                                        // 50 and disa 15 give 135. Each half is 135 × 9 / 118 ≈
                                        // 10.30, the amount and final amount are 135.00, and
                                        // taxable is 135 − 20.59 = 114.41.
                                        if (gstmethod == "Including")
                                        {
                                            decimal vaty = Convert.ToDecimal(Vat_txt.Text) / 2;
                                            double finalamt = (qty * Convert.ToDouble(prevprice)) - disa;
                                            decimal vat = (Convert.ToDecimal(finalamt) * vaty) / (100 + Convert.ToDecimal(Vat_txt.Text));
                                            decimal cgst = (Convert.ToDecimal(finalamt) * vaty) / (100 + Convert.ToDecimal(Vat_txt.Text));
                                            double final = Convert.ToDouble(vat) + Convert.ToDouble(cgst);
                                            row.Cells["vat"].Value = Vat_txt.Text;
                                            // The cgst cell gets the value named vat, and the sgst
                                            // cell the value named cgst. Both come from the same
                                            // formula, so the two cells always hold equal text.
                                            row.Cells["cgst"].Value = vat.ToString("0.00");
                                            row.Cells["sgst"].Value = cgst.ToString("0.00");

                                            double amt = ((qty * Convert.ToDouble(prevprice)) - disa);

                                            // Under Including, the line amount and final amount
                                            // both equal the discounted gross, because the tax is
                                            // inside it.
                                            row.Cells[5].Value = amt.ToString("0.00");
                                            row.Cells["finalamt"].Value = amt.ToString("0.00");

                                            double taxamt = (qty * Convert.ToDouble(prevprice)) - disa - final;

                                            row.Cells["taxable"].Value = taxamt.ToString("0.00");


                                        }
                                        else if (gstmethod == "Excluding")
                                        {
                                            // Excluding: tax is added on top of the discounted
                                            // amount. With the same example, each half is 135 × 9
                                            // / 100 = 12.15, the amount and final amount become
                                            // 159.30, and taxable stays 135.00.
                                            decimal vaty = Convert.ToDecimal(Vat_txt.Text) / 2;
                                            double finalamt = ((qty * Convert.ToDouble(prevprice)) - disa);

                                            decimal vat = (Convert.ToDecimal(finalamt) * vaty) / 100;
                                            decimal cgst = (Convert.ToDecimal(finalamt) * vaty) / 100;
                                            double final = Convert.ToDouble(vat) + Convert.ToDouble(cgst);
                                            row.Cells["vat"].Value = Vat_txt.Text;
                                            row.Cells["cgst"].Value = vat.ToString("0.00");
                                            row.Cells["sgst"].Value = cgst.ToString("0.00");

                                            double amt = (qty * Convert.ToDouble(prevprice)) - disa + final;

                                            row.Cells[5].Value = amt.ToString("0.00");
                                            row.Cells["finalamt"].Value = amt.ToString("0.00");

                                            double ta = ((qty * Convert.ToDouble(prevprice)) - disa);


                                            row.Cells["taxable"].Value = ta.ToString("0.00");
                                        }
                                        else
                                        {
                                            // Any other gstmethod value: Vat_txt itself is
                                            // overwritten with "0.00" and both tax cells are zero.
                                            // Amount, final amount and taxable all equal qty ×
                                            // prevprice − disa.
                                            Vat_txt.Text = "0.00";
                                            row.Cells["vat"].Value = Vat_txt.Text;


                                            row.Cells["cgst"].Value = "0.00";
                                            row.Cells["sgst"].Value = "0.00";

                                            double ta = ((qty * Convert.ToDouble(prevprice)) - disa);

                                            row.Cells[5].Value = ta.ToString("0.00");
                                            row.Cells["finalamt"].Value = ta.ToString("0.00");

                                            double tax = ((qty * Convert.ToDouble(prevprice)) - disa);

                                            row.Cells["taxable"].Value = tax.ToString("0.00");
                                        }
                                        if (TotalAmount_txt.Text == "")
                                        {
                                            TotalAmount_txt.Text = "0";
                                        }
                                        // Unlike the new-line path, the total here is rebuilt by
                                        // summing column 5 over every row with no negative filter.
                                        // The merged row's amount replaces its old value, so
                                        // adding it to the old running total would count that line
                                        // twice.
                                        decimal amount = 0;
                                        for (int row1 = 0; row1 < dataGridView1.Rows.Count; ++row1)
                                        {
                                            amount += Convert.ToDecimal(dataGridView1.Rows[row1].Cells[5].Value);
                                        }
                                        string stram = amount.ToString();
                                        decimal amt1 = Convert.ToDecimal(stram);
                                        // The rebuilt total goes to the same five total fields as
                                        // in the new-line path, and NoOfItems_txt again takes the
                                        // row count.
                                        TotalAmount_txt.Text = amt1.ToString("0.00");
                                        NetAmount_txt.Text = amt1.ToString("0.00");
                                        FinalAmount_txt.Text = amt1.ToString("0.00");
                                        int itemscounting = dataGridView1.Rows.Count;
                                        NoOfItems_txt.Text = itemscounting.ToString();
                                        Total_lbl.Text = amt1.ToString("0.00");
                                        Totalamt_lbl.Text = amt1.ToString("0.00");

                                        //qty
                                        decimal obj = 0;
                                        // The quantity, CGST, SGST, taxable and final totals are
                                        // rebuilt exactly as in the new-line path, over all rows
                                        // and skipping negatives.
                                        for (int row1 = 0; row1 < dataGridView1.Rows.Count; ++row1)
                                        {
                                            string val = dataGridView1[4, row1].Value.ToString();
                                            decimal num = Convert.ToDecimal(val);
                                            if (num >= 0)
                                            {
                                                obj += Convert.ToDecimal(dataGridView1.Rows[row1].Cells[4].Value);
                                            }
                                        }


                                        string strobj = obj.ToString();
                                        decimal itemqty = Convert.ToDecimal(strobj);
                                        TotQty_txt.Text = itemqty.ToString("0");
                                        label33.Text = TotQty_txt.Text;
                                        //cgst
                                        decimal objc = 0;
                                        for (int row1 = 0; row1 < dataGridView1.Rows.Count; ++row1)
                                        {
                                            string valc = dataGridView1[10, row1].Value.ToString();
                                            decimal numc = Convert.ToDecimal(valc);
                                            if (numc >= 0)
                                            {
                                                objc += Convert.ToDecimal(dataGridView1.Rows[row1].Cells[10].Value);
                                            }
                                        }


                                        Totcgst_txt.Text = objc.ToString("0.00");

                                        //sgst
                                        decimal objs = 0;
                                        for (int row1 = 0; row1 < dataGridView1.Rows.Count; ++row1)
                                        {
                                            string vals = dataGridView1[11, row1].Value.ToString();
                                            decimal nums = Convert.ToDecimal(vals);
                                            if (nums >= 0)
                                            {
                                                objs += Convert.ToDecimal(dataGridView1.Rows[row1].Cells[11].Value);
                                            }
                                        }


                                        Totsgst_txt.Text = objs.ToString("0.00");
                                        //taxable
                                        decimal objt = 0;
                                        for (int row1 = 0; row1 < dataGridView1.Rows.Count; ++row1)
                                        {
                                            string valt = dataGridView1[12, row1].Value.ToString();
                                            decimal numt = Convert.ToDecimal(valt);
                                            if (numt >= 0)
                                            {
                                                objt += Convert.ToDecimal(dataGridView1.Rows[row1].Cells[12].Value);
                                            }
                                        }

                                        Tottaxable_txt.Text = objt.ToString("0.00");

                                        //finalamt
                                        decimal objf = 0;
                                        for (int row1 = 0; row1 < dataGridView1.Rows.Count; ++row1)
                                        {
                                            string valf = dataGridView1[13, row1].Value.ToString();
                                            decimal numf = Convert.ToDecimal(valf);
                                            if (numf >= 0)
                                            {
                                                objf += Convert.ToDecimal(dataGridView1.Rows[row1].Cells[13].Value);
                                            }
                                        }



                                        TotFinal_txt.Text = objf.ToString("0.00");

                                        FinalTaxableAmt_txt.Text = objt.ToString("0.00");
                                        // The subtotal uses an unfiltered column 12 sum for
                                        // Excluding and the rebuilt total amt1 otherwise, as in
                                        // the new-line path.
                                        decimal taxableamt = 0;
                                        for (int obj1 = 0; obj1 < dataGridView1.Rows.Count; ++obj1)
                                        {
                                            taxableamt += Convert.ToDecimal(dataGridView1.Rows[obj1].Cells[12].Value);
                                        }
                                        if (gstmethod == "Excluding")
                                        {
                                            Subatotal_txt.Text = taxableamt.ToString("0.00");
                                        }
                                        else
                                        {
                                            Subatotal_txt.Text = amt1.ToString("0.00");
                                        }

                                        // The entry boxes are reset for the next product, with
                                        // quantity "1" and employee id "0"; Salestype_txt stays
                                        // disabled.
                                        Quantity_txt.Text = "";
                                        Product_txt.Text = null;
                                        Price_txt.Text = "";
                                        Quantity_txt.Text = "";
                                        Amount_txt.Text = "";
                                        Meter_txt.Text = "";
                                        Id_txt.Text = "";
                                        DisPerc_txt.Text = "";
                                        DisAmt_txt.Text = "";
                                        Id_txt.Focus();
                                        Employeeid_txt.Text = "0";
                                        brand_combo.Text = "";
                                        Quantity_txt.Text = "1";
                                        Salestype_txt.Enabled = false;
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse or database error is only shown to the user. A new row left partly
                // filled is removed; other fields and rows changed before the error keep their
                // new values.
                if (newrowindex >= 0)
                {
                    dataGridView1.Rows.RemoveAt(newrowindex);
                }
                // Only the exception message is shown; the handler then returns normally.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
#pragma warning restore 1591
