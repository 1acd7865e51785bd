/*
 * Loads a saved sales bill into this form and lets products be keyed in against it.
 * Search_btn_Click finds the bill header by the picker's date and the typed bill number. It then
 * fills the customer, loyalty and header fields, the item grid from SalesDetails_tbl and the
 * payment grid from SalesPayment_tbl, and recomputes the totals from those grids. Id_txt_KeyDown
 * looks up a product on Enter, picks its price by the bill's sale type, then runs
 * Quantity_txt_KeyDown, the discount key handlers and Add_btn_Click in turn. Every query runs on
 * the shared DataBase.con connection, and the handlers share class fields such as serialno, strid,
 * cat, Size1, mrpamount and gettot.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        /// <summary>
        /// Handles the search button. The bill is keyed by the picker's day plus the bill-number
        /// text, and every query below reuses both, so the header, item and payment rows must share
        /// the same dt and number. Any exception, such as unparsable date text, a non-numeric
        /// amount or a database error, ends the search in the catch. Fields already filled before
        /// the failure keep their new values.
        /// </summary>
        private void Search_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a completely empty box is rejected; text of spaces still goes on to the
                // query.
                if (BillNo_txt.Text == "")
                {
                    MessageBox.Show("Kindly enter billno..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Only a header whose status is 'Process' matches, so a bill with any other
                    // status falls to the "check your details" warning even when its number and
                    // date are right.
                    string str = "select * from salesround_tbl where dt=@dt and serialno=@serialno and status='Process'";
                    SqlCommand cmd = new SqlCommand(str, DataBase.con);
                    // The picker text is parsed and written back as yyyy-MM-dd, so only the
                    // calendar day is sent and any time of day is dropped.
                    cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@serialno", BillNo_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        CustomerName1_txt.Text = dr["cusname"].ToString();
                        CustomerCard_txt.Text = dr["cuscard"].ToString();
                        Contact_txt.Text = dr["Contact"].ToString();
                        // Stores the serial number as read from the row into the class field,
                        // rather than the typed text.
                        serialno = dr["serialno"].ToString();
                        String str7 = "select * from CustomerDetails_tbl where CusId =@cusid";
                        SqlCommand cmd7 = new SqlCommand(str7, DataBase.con);
                        // The customer card text read just above is used as the CusId key.
                        cmd7.Parameters.AddWithValue("@cusid", CustomerCard_txt.Text);
                        SqlDataReader dr7 = cmd7.ExecuteReader();
                        if (dr7.Read())
                        {
                            // label25 shows the customer's point balance. The visit count below is
                            // only queried when a customer row exists, so an unknown card leaves
                            // label19 unchanged.
                            label25.Text = dr7["point"].ToString();

                            // Counts every SalesRound_tbl row with this contact, across all dates
                            // and statuses.
                            String str8 = "select count(contact) from SalesRound_tbl where contact=@contact ";
                            SqlCommand cmd8 = new SqlCommand(str8, DataBase.con);
                            cmd8.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            SqlDataReader dr8 = cmd8.ExecuteReader();
                            if (dr8.Read())
                            {
                                label19.Text = dr8[0].ToString();
                            }
                            dataGridView2.Visible = false;

                        }

                        
                        // Cleared first so that a second search replaces the previous bill's rows
                        // instead of appending to them.
                        dataGridView1.Rows.Clear();
                        // This second header read has no status filter; it picks up the same bill
                        // by number and date to fill the totals.
                        String str1 = "select * from SalesRound_tbl where serialno=@serialno and dt=@dt";
                        SqlCommand cmd1 = new SqlCommand(str1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@serialno", BillNo_txt.Text);
                        cmd1.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        if (dr1.Read())
                        {
                            NoOfItems_txt.Text = dr1["itemcount"].ToString();
                            Salestype_txt.Text = dr1["billstatus"].ToString();
                            Discount_txt.Text = dr1["discount"].ToString();
                            FinalDis_txt.Text = dr1["disperc"].ToString();
                            NetAmount_txt.Text = dr1["amount"].ToString();
                            RedeemDis_txt.Text = dr1["redeem"].ToString();
                            RountOf_txt.Text = dr1["roundoff"].ToString();
                            TotalAmount_txt.Text = dr1["final"].ToString();
                            String amt = dr1["final"].ToString();
                            // final is also written to Subatotal_txt with two decimals, but the
                            // end of this method overwrites Subatotal_txt with a sum taken from
                            // the item grid.
                            Subatotal_txt.Text = Convert.ToDecimal(amt).ToString("0.00");
                            Totcgst_txt.Text = dr1["totcgst"].ToString();
                            Totsgst_txt.Text = dr1["totsgst"].ToString();
                            Tottaxable_txt.Text = dr1["taxable"].ToString();
                            String tax = dr1["taxable"].ToString();
                            FinalTaxableAmt_txt.Text = Convert.ToDecimal(tax).ToString("0.00");
                            String amt1 = dr1["amount"].ToString();
                            // amount is shown raw in NetAmount_txt and also with two decimals
                            // here, for example 1250.5 becomes "1250.50".
                            TotFinal_txt.Text = Convert.ToDecimal(amt1).ToString("0.00");
                            gstmetho_txt.Text = dr1["gstmethod"].ToString();
                            PayType_combo.Text = dr1["paytype"].ToString();
                        }
                        string str2 = "select * from SalesDetails_tbl where serialno=@serialno and dt=@dt";
                        SqlCommand cmd2 = new SqlCommand(str2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@serialno", BillNo_txt.Text);
                        cmd2.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        // Adds one item-grid row per detail line, copying the database columns
                        // into the named grid cells.
                        while (dr2.Read())
                        {
                            String dtt = dr2["purdt"].ToString();
                            int n = dataGridView1.Rows.Add();
                            dataGridView1.Rows[n].Cells["empid"].Value = dr2["employeeid"].ToString();
                            dataGridView1.Rows[n].Cells["prodno"].Value = dr2["prodno"].ToString();
                            String pno = dataGridView1.Rows[n].Cells["prodno"].Value.ToString();
                            // purdt must parse as a date, or the catch ends the whole search. Its
                            // two-digit year and month go into the class fields year and month,
                            // then are joined with the product number.
                            DateTime d = Convert.ToDateTime(dtt);
                            year = d.ToString("yy");
                            month = d.ToString("MM");
                            String prodnoo = year + month + pno;

                            dataGridView1.Rows[n].Cells["prodno"].Value = dr2["prodno"].ToString();
                            dataGridView1.Rows[n].Cells["prodname"].Value = dr2["prodname"].ToString();
                            String prodname = dataGridView1.Rows[n].Cells["prodname"].Value.ToString();
                            // Keeps the text after the first hyphen, so "KD-SHIRT" shows as
                            // "SHIRT". A name with no hyphen stays whole, because IndexOf returns
                            // -1 and Substring(0) is the full string.
                            string prodname1 = prodname.Substring(prodname.IndexOf('-') + 1);
                            dataGridView1.Rows[n].Cells["prodname"].Value = prodname1.ToString();
                            dataGridView1.Rows[n].Cells["Price"].Value = dr2["unitprc"].ToString();
                            dataGridView1.Rows[n].Cells["qty"].Value = dr2["qty"].ToString();
                            dataGridView1.Rows[n].Cells["amount"].Value = dr2["amount"].ToString();
                            dataGridView1.Rows[n].Cells["mrpamount"].Value = dr2["mrpamount"].ToString();
                            dataGridView1.Rows[n].Cells["id"].Value = dr2["id"].ToString();
                            dataGridView1.Rows[n].Cells["dis"].Value = dr2["dis"].ToString();
                            dataGridView1.Rows[n].Cells["disperc"].Value = dr2["disperc"].ToString();
                            dataGridView1.Rows[n].Cells["prevamount"].Value = dr2["prevamount"].ToString();
                            // The grid's gst column is filled from the database's vat column.
                            dataGridView1.Rows[n].Cells["gst"].Value = dr2["vat"].ToString();
                            dataGridView1.Rows[n].Cells["cgst"].Value = dr2["cgst"].ToString();
                            dataGridView1.Rows[n].Cells["sgst"].Value = dr2["sgst"].ToString();
                            dataGridView1.Rows[n].Cells["taxable"].Value = dr2["taxable"].ToString();
                            dataGridView1.Rows[n].Cells["finalamt"].Value = dr2["final"].ToString();
                            dataGridView1.Rows[n].Cells["hsn"].Value = dr2["hsn"].ToString();
                            dataGridView1.Rows[n].Cells["brand"].Value = dr2["brand"].ToString();
                            dataGridView1.Rows[n].Cells["size"].Value = dr2["size"].ToString();
                            dataGridView1.Rows[n].Cells["genderr"].Value = dr2["gender"].ToString();
                            dataGridView1.Rows[n].Cells["offerdisc"].Value = dr2["offerdis"].ToString();
                            dataGridView1.Rows[n].Cells["offerdiscperc"].Value = dr2["offerdisperc"].ToString();
                        }
                        // The payment grid is addressed by position: 0 holds the pay type, 1 the
                        // amount and 2 the row id.
                        guna2DataGridView2.Rows.Clear();
                        String str3 = "select * from SalesPayment_tbl where Billno=@billno and dt =@dt";
                        SqlCommand cmd3 = new SqlCommand(str3, DataBase.con);
                        cmd3.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                        cmd3.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        SqlDataReader dr3 = cmd3.ExecuteReader();
                        while (dr3.Read())
                        {
                            int n = guna2DataGridView2.Rows.Add();
                            guna2DataGridView2.Rows[n].Cells[0].Value = dr3["Paytype"].ToString();
                            guna2DataGridView2.Rows[n].Cells[1].Value = dr3["Amount"].ToString();
                            guna2DataGridView2.Rows[n].Cells[2].Value = dr3["id"].ToString();

                        }
                        // The pay type combo is made visible only for "Other", and other values
                        // leave its visibility unchanged.
                        if (PayType_combo.Text == "Other")
                        {
                            PayType_combo.Visible = true;
                        }
                        else
                        {
                        }

                        // Hides the id column; the value stays in the cells.
                        guna2DataGridView2.Columns[2].Visible = false;
                        // Sums the amount column of the payment rows, so payments of 500 and 250.5
                        // show "750.50". Converting to a string and back leaves the value
                        // unchanged.
                        decimal highest = 0;
                        for (int i = 0; i < guna2DataGridView2.Rows.Count; i++)
                        {
                            highest += Convert.ToDecimal(guna2DataGridView2.Rows[i].Cells[1].Value);
                        }
                        string salarys = highest.ToString();
                        decimal val = Convert.ToDecimal(salarys);
                        OtherTotalAmount_txt.Text = val.ToString("0.00");
                        decimal amt11 = 0;
                        // Sums the cell at index 4 of each item row into TotQty_txt. Positions
                        // follow the grid's column order, so reordering the columns changes what
                        // is summed here and in the loops below.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            amt11 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                        }
                        string amtt = amt11.ToString();
                        decimal qtyval = Convert.ToDecimal(amtt);
                        TotQty_txt.Text = qtyval.ToString("0.00");


                        dataGridView2.Visible = false;
                        // Sums column index 5 of the item rows. This becomes the subtotal unless
                        // the GST method is "Excluding".
                        decimal amt2 = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            amt2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        string amtt1 = amt2.ToString();
                        decimal netamt = Convert.ToDecimal(amtt1);


                        // Sums column index 12 of the item rows, which is used as the subtotal for
                        // the "Excluding" GST method.
                        decimal amt3 = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            amt3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        string amtt2 = amt3.ToString();
                        decimal netamt11 = Convert.ToDecimal(amtt2);

                        // The choice depends on the class field gstmethod, not on the gstmetho_txt
                        // box filled above.
                        if (gstmethod == "Excluding")
                        {
                            Subatotal_txt.Text = netamt11.ToString("0.00");
                        }
                        else
                        {
                            Subatotal_txt.Text = netamt.ToString("0.00");
                        }

                    }
                    else
                    {
                        MessageBox.Show("Kindly check your details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The sale type is locked after any search that passes the empty check,
                    // including one that finds no bill; Clear_btn_Click unlocks it.
                    Salestype_txt.Enabled = false;
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Key handler for the product-id box. F2, Escape and Return compare KeyData, so they only
        /// fire with no modifier held. F1 and F3 compare KeyCode, so they also fire with Shift,
        /// Ctrl or Alt.
        /// </summary>
        private void Id_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                Discount_txt.Focus();
            }
            if (e.KeyData == Keys.F2)
            {
                FinalDis_txt.Focus();
            }
            if (e.KeyCode == Keys.F3)
            {
                PaidAmount_txt.Focus();
            }
            
            // Escape clears the five entry boxes only; brand, gender, VAT and HSN keep their last
            // values.
            if (e.KeyData == Keys.Escape)
            {
                Id_txt.Text = "";
                Product_txt.Text = "";
                Price_txt.Text = "";
                Quantity_txt.Text = "";
                Amount_txt.Text = "";
            }
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    if (Id_txt.Text == "")
                    {
                        MessageBox.Show("Kindly enter productid...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        string idd = Id_txt.Text;
                        // The typed id is kept in the class field strid, which is also the query
                        // parameter.
                        strid = idd;
                        String hsn1 = "";
                        // Stock rows marked 'Deleted' are skipped, so a deleted product reports
                        // "not available".
                        String str = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                        SqlCommand cmd = new SqlCommand(str, DataBase.con);
                        cmd.Parameters.AddWithValue("@prodid", strid);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            // curstock must parse as a decimal, or the catch shows the conversion
                            // error and nothing below runs.
                            String str2 = dr["curstock"].ToString();
                            decimal count = Convert.ToDecimal(str2);
                            Product_txt.Text = dr["prodname"].ToString();

                            // Price starts at saleamount. A "Wholesale" bill replaces it with
                            // wsalesamount. gettot is only updated for "Wholesale" or "Retail" and
                            // otherwise keeps its previous value.
                            Price_txt.Text = dr["saleamount"].ToString();
                            brand_combo.Text = dr["brand"].ToString();
                            cat = dr["cat"].ToString();
                            Gender_txt.Text = dr["gender"].ToString();
                            Vat_txt.Text = dr["vat"].ToString();
                            hsn1 = dr["hsn"].ToString();
                            Size1 = dr["type"].ToString();
                            mrpamount = dr["mrpamount"].ToString();
                            
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                Price_txt.Text = dr["wsalesamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);
                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                Price_txt.Text = dr["saleamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);
                            }
                            // A stock row without an HSN falls back to ProductName_tbl by product
                            // name. If neither table has one, Hsn_txt keeps its earlier text.
                            if (hsn1 == "")
                            {
                                string str1 = "select * from ProductName_tbl where prodname=@prodname";
                                SqlCommand cmd1 = new SqlCommand(str1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@prodname", Product_txt.Text);
                                SqlDataReader dr1 = cmd1.ExecuteReader();
                                if (dr1.Read())
                                {
                                    hsn1 = dr1["hsn"].ToString();
                                    Hsn_txt.Text = hsn1;
                                }
                            }
                            else
                            {
                                Hsn_txt.Text = dr["hsn"].ToString();
                            }
                            // "BLOUSE" only sets the quantity to 1 and stops. For any other
                            // product, the same Return key event is passed on, so each called
                            // handler runs its Enter branch. With the quantity box still empty,
                            // the amount works out to 0.00 before Add_btn_Click runs.
                            if (Product_txt.Text == "BLOUSE")
                            {
                                Quantity_txt.Text = "1";
                            }
                            else
                            {
                                Quantity_txt.Focus();
                                Quantity_txt_KeyDown(sender, e);
                                DisPerc_txt_KeyDown(sender, e);
                                DisAmt_txt_KeyDown(sender, e);
                                Add_btn_Click(sender, e);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Kindly check your productid,This productid is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            if (e.KeyCode == Keys.F4)
            {
              
            }
        }

        /// <summary>
        /// Acts only on Enter. Text longer than four characters, such as "12345", is ignored with
        /// no message. Only the exact text "0" is refused, so "00" or "0.0" passes.
        /// </summary>
        private void Quantity_txt_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (!(Quantity_txt.Text.Length > 4))
                {
                    if (Quantity_txt.Text == "0")
                    {
                        MessageBox.Show("Kindly enter quantity greater than 0..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {



                        string per = "";
                        // Row 1 of Permissions_tbl is read by column position. The stock check
                        // runs only when its second column is exactly "true", and that comparison
                        // is case-sensitive.
                        string str3 = "select * from Permissions_tbl where id=1";
                        SqlCommand cmd3 = new SqlCommand(str3, DataBase.con);
                        SqlDataReader dr3 = cmd3.ExecuteReader();
                        if (dr3.Read())
                        {
                            per = dr3[1].ToString();
                            if (per == "true")
                            {

                                try
                                {
                                    if (Product_txt.Text == "")
                                    {
                                        MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    else
                                    {
                                        // Stock is checked against ProductInfo_tbl by product
                                        // name, not against the StockMng_tbl row used for the
                                        // lookup. No matching row skips the check.
                                        string str2 = "select*from ProductInfo_tbl where prodname=@prodname";
                                        SqlCommand cmd2 = new SqlCommand(str2, DataBase.con);
                                        cmd2.Parameters.AddWithValue("@prodname", Product_txt.Text);
                                        SqlDataReader dr2 = cmd2.ExecuteReader();
                                        if (dr2.Read())
                                        {
                                            if (Quantity_txt.Text == "")
                                            {
                                                Quantity_txt.Text = "0";
                                            }
                                            string item = dr2["stock"].ToString();
                                            double avlbqty = Convert.ToDouble(item);
                                            double orderqty = Convert.ToDouble(Quantity_txt.Text);
                                            // For example, a stock of 2 against an order of 3
                                            // warns and clears the quantity, so the code below
                                            // then sets the amount to "0.00".
                                            if (avlbqty < orderqty)
                                            {
                                                MessageBox.Show("Kindly add stock,The available stock - " + avlbqty + " ..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                Quantity_txt.Text = "";
                                            }
                                            else
                                            {
                                                DisPerc_txt.Focus();
                                            }

                                        }


                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                                finally
                                {
                                    
                                }
                            }
                           

                        }
                        // This runs whether the stock check ran, was skipped, or cleared the
                        // quantity.
                        if (Quantity_txt.Text == "")
                        {
                            Amount_txt.Text = "0.00";
                        }
                        else
                        {
                            // An empty price becomes "0.00", so the amount comes out as 0.00
                            // rather than failing the parse.
                            if (Price_txt.Text == "")
                            {
                                Price_txt.Text = "0.00";
                            }

                            // The amount is price times quantity, so 250.00 × 3 gives "750.00".
                            // Both values are parsed with the current culture, and non-numeric
                            // text shows a warning and stops here.
                            double price, qty;
                            if (!double.TryParse(Price_txt.Text, out price) || !double.TryParse(Quantity_txt.Text, out qty))
                            {
                                MessageBox.Show("Kindly check your price and quantity..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            double amt = price * qty;
                            Amount_txt.Text = amt.ToString("0.00");
                            
                            // Moves on to the discount-percent box once a valid amount is shown.
                            DisPerc_txt.Focus();
                        }
                        
                    }
                }
            }
            if (e.KeyCode == Keys.F4)
            {
               
            }
        }

       

        private void BalanceAmoount_txt_TextChanged(object sender, EventArgs e)
        {
            
       }
       /// <summary>
       /// Resets the bill and entry fields. Discount, final-discount, redeem and round-off boxes go
       /// back to "0" rather than empty. Only the item grid is cleared here; the payment grid keeps
       /// its rows until the next search clears it.
       /// </summary>
       private void Clear_btn_Click(object sender, EventArgs e)
       {
            BillNo_txt.Text = "";
            Id_txt.Text ="";
            Product_txt.Text = null;
            TotalAmount_txt.Text = "";
            Discount_txt.Text = "0";
            NetAmount_txt.Text = "";
            dataGridView1.Rows.Clear();
            BillNo_txt.Text = "";
            PaidAmount_txt.Text = "";
            BalanceAmoount_txt.Text = "";
            NoOfItems_txt.Text = "";
            TotQty_txt.Text ="";
            TotFinal_txt.Text = "";
            PayType_combo.Text = "";
            CustomerName1_txt.Text = "";
            CustomerCard_txt.Text = "";
            Contact_txt.Text = "";
            label19.Text = "";
            label25.Text = "";
            FinalDis_txt.Text = "0";
            RedeemDis_txt.Text = "0";
            RountOf_txt.Text = "0";
            Panel2.Visible = false;
            
            // Unlocks the sale type and sets it back to "Retail", so the next product lookup uses
            // the retail price until another bill is searched.
            Salestype_txt.Enabled = true;
            Salestype_txt.Text = "Retail";

        }
       
    }
}
