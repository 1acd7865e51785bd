/*
 * Handles line entry on the purchase edit form. Editing the variant grid (dataGridView2) keeps
 * each row's retail and wholesale prices in step with their markup percentages. The Add button
 * then moves those rows either into TempQty_tbl when adding a new line, or into StockMng_tbl when
 * editing an existing one, and writes the summary line into dataGridView1. After every add or edit
 * the totals are rebuilt from dataGridView1, disperc applies the discount percentage, and the VAT
 * handler and round-off produce the final amount. The gridsignal field picks the mode: "no" adds,
 * any other value edits, and both an edit and Clear set it back to "no". Every database command
 * here runs on the shared DataBase.con connection.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SalesShop;
using static SalesShop.Purchase.PurchaseEdit;
using QRCoder;

namespace SalesShop.Purchase
{
    public partial class PurchaseEdit : Form
    {
        /// <summary>
        /// Runs after any cell edit and walks every row of dataGridView2, not just the edited one,
        /// so each row's derived prices are recomputed from whichever column was edited. Columns
        /// are tested by hard-coded index (4 to 8) while cells are read by name. Any exception,
        /// such as a non-numeric percentage, is shown in a message box and ends the pass.
        /// </summary>
        private void dataGridView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
               // Running quantity total across rows; Quantity_txt is rewritten after each row, so
               // after a full pass it holds the sum of all tblQty cells.
               decimal add = 0;
                foreach (DataGridViewRow rows in dataGridView2.Rows)
                {

                    string check = "";
                    // An empty quantity cell counts as 0 rather than failing the parse.
                    if (rows.Cells[dataGridView2.Columns["tblQty"].Index].Value == null)
                    {
                        check = "0";
                    }
                    else
                    {
                        check = rows.Cells[dataGridView2.Columns["tblQty"].Index].Value.ToString();
                    }


                    decimal num;
                   // A non-numeric quantity resets that cell to 0 and returns at once, so later
                   // rows are not recomputed and Quantity_txt keeps the sum up to the previous
                   // row.
                   if (!decimal.TryParse(check, out num))
                    {
                        MessageBox.Show("This is a number only field");
                        rows.Cells[dataGridView2.Columns["tblQty"].Index].Value = 0;
                        return;
                    }

                    add += Convert.ToDecimal(rows.Cells[dataGridView2.Columns["tblQty"].Index].Value);
                    string b = add.ToString();
                    decimal c = Convert.ToDecimal(b);
                    Quantity_txt.Text = c.ToString();


                    // Editing column 4 or 5 recomputes the retail price as the purchase amount
                    // plus tblSalesPerc percent, rounded to a whole number with halves away from
                    // zero; e.g. purchase 199 at 15% gives 29.85, then 228.85, stored as 229 in
                    // both tblSalesAmount and mrpamount.
                    if (e.ColumnIndex == 5 || e.ColumnIndex == 4)
                    {
                        string y = "0";
                        if (rows.Cells[dataGridView2.Columns["tblSalesPerc"].Index].Value == null)
                        {
                            y = "0";
                        }
                        else
                        {
                            y = rows.Cells[dataGridView2.Columns["tblSalesPerc"].Index].Value.ToString();
                        }
                        decimal x = Convert.ToDecimal(y);
                        // Convert.ToDecimal turns a null purchase cell into 0, so a blank purchase
                        // amount yields a sales amount of 0 here.
                        decimal PurAmount = Convert.ToDecimal(rows.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                        decimal mul = PurAmount * x;
                        decimal div = mul / 100;
                        decimal add1 = div + PurAmount;



                        rows.Cells[dataGridView2.Columns["tblSalesAmount"].Index].Value = Math.Round(add1, MidpointRounding.AwayFromZero);
                        rows.Cells[dataGridView2.Columns["mrpamount"].Index].Value = Math.Round(add1, MidpointRounding.AwayFromZero);


                    }

                    // Editing column 6 works backwards to the markup: (sales − purchase) × 100 /
                    // purchase, floored; e.g. purchase 200 and sales 230 give 15, while sales 195
                    // gives −2.5, floored to −3.
                    if (e.ColumnIndex == 6)
                    {
                        decimal tblPur6 = Convert.ToDecimal(rows.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                        string salesamt6 = "0";
                        decimal salesamount6; decimal sub6; decimal mul6;
                        // With no sales amount the purchase amount stands in, giving a 0% markup
                        // and leaving mrpamount untouched; only a non-null sales amount is copied
                        // into mrpamount.
                        if (rows.Cells[dataGridView2.Columns["tblSalesAmount"].Index].Value == null)
                        {
                            salesamt6 = Convert.ToString(tblPur6);
                        }
                        else
                        {
                            salesamt6 = rows.Cells[dataGridView2.Columns["tblSalesAmount"].Index].Value.ToString();

                            decimal mrp = Convert.ToDecimal(salesamt6);
                            rows.Cells[dataGridView2.Columns["mrpamount"].Index].Value = mrp;

                        }

                        salesamount6 = Convert.ToDecimal(salesamt6);
                        sub6 = Convert.ToDecimal(salesamt6) - tblPur6;
                        // A zero or blank purchase amount makes this division throw, which reaches
                        // the catch and shows as a message box.
                        mul6 = (sub6 * 100) / tblPur6;
                        rows.Cells[dataGridView2.Columns["tblSalesPerc"].Index].Value = Math.Floor(mul6);

                    }

                    // Wholesale counterpart of the retail path: column 7 or column 4 rebuilds
                    // wsaleamt from wsaleperc with the same formula and rounding, e.g. purchase
                    // 400 at 10% gives 440. Editing column 4 therefore refreshes both retail and
                    // wholesale prices.
                    if (e.ColumnIndex == 7 || e.ColumnIndex == 4)
                    {
                        string y = "0";
                        if (rows.Cells[dataGridView2.Columns["wsaleperc"].Index].Value == null)
                        {
                            y = "0";
                        }
                        else
                        {
                            y = rows.Cells[dataGridView2.Columns["wsaleperc"].Index].Value.ToString();
                        }
                        decimal x = Convert.ToDecimal(y);
                        decimal PurAmount = Convert.ToDecimal(rows.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                        decimal mul = PurAmount * x;
                        decimal div = mul / 100;
                        decimal add1 = div + PurAmount;



                        rows.Cells[dataGridView2.Columns["wsaleamt"].Index].Value = Math.Round(add1, MidpointRounding.AwayFromZero);


                    }

                    // Column 8 derives wsaleperc from wsaleamt the same floored way as column 6,
                    // e.g. purchase 250 and wholesale 280 give 12; a blank wholesale amount falls
                    // back to the purchase amount and gives 0.
                    if (e.ColumnIndex == 8)
                    {
                        decimal tblPur = Convert.ToDecimal(rows.Cells[dataGridView2.Columns["tblPurAmount"].Index].Value);
                        string salesamt1 = "0";
                        if (rows.Cells[dataGridView2.Columns["wsaleamt"].Index].Value == null)
                        {
                            salesamt1 = Convert.ToString(tblPur);
                        }
                        else
                        {
                            salesamt1 = rows.Cells[dataGridView2.Columns["wsaleamt"].Index].Value.ToString();

                        }

                        decimal salesamount = Convert.ToDecimal(salesamt1);
                        decimal sub1 = Convert.ToDecimal(salesamt1) - tblPur;
                        decimal mul1 = (sub1 * 100) / tblPur;
                        rows.Cells[dataGridView2.Columns["wsaleperc"].Index].Value = Math.Floor(mul1);

                    }


                }
            }


            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// gridsignal "no" appends a new line to dataGridView1 and stages each variant row in
        /// TempQty_tbl; any other value overwrites the line at indexRow and updates matching
        /// StockMng_tbl rows. Both modes need the same six inputs, then rebuild totals and clear
        /// the entry fields. An exception anywhere is shown, and whatever was written before it
        /// stays in place.
        /// </summary>
        private void Add_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridsignal == "no")
                {
                    // Any of the six required fields left empty blocks the add with a warning;
                    // HSN, brand, gender and sales amount may be blank.
                    if (ProductName_combo.Text == "" || Quantity_txt.Text == "" || Amount_txt.Text == "" || PerAmount_txt.Text == "" || Category_Combo.Text == "" || Name_txt.Text == "")
                    {
                        MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                    {
                        int n = dataGridView1.Rows.Add();

                        dataGridView1.Rows[n].Cells["Cat"].Value = Category_Combo.Text;
                        dataGridView1.Rows[n].Cells["prodname"].Value = ProductName_combo.Text;
                        dataGridView1.Rows[n].Cells["quantity"].Value = Quantity_txt.Text;
                        dataGridView1.Rows[n].Cells["amount"].Value = Amount_txt.Text;
                        dataGridView1.Rows[n].Cells["puramount"].Value = PerAmount_txt.Text;
                        dataGridView1.Rows[n].Cells["salesamount"].Value = SalesAmount_txt.Text;
                        // sno is a form-level counter advanced once per added line; the same
                        // number tags the new dataGridView1 row and every TempQty_tbl row inserted
                        // for it, tying staged quantities to their line.
                        sno = sno + 1;
                        dataGridView1.Rows[n].Cells["Sno1"].Value = sno;
                        dataGridView1.Rows[n].Cells["product"].Value = Name_txt.Text;
                        dataGridView1.Rows[n].Cells["hsn"].Value = HSN_txt.Text;
                        dataGridView1.Rows[n].Cells["brand"].Value = Brand_combo.Text;

                        // The add path stores the literal string "null" as the id, whereas the
                        // edit path writes idno into cell 7.
                        dataGridView1.Rows[n].Cells["id"].Value = "null";
                       
                        dataGridView1.Rows[n].Cells["gen"].Value = Gender_txt.Text;



                        // Each variant row is read by column position. Cells 1, 2, 3, 10 and 12
                        // are converted without a null check, so an empty one throws after the
                        // dataGridView1 row has been added; the other cells default to "0" when
                        // null.
                        foreach (DataGridViewRow rows in dataGridView2.Rows)
                        {

                            string dell = rows.Cells[1].Value.ToString();
                            string cat = rows.Cells[2].Value.ToString();
                            string prodname = rows.Cells[3].Value.ToString();
                            string prodid = rows.Cells[10].Value.ToString();
                            string salesamount1 = rows.Cells[12].Value.ToString();
                            string salespercentage = "";
                            string mrp = "";
                            string wsaleperc = "";
                            if (rows.Cells[6].Value == null)
                            {
                                salespercentage = "0";
                            }
                            else
                            {
                                salespercentage = rows.Cells[6].Value.ToString();
                            }
                            if (rows.Cells[13].Value == null)
                            {
                                mrp = "0";
                            }
                            else
                            {
                                mrp = rows.Cells[13].Value.ToString();
                            }
                            if (rows.Cells[9].Value == null)
                            {
                                wsaleperc = "0";
                            }
                            else
                            {
                                wsaleperc = rows.Cells[9].Value.ToString();
                            }
                            string salesamount = "";
                            if (rows.Cells[5].Value == null)
                            {
                                salesamount = "0";
                            }
                            else
                            {
                                salesamount = rows.Cells[5].Value.ToString();
                            }
                            string pq = "";
                            if (rows.Cells[4].Value == null)
                            {
                                pq = "0";
                            }
                            else
                            {
                                pq = rows.Cells[4].Value.ToString();
                            }
                            string amt = "";
                            if (rows.Cells[7].Value == null)
                            {
                                amt = "0";
                            }
                            else
                            {
                                amt = rows.Cells[7].Value.ToString();
                            }
                            string wsaleamt = "";
                            if (rows.Cells[8].Value == null)
                            {
                                wsaleamt = "0";
                            }
                            else
                            {
                                wsaleamt = rows.Cells[8].Value.ToString();
                            }
                            // Rows with no quantity or a quantity of "0" are skipped, so only
                            // variants with a quantity entered are staged.
                            if (pq == "" || pq == "0")
                            {

                            }
                            else
                            {
                                // The insert names no columns, so its 16 values must follow the
                                // table's column order. Amount and per-unit amount come from the
                                // line's text boxes rather than the variant row, and System_txt
                                // tags each staged row.
                                string q1 = "insert into TempQty_tbl values(@dell,@cat,@prodname,@pq,@amount,@peramount,@salesperc,@salesamount,@sno,@wsaleperc,@prodid,@system,@amt,@wsaleamt,@salesamount1,@mrp)";
                                SqlCommand cmd = new SqlCommand(q1, DataBase.con);
                                cmd.Parameters.AddWithValue("@dell", dell);
                                cmd.Parameters.AddWithValue("@cat", cat);
                                cmd.Parameters.AddWithValue("@prodname", prodname);
                                cmd.Parameters.AddWithValue("@pq", pq);
                                cmd.Parameters.AddWithValue("@amount", Amount_txt.Text);
                                cmd.Parameters.AddWithValue("@peramount", PerAmount_txt.Text);
                                cmd.Parameters.AddWithValue("@salesperc", salespercentage);
                                cmd.Parameters.AddWithValue("@salesamount", salesamount);
                                cmd.Parameters.AddWithValue("@sno", sno);
                                cmd.Parameters.AddWithValue("@wsaleperc", wsaleperc);
                                cmd.Parameters.AddWithValue("@prodid", prodid);
                                cmd.Parameters.AddWithValue("@system", System_txt.Text);
                                cmd.Parameters.AddWithValue("@amt", amt);
                                cmd.Parameters.AddWithValue("@wsaleamt", wsaleamt);
                                cmd.Parameters.AddWithValue("@salesamount1", salesamount1);
                                cmd.Parameters.AddWithValue("@mrp", mrp);
                                cmd.ExecuteNonQuery();
                               
                                // Sums only staged rows carrying the same System_txt value; the
                                // grid-based recount below overwrites this TotalQty_txt value
                                // before the handler ends.
                                string ann = "select sum(qty) from TempQty_tbl where system=@system";
                                SqlCommand cmd1 = new SqlCommand(ann, DataBase.con);
                                cmd1.Parameters.AddWithValue("@system", System_txt.Text);
                                SqlDataReader dr = cmd1.ExecuteReader();
                                if (dr.Read())
                                {
                                    TotalQty_txt.Text = dr[0].ToString();

                                }
                            }


                        }
                        // Emptying the variant grid after staging readies it for the next line.
                        dataGridView2.Rows.Clear();

                        if (TotalAmount_txt.Text == "")
                        {
                            TotalAmount_txt.Text = "0";
                        }


                        // Totals are rebuilt from every dataGridView1 row rather than adjusted, so
                        // each add reflects every row's current value; the amount total is also
                        // kept in getnet.
                        decimal myDecimals = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            myDecimals = myDecimals + Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);

                        }
                        string a = myDecimals.ToString();
                        decimal toats = Convert.ToDecimal(a);
                        getnet = Convert.ToDecimal(toats);
                        TotalAmount_txt.Text = toats.ToString("0.00");

                        decimal myDecimals1 = 0;
                        for (int j = 0; j < dataGridView1.Rows.Count; j++)
                        {
                            // Column 2 is summed as the quantity; lines of 3 and 5 show "8".
                            myDecimals1 = myDecimals1 + Convert.ToDecimal(dataGridView1.Rows[j].Cells[2].Value);

                        }
                        string b = myDecimals1.ToString();
                        decimal c = Convert.ToDecimal(b);
                        TotalQty_txt.Text = c.ToString("0");


                        int d = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = d.ToString();

                        // Order matters: disperc needs the new TotalAmount_txt, the VAT handler
                        // runs after it, and Total_txt is read only once both have run.
                        disperc();


                        Vat_txt_SelectedIndexChanged(sender, e);
                        // A blank round-off counts as 0 so the conversion succeeds; e.g. Total_txt
                        // 1249.60 with round-off 0.40 gives a final amount of 1250.00.
                        if (RounOff_txt.Text == "")
                        {
                            RounOff_txt.Text = "0";
                        }


                   


                        decimal num1 = Convert.ToDecimal(Total_txt.Text) + Convert.ToDecimal(RounOff_txt.Text);
                        FinalAmount_txt.Text = num1.ToString("0.00");

                        // The entered name is added to Product_tbl only when no row with that
                        // product exists, so repeated adds do not duplicate it.
                        string query = "select * from Product_tbl where product=@product";
                        SqlCommand cmdp = new SqlCommand(query, DataBase.con);
                        cmdp.Parameters.AddWithValue("@product", Name_txt.Text);
                        SqlDataReader cr1 = cmdp.ExecuteReader();
                        if (cr1.Read())
                        {

                        }
                        else
                        {
                            string ins = "insert into Product_tbl values(@product)";
                            SqlCommand cmd2 = new SqlCommand(ins, DataBase.con);
                            cmd2.Parameters.AddWithValue("@product", Name_txt.Text);
                            cmd2.ExecuteNonQuery();
                        }


                        // Resets the entry fields for the next line; the second Focus call wins,
                        // leaving the cursor in Brand_combo.
                        ProductName_combo.Text = null;
                        Quantity_txt.Text = "";
                        Brand_combo.Text = "";
                        Amount_txt.Text = "";
                        PerAmount_txt.Text = "";
                        SalesAmount_txt.Text = "";
                        PerAmount_txt.Text = "";
                        Category_Combo.Text = null;
                        ProductName_combo.SelectedText = null;
                        Name_txt.Text = "";
                        ProductName_combo.Focus();
                        Brand_combo.Focus();
                        Gender_txt.Text = "";
                    }

                }
                else
                {
                    if (ProductName_combo.Text == "" || Quantity_txt.Text == "" || Amount_txt.Text == "" || PerAmount_txt.Text == "" || Category_Combo.Text == "" || Name_txt.Text == "")
                    {
                        MessageBox.Show("Kindly check your product details...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                    {
                        // Edit mode writes back into the row at indexRow by column position;
                        // gridsignal returns to "no" so the next click adds a new line.
                        DataGridViewRow newDataRow = dataGridView1.Rows[indexRow];
                        gridsignal = "no";
                        newDataRow.Cells[0].Value = ProductName_combo.Text;
                        newDataRow.Cells[1].Value = Category_Combo.Text;
                        newDataRow.Cells[2].Value = Quantity_txt.Text;
                        newDataRow.Cells[3].Value = Amount_txt.Text;
                        newDataRow.Cells[4].Value = PerAmount_txt.Text;
                        newDataRow.Cells[5].Value = SalesAmount_txt.Text;
                      
                        newDataRow.Cells[7].Value = idno;

                        // Cells 1, 2, 3, 8 and 13, and the prodid, wsaleperc and wsaleamt cells,
                        // are read without null checks, so an empty one throws and the remaining
                        // rows are not saved.
                        foreach (DataGridViewRow rows in dataGridView2.Rows)
                        {

                            string dell = rows.Cells[1].Value.ToString();
                            string cat = rows.Cells[2].Value.ToString();
                            string prodname = rows.Cells[3].Value.ToString();
                            string prodid = rows.Cells[8].Value.ToString();
                            string prodids = rows.Cells["prodid"].Value.ToString();
                            string wsaleperc = rows.Cells["wsaleperc"].Value.ToString();
                            string wsaleamt = rows.Cells["wsaleamt"].Value.ToString();

                            string salespercentage = "";
                            string mrp = "";
                            string amt = "";
                            if (rows.Cells[6].Value == null)
                            {
                                salespercentage = "0";
                            }
                            else
                            {
                                salespercentage = rows.Cells[6].Value.ToString();
                            }

                            if (rows.Cells[13].Value == null)
                            {
                                mrp = "0";
                            }
                            else
                            {
                                mrp = rows.Cells[13].Value.ToString();
                            }

                            if (rows.Cells[7].Value == null)
                            {
                                amt = "0";
                            }
                            else
                            {
                                amt = rows.Cells[7].Value.ToString();
                            }

                            string salesamount = "";
                            if (rows.Cells[5].Value == null)
                            {
                                salesamount = "0";
                            }
                            else
                            {
                                salesamount = rows.Cells[5].Value.ToString();
                            }

                            string pq = "";
                            if (rows.Cells[4].Value == null)
                            {
                                pq = "0";
                            }
                            else
                            {
                                pq = rows.Cells[4].Value.ToString();
                            }

                            // Null quantities have already become "0", so unlike add mode a row
                            // with quantity 0 still reaches the stock update.
                            if (pq == "")
                            {

                            }
                            else
                            {

                                // Only a stock row not marked Deleted is used. The part of the
                                // earlier purchase no longer in stock is purqty minus curstock,
                                // and the new current stock is the edited quantity minus that;
                                // e.g. purqty 10, curstock 6 and a new quantity 12 give 4 gone and
                                // curstock 8. When no row matches, res keeps the value it last
                                // held.
                                string v = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                                SqlCommand cmd2 = new SqlCommand(v, DataBase.con);
                                cmd2.Parameters.AddWithValue("@prodid", prodids);
                                SqlDataReader dr = cmd2.ExecuteReader();
                                if (dr.Read())
                                {
                                    string curstok = dr["curstock"].ToString();
                                    string purqty = dr["purqty"].ToString();

                                    double containt = Convert.ToDouble(purqty) - Convert.ToDouble(curstok);

                                    res = Convert.ToDouble(pq) - Convert.ToDouble(containt);

                                }


                                mrp = rows.Cells[13].Value.ToString();
                                mrp = rows.Cells[13].Value.ToString();

                                // The update must match recno (from SerialNo_txt), product name,
                                // category, per-unit purchase amount and product id together; if
                                // any one differs, no stock row changes and no error is raised.
                                string ts = "update stockmng_tbl set purqty=@purqty,curstock=@curstock,saleamount=@saleamount,mrpamount=@mrpamount,salesperc =@salesperc,amount=@amount,wsalesperc=@wsalesperc,wsalesamount=@wsalesamount where recno=@recno and prodname=@prodname and cat=@cat and puramount=@puramount and prodid=@prodid";
                                SqlCommand cs = new SqlCommand(ts, DataBase.con);
                                cs.Parameters.AddWithValue("@purqty", pq);
                                cs.Parameters.AddWithValue("@curstock", res);
                                cs.Parameters.AddWithValue("@saleamount", salespercentage);
                                cs.Parameters.AddWithValue("@mrpamount", mrp);
                                cs.Parameters.AddWithValue("@salesperc", salesamount);
                                cs.Parameters.AddWithValue("@amount", Amount_txt.Text);
                                cs.Parameters.AddWithValue("@wsalesperc", wsaleperc);
                                cs.Parameters.AddWithValue("@wsalesamount", wsaleamt);
                                cs.Parameters.AddWithValue("@recno", SerialNo_txt.Text);
                                cs.Parameters.AddWithValue("@prodname", dell);
                                cs.Parameters.AddWithValue("@cat", cat);
                                cs.Parameters.AddWithValue("@puramount", PerAmount_txt.Text);
                                cs.Parameters.AddWithValue("@prodid", prodids);
                                cs.ExecuteNonQuery();

                                // TotalQty_txt gets the summed purchase quantity for this recno;
                                // the grid recount below replaces it.
                                string sss = "select sum(purqty) from Stockmng_tbl where recno=@recno";
                                SqlCommand cc = new SqlCommand(sss, DataBase.con);
                                cc.Parameters.AddWithValue("@recno", SerialNo_txt.Text);
                                SqlDataReader dr3 = cc.ExecuteReader();

                                while (dr3.Read())

                                {
                                    TotalQty_txt.Text = dr3[0].ToString();
                                }
                            }

                        }
                        dataGridView2.Rows.Clear();

                        if (TotalAmount_txt.Text == "")
                        {
                            TotalAmount_txt.Text = "0";
                        }


                        // In edit mode the amount is read from column 3, and both TotalAmount_txt
                        // and Total_txt receive the total before discount and VAT.
                        decimal myDecimals = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            myDecimals = myDecimals + Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);

                        }
                        string a = myDecimals.ToString();
                        decimal toats = Convert.ToDecimal(a);
                        TotalAmount_txt.Text = toats.ToString("0.00");
                        Total_txt.Text = toats.ToString("0.00");


                        decimal myDecimals1 = 0;
                        for (int j = 0; j < dataGridView1.Rows.Count; j++)
                        {
                            myDecimals1 = myDecimals1 + Convert.ToDecimal(dataGridView1.Rows[j].Cells[2].Value);

                        }
                        string b = myDecimals1.ToString();
                        decimal c = Convert.ToDecimal(b);
                        TotalQty_txt.Text = c.ToString("0");


                        int d = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = d.ToString();

                        disperc();


                        Vat_txt_SelectedIndexChanged(sender, e);
                        if (RounOff_txt.Text == "")
                        {
                            RounOff_txt.Text = "0";
                        }



                        decimal round = Convert.ToDecimal(Total_txt.Text) + Convert.ToDecimal(RounOff_txt.Text);
                        FinalAmount_txt.Text = round.ToString("0.00");

                        ProductName_combo.Text = null;
                        Quantity_txt.Text = "";
                        Brand_combo.Text = "";
                        Amount_txt.Text = "";
                        PerAmount_txt.Text = "";
                        SalesAmount_txt.Text = "";
                        PerAmount_txt.Text = "";
                        Category_Combo.Text = null;
                        ProductName_combo.SelectedText = null;
                        Name_txt.Text = "";
                        ProductName_combo.Focus();
                        Brand_combo.Focus();
                    }




                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Applies the discount percentage to TotalAmount_txt, e.g. a total of 1500 at 10% sets
        /// Discount_txt to 150.00 and FinalAmount_txt to 1350. Changing Discount_txt's text also
        /// raises Discount_txt_TextChanged, which recomputes the final amount from the discount. A
        /// blank percentage becomes 0, and focus moves to Discount_txt so an amount can be typed
        /// instead.
        /// </summary>
        private void disperc()
        {
            if (DisPerc_txt.Text != "")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0";

                }
                // TotalAmount_txt and DisPerc_txt must both hold numbers; otherwise the conversion
                // throws to the caller, whose catch shows the message.
                decimal totaldiscount = Convert.ToDecimal(TotalAmount_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                decimal totaldiscount1 = totaldiscount / 100;
                decimal totalamount = Convert.ToDecimal(TotalAmount_txt.Text) - totaldiscount1;
                Discount_txt.Text = totaldiscount1.ToString("0.00");
                FinalAmount_txt.Text = totalamount.ToString();
                // For the "NonGst" method the VAT rate is forced to 0 before focus moves to
                // Vat_txt.
                if (GstMethod_txt.Text == "NonGst")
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


        /// <summary>
        /// Enter in the percentage box applies the discount; other keys are ignored here.
        /// </summary>
        private void DisPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                   

                    disperc();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the form to an empty, add-mode state; gridsignal is reset to "no" so the next
        /// Add appends a line. Vat_txt is assigned twice and ends blank.
        /// </summary>
        private void Clear_btn_Click(object sender, EventArgs e)
        {
            InvoiceNo_txt.Text = "";
            AgentName_combo.Text = null;
            dataGridView1.Rows.Clear();
            NoOfItems_txt.Text = "";
            ProductName_combo.Text = null;
            Category_Combo.Text = null;
            PerAmount_txt.Text = "";
            Quantity_txt.Text = "";
            Amount_txt.Text = "";
            TotalQty_txt.Text = "";
            Vat_txt.Text = "0";
            GstMethod_txt.Text = "";
            Brand_combo.Text = "";
            SerialNo_txt.Text = "";
            DisPerc_txt.Text = "";
            Discount_txt.Text = "0";
            Vat_txt.Text = "";
            Taxable_txt.Text = "";
            TotalAmount_txt.Text = "";

            FinalAmount_txt.Text = "";


            PayType_txt.Text = "";
            RounOff_txt.Text = "";
            Gender_txt.Text = "";
            gridsignal = "no";
            SerialNo_txt.Focus();

        }

        /// <summary>
        /// Keeps the final amount and the discount percentage in line with a discount amount,
        /// whether typed or set by disperc; a blank discount counts as 0.
        /// </summary>
        private void Discount_txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal decimalDiscount;

                if (Discount_txt.Text == "")
                {
                    decimalDiscount = 0;
                }
                else
                {
                    decimalDiscount = Convert.ToDecimal(Discount_txt.Text);
                }

                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }

                // FinalAmount_txt is blanked and then set to "0", so with a zero discount it still
                // holds "0" when the VAT handler runs.
                FinalAmount_txt.Text = "";

                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }


                decimal decimalDiscount1 = decimalDiscount;

                if (decimalDiscount1 != 0)
                {
                  
                    // E.g. a total of 1200 and a discount of 100 give a final amount of 1100 and a
                    // percentage of 8.33, shown as "8". A total of 0 with a nonzero discount
                    // throws on the division and shows a message.
                    decimal a = Convert.ToDecimal(TotalAmount_txt.Text) - decimalDiscount;
                    FinalAmount_txt.Text = a.ToString();

                    decimal de = Convert.ToDecimal(decimalDiscount) * 100 / Convert.ToDecimal(TotalAmount_txt.Text);
                    // The percentage is written back only while Discount_txt has focus, so a
                    // change driven by disperc leaves the typed percentage as entered.
                    if (Discount_txt.Focused)
                    {
                        DisPerc_txt.Text = de.ToString("0");
                    }

                }

                // VAT is recalculated after every discount change, including a change to zero.
                Vat_txt_SelectedIndexChanged(sender, e);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Vat_txt_KeyDown(object sender, KeyEventArgs e)
        {
           
        }
    }
}
