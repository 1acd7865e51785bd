/*
 * Adds one scanned or typed product to the bill grid, either as a new row or by folding it into
 * the row that already holds that product id. Both paths first need row 1 of Permissions_tbl to
 * allow it and enough non-deleted stock for strid. They then work out discount, offer and GST
 * amounts and write them into the row's cells. The new-row path prices from gettot and
 * Discount_tbl offers, while the merge path reuses the existing row's price and offer rate.
 * Afterwards every total box is rebuilt from the grid's columns and the entry boxes are cleared,
 * and any exception ends in one catch.
 */
using FontAwesome.Sharp;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        /// <summary>
        /// This handler adds the entered product to the bill, or raises the quantity of its
        /// existing line. It then refreshes the quantity, GST, taxable and amount totals, and
        /// resets the entry fields for the next scan.
        /// </summary>
        private void Add_btn_Click(object sender, EventArgs e)
        {

            // Blank discount fields are turned into "0" so the decimal parsing further down does
            // not throw on empty text.
            if (DisAmt_txt.Text == "")
            {
                // These fallbacks run before the try block, so a blank discount box becomes "0"
                // and stays so even when the click is rejected further on. The parses and cell
                // copies below then see text rather than an empty box.
                DisAmt_txt.Text = "0";
            }
            if (DisPerc_txt.Text == "")
            {
                DisPerc_txt.Text = "0";
            }
            // newrowindex is -1 whenever no half-built row from this click is in the grid. It
            // holds the new row's index only between Rows.Add and the point where the row is
            // complete, and the catch checks it before removing a row.
            int newrowindex = -1;
            try
            {
                // Product, quantity and amount must all be filled before anything is looked up.
                if ((Product_txt.Text == "") || (Quantity_txt.Text == "") || (Amount_txt.Text == ""))
                {
                    // Nothing is cleared on this warning, so the user can fill in whichever of the
                    // three boxes was empty and click again. Focus goes to the id box, where a
                    // product is entered.
                    MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Id_txt.Focus();
                }

                else
                {

                    // A blank employee id becomes "0" and is stored in column 0 of the row.
                    if (Employeeid_txt.Text == "")
                    {
                        Employeeid_txt.Text = "0";
                    }
                    // Only the exact text "0" is rejected here. Values such as "0.0" or negative
                    // numbers pass this check.
                    if (Quantity_txt.Text == "0")
                    {
                        MessageBox.Show("Kindly check your quantity,Quantity must greater than 0", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Only the quantity and amount boxes are blanked. The product, price and
                        // id stay, so typing a new quantity is enough to retry.
                        Quantity_txt.Text = "";
                        Amount_txt.Text = "";

                    }
                    else
                    {

                        // Checksignal turns to "1" when the scan finds the product id already on
                        // the bill. The merge branch further down relies on index, prevqty,
                        // lpquantity and lpamount having been filled by that same scan, so those
                        // values only mean something when it is "1".
                        string Checksignal = "0";
                        string prevqty = "";
                        string lpquantity = "";
                        string lpamount = "";
                        string lpdiscamt = "";
                        // index stays 0 when nothing matches. Only the merge branch reads it, and
                        // that branch runs only after a match.
                        int index = 0;
                        // The first scan looks for a bill row whose column 1 equals Id_txt. If
                        // more than one row matches, the last one wins for index and the copied
                        // values. Any row with a null column 1 throws here.
                        foreach (DataGridViewRow row in this.dataGridView1.Rows)
                        {
                            string getrowid = row.Cells[1].Value.ToString();
                            // The comparison is on exact text, so an id typed with a leading zero
                            // or a trailing space counts as a different product and gets a new
                            // row.
                            if (getrowid == Id_txt.Text)
                            {
                                // row.Index is kept so the merge rewrites this row in place
                                // instead of adding a second row for the same product.
                                index = row.Index;
                                Checksignal = "1";
                                // gridsignal is a form field that this method only sets. It is
                                // "yes" from the match until the merge path turns it back to "no",
                                // and it stays "yes" if the merge is stopped by the permission,
                                // stock or quantity checks.
                                gridsignal = "yes";
                                // The current cell is moved to column 5 of the matched row.
                                dataGridView1.CurrentCell = this.dataGridView1.Rows[row.Index].Cells[5];
                                // lpquantity takes the row's price, lpamount its discount amount
                                // and lpdiscamt its discount percentage. The merge below depends
                                // on this mapping.
                                prevqty = row.Cells["qty"].Value.ToString();
                                lpquantity = row.Cells["price"].Value.ToString();
                                lpamount = row.Cells["dis"].Value.ToString();
                                lpdiscamt = row.Cells["disperc"].Value.ToString();
                            }
                        }

                        // "0" means no existing row for this product, so a new line is added.
                        // Otherwise the existing line's quantity is raised.
                        if (Checksignal == "0")
                        {
                            // enable receives the permission text. Any value other than exactly
                            // "true" skips the rest of the click, and that includes "True" or a
                            // NULL, which reads as empty text.
                            string enable = "";
                            // Adding to the bill needs row id=1 of Permissions_tbl, with its
                            // second column reading exactly "true". Otherwise the click ends
                            // silently with no message and no row added.
                            string selqry = "select * from Permissions_tbl where id=1";
                            // The permission row is read first, before any stock or price work, so
                            // nothing in the grid changes while it is off.
                            SqlCommand cmdin = new SqlCommand(selqry, DataBase.con);
                            SqlDataReader sdr = cmdin.ExecuteReader();
                            // If Permissions_tbl has no row with id 1, Read returns false and the
                            // click also ends here, with no row and no message.
                            if (sdr.Read())
                            {
                                enable = sdr[1].ToString();
                                if (enable == "true")
                                {
                                    // Stock is read for strid, not Id_txt, and rows marked
                                    // 'Deleted' are skipped. Only the first matching row's
                                    // curstock is compared.
                                    string strqry = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                                    SqlCommand cmd = new SqlCommand(strqry, DataBase.con);
                                    // A null value would leave @prodid unsupplied when the command
                                    // runs, so the ?? puts an empty string in its place.
                                    cmd.Parameters.AddWithValue("@prodid", Convert.ToString(strid) ?? "");
                                    // Only the first stock row is used. If strid has several
                                    // non-deleted rows, the order the server returns them in
                                    // decides which curstock is compared.
                                    SqlDataReader sd = cmd.ExecuteReader();
                                    if (sd.Read())
                                    {
                                        // Check keeps the stored stock as text, so the warning
                                        // below can show it exactly as the table holds it.
                                        string Check = sd["curstock"].ToString();
                                        decimal sum = Convert.ToDecimal(Check);
                                        // On this path the product is not yet on the bill, so only
                                        // the typed quantity is compared with stock. A non-numeric
                                        // quantity throws to the catch before any row exists, so
                                        // there is nothing to undo.
                                        decimal Needqty = Convert.ToDecimal(Quantity_txt.Text);
                                        // curstock must parse as a decimal. A NULL or non-numeric
                                        // value throws and is reported by the outer catch.
                                        if (sum < Needqty)
                                        {
                                            // The entry fields are cleared, and quantity is reset
                                            // to 1 so the next scan starts from a single piece.
                                            MessageBox.Show("Kindly check your product stock,This product stock is not available." + "Total stock - " + Check, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Product_txt.Text = null;
                                            Quantity_txt.Text = "";
                                            Amount_txt.Text = "";
                                            Price_txt.Text = "";
                                            Id_txt.Text = "";
                                            DisPerc_txt.Text = "";
                                            DisAmt_txt.Text = "";
                                            Employeeid_txt.Text = "0";
                                            Id_txt.Focus();
                                            Quantity_txt.Text = "1";
                                        }
                                        else
                                        {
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

                                            // Discount_txt defaults to "0" here and is reset to
                                            // "0" again after the row is added.
                                            if (Discount_txt.Text == "")
                                            {
                                                Discount_txt.Text = "0";
                                            }
                                            // The row is added to the grid before any of the
                                            // price, tax or offer parsing below. An exception in
                                            // that parsing reaches the outer catch, which takes
                                            // this partly filled row back out of the grid.
                                            int n = dataGridView1.Rows.Add();
                                            // The index is captured straight after Rows.Add and
                                            // before any cell is filled. Even a failure on the
                                            // first cell then lets the catch take the empty row
                                            // out.
                                            newrowindex = n;
                                            // The first eight cells are written by position: 0
                                            // employee id, 1 product id, 2 name, 3 price, 4
                                            // quantity, 5 amount as typed, 6 discount amount and 7
                                            // discount percentage. The id scan, the merge and the
                                            // total loops read these same positions, so the grid's
                                            // column order must not change.
                                            dataGridView1.Rows[n].Cells[1].Value = Id_txt.Text;
                                            dataGridView1.Rows[n].Cells[2].Value = Product_txt.Text;
                                            dataGridView1.Rows[n].Cells[3].Value = Price_txt.Text;
                                            dataGridView1.Rows[n].Cells[4].Value = Quantity_txt.Text;
                                            dataGridView1.Rows[n].Cells[5].Value = Amount_txt.Text;
                                            dataGridView1.Rows[n].Cells[0].Value = Employeeid_txt.Text;
                                            dataGridView1.Rows[n].Cells[6].Value = DisAmt_txt.Text;
                                            dataGridView1.Rows[n].Cells[7].Value = DisPerc_txt.Text;
                                            // The named cells copy the boxes' text as it stands,
                                            // and gst holds the tax rate from Vat_txt. The sgst,
                                            // cgst, taxable and amount cells are filled only once
                                            // the GST branch below has worked them out.
                                            dataGridView1.Rows[n].Cells["gst"].Value = Vat_txt.Text;
                                            // finalamt copies Finalamt_txt as typed and is not
                                            // recomputed on this path. The merge path overwrites
                                            // it with the computed line amount.
                                            dataGridView1.Rows[n].Cells["finalamt"].Value = Finalamt_txt.Text;
                                            dataGridView1.Rows[n].Cells["hsn"].Value = Hsn_txt.Text;
                                            dataGridView1.Rows[n].Cells["brand"].Value = brand_combo.Text;
                                            // Column 8 holds the rounded gross, price times
                                            // quantity. Math.Round on a decimal rounds halves to
                                            // the even neighbour: 2.5 becomes 2 and 3.5 becomes 4.
                                            dataGridView1.Rows[n].Cells[8].Value = Math.Round(Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                                            // New rows carry the text "null" in the "id" cell, not
                                            // a database null.
                                            dataGridView1.Rows[n].Cells["id"].Value = "null";
                                            // Size1 and mrpamount are form fields that this method
                                            // only reads. Their values are copied onto the row as
                                            // they are when the click runs.
                                            dataGridView1.Rows[n].Cells["size"].Value = Size1;
                                            dataGridView1.Rows[n].Cells["genderr"].Value = Gender_txt.Text;
                                            dataGridView1.Rows[n].Cells["mrpamount"].Value = mrpamount;
                                            // Only the exact text "Excluding" takes this branch.
                                            // Every other value, blank included, takes the
                                            // inclusive branch below.
                                            if (gstmethod == "Excluding")
                                            {
                                                if (DisPerc_txt.Text == "")
                                                {
                                                    DisPerc_txt.Text = "0";
                                                }
                                                if (Quantity_txt.Text == "")
                                                {
                                                    Quantity_txt.Text = "0";
                                                }
                                                decimal sm = Convert.ToDecimal(DisPerc_txt.Text);
                                                decimal QuantityNum = Convert.ToDecimal(Quantity_txt.Text);

                                                // The manual discount is a percentage of gettot, not
                                                // of Price_txt times Quantity_txt. Example: gettot
                                                // 1000 at 10 gives 100.00 in DisAmnt1.
                                                decimal GetquaAmount = (Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text));
                                                decimal CalcAmount = GetquaAmount / 100;
                                                // DisAmnt1 is a form field holding the discount as
                                                // two-decimal text. GetFinalAmount below parses that
                                                // text back, so the rounded discount is what gets
                                                // subtracted. Example: gettot 999 at 3.333 gives
                                                // 33.29667, which is stored and taken off as 33.30.
                                                DisAmnt1 = CalcAmount.ToString("0.00");
                                                decimal GetFinalAmount = 0;
                                                decimal GetOfferPerAmt1;
                                                decimal GetOfferPerAmt2;
                                                decimal GetOfferPerAmt;
                                                decimal gettktamt;
                                                decimal getfinaltktamt;
                                                // Offers apply only when offerstatus is the exact
                                                // text "True". Any other value leaves only the
                                                // manual discount.
                                                if (offerstatus == "True")
                                                {
                                                    string discvalue5 = "";
                                                    // Undated offers (dtstatus 'False') come in four
                                                    // kinds: item by product name, category by cat,
                                                    // brand by the brand box, and one row named
                                                    // 'Overall'. Only the first matching row of each is
                                                    // read.
                                                    string strdisquery5 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Item' ";
                                                    SqlCommand cmd4 = new SqlCommand(strdisquery5, DataBase.con);
                                                    // Item offers are keyed by the product name in
                                                    // Product_txt, not by the product id, so two
                                                    // products with the same name share their item
                                                    // offers.
                                                    cmd4.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
                                                    SqlDataReader sdr4 = cmd4.ExecuteReader();
                                                    if (sdr4.Read())
                                                    {
                                                        // sdr4[0] is disperc. A NULL there reads as empty
                                                        // text, so it is treated the same as no row at all.
                                                        discvalue5 = sdr4[0].ToString();
                                                    }
                                                    // A missing offer row becomes "0.00". This lets the
                                                    // Convert.ToDecimal calls below run without an empty
                                                    // string.
                                                    if (discvalue5 == "")
                                                    {
                                                        discvalue5 = "0.00";
                                                    }

                                                    string discvalue6 = "";
                                                    // Discount_tbl rows are told apart by status
                                                    // ('Item', 'Cat', 'Brand' or 'Overall') and by
                                                    // dtstatus, which is 'False' for offers with no date
                                                    // window and 'True' for dated ones. The name column
                                                    // holds the product name, the category, the brand or
                                                    // 'Overall' to match.
                                                    string strdisquery6 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Cat' ";
                                                    SqlCommand cmd5 = new SqlCommand(strdisquery6, DataBase.con);
                                                    // Category offers use the form field cat, which this
                                                    // method reads but never sets.
                                                    cmd5.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
                                                    SqlDataReader sdr5 = cmd5.ExecuteReader();
                                                    if (sdr5.Read())
                                                    {
                                                        discvalue6 = sdr5[0].ToString();
                                                    }
                                                    if (discvalue6 == "")
                                                    {
                                                        discvalue6 = "0.00";
                                                    }

                                                    string discvalue7 = "";
                                                    string strdisquery7 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Brand' ";
                                                    SqlCommand cmd6 = new SqlCommand(strdisquery7, DataBase.con);
                                                    // The undated brand offer matches brand_combo.Text,
                                                    // the brand chosen in the entry box, which is also
                                                    // the value copied into the row's brand cell.
                                                    cmd6.Parameters.AddWithValue("@name", brand_combo.Text ?? "");
                                                    SqlDataReader sdr6 = cmd6.ExecuteReader();
                                                    if (sdr6.Read())
                                                    {
                                                        discvalue7 = sdr6[0].ToString();
                                                    }
                                                    if (discvalue7 == "")
                                                    {
                                                        discvalue7 = "0.00";
                                                    }


                                                    string discvalue4 = "";
                                                    // The overall offer takes no parameter, so its first
                                                    // undated row applies to every product on the bill,
                                                    // whatever the product's name, category or brand.
                                                    string strdisquery4 = "select disperc  from Discount_tbl where name='Overall' and dtstatus='False' and status='Overall'";
                                                    SqlCommand cmd3 = new SqlCommand(strdisquery4, DataBase.con);
                                                    SqlDataReader sdr3 = cmd3.ExecuteReader();
                                                    if (sdr3.Read())
                                                    {
                                                        discvalue4 = sdr3[0].ToString();
                                                    }
                                                    if (discvalue4 == "")
                                                    {
                                                        discvalue4 = "0.00";
                                                    }

                                                    string discvalue2 = "";
                                                    DateTime startdt2 = DateTime.MinValue;
                                                    DateTime enddt2 = DateTime.MinValue;
                                                    // dt2 is the current date and time, read once and
                                                    // used for every dated window in this branch. If end
                                                    // dates are stored as bare dates, their midnight has
                                                    // already passed during the last day, so such an
                                                    // offer stops at the start of that day.
                                                    DateTime dt2 = DateTime.Now;
                                                    // Only the first dated overall row is read, whatever
                                                    // its dates, and its window alone decides whether a
                                                    // dated overall offer applies.
                                                    string strdisquery2 = "select disperc,startdt,enddt  from Discount_tbl where name='Overall' and dtstatus='True' and status='Overall'";
                                                    SqlCommand cmd1 = new SqlCommand(strdisquery2, DataBase.con);
                                                    SqlDataReader sdr1 = cmd1.ExecuteReader();
                                                    if (sdr1.Read())
                                                    {
                                                        discvalue2 = sdr1[0].ToString();
                                                        // Convert.ToDateTime throws on a NULL start or end
                                                        // date in a matching row. The exception is caught by
                                                        // the outer handler after the new grid row has
                                                        // already been added.
                                                        startdt2 = Convert.ToDateTime(sdr1[1]);
                                                        enddt2 = Convert.ToDateTime(sdr1[2]);
                                                    }
                                                    // offeramt2 holds the money share and offeramt2a the
                                                    // percentage. Both stay 0 unless the window check
                                                    // below passes, so an offer outside its window adds
                                                    // to neither the amount nor the shown percentage.
                                                    decimal offeramt2 = 0.00m;
                                                    decimal offeramt2a = 0.00m;
                                                    // An empty percentage becomes "0.00" before the
                                                    // window test, so a current row whose disperc is
                                                    // NULL adds 0.
                                                    if (discvalue2 == "")
                                                    {
                                                        discvalue2 = "0.00";
                                                    }
                                                    // A dated offer counts only when the current time
                                                    // lies within start and end, both ends included.
                                                    // When no dated row exists, both dates stay at
                                                    // DateTime.MinValue, the check fails, and the offer
                                                    // adds nothing.
                                                    if (startdt2 <= dt2 && enddt2 >= dt2)
                                                    {
                                                        // A dated percentage is parsed only when its window
                                                        // is current, so a non-numeric disperc in a current
                                                        // row throws to the catch, which then removes the
                                                        // new row.
                                                        offeramt2a = Convert.ToDecimal(discvalue2);
                                                        // Example: gettot 1000 with a current dated overall
                                                        // offer of 2 gives 1000 * 2 / 100 = 20.
                                                        offeramt2 = ((Convert.ToDecimal(gettot) * offeramt2a) / 100);
                                                    }


                                                    DateTime startdt3 = DateTime.MinValue;
                                                    DateTime enddt3 = DateTime.MinValue;
                                                    string discvalue3 = "";
                                                    // The dated item offer matches on the product name,
                                                    // the same key as the undated one, so a product gets
                                                    // both at once when both rows exist and the window
                                                    // is current.
                                                    string strdisquery3 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Item'";
                                                    SqlCommand cmd2 = new SqlCommand(strdisquery3, DataBase.con);
                                                    cmd2.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
                                                    SqlDataReader sdr2 = cmd2.ExecuteReader();
                                                    if (sdr2.Read())
                                                    {
                                                        discvalue3 = sdr2[0].ToString();
                                                        startdt3 = Convert.ToDateTime(sdr2[1]);
                                                        enddt3 = Convert.ToDateTime(sdr2[2]);
                                                    }
                                                    decimal offeramt3 = 0.00m;
                                                    decimal offeramt3a = 0.00m;
                                                    if (discvalue3 == "")
                                                    {
                                                        discvalue3 = "0.00";
                                                    }
                                                    // The same window rule as for the dated overall
                                                    // offer applies here, with the dates taken from the
                                                    // item row.
                                                    if (startdt3 <= dt2 && enddt3 >= dt2)
                                                    {
                                                        offeramt3a = Convert.ToDecimal(discvalue3);
                                                        offeramt3 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue3) / 100);
                                                    }

                                                    string discvalue8 = "";
                                                    DateTime startdt8 = DateTime.MinValue;
                                                    DateTime enddt8 = DateTime.MinValue;
                                                    string strdisquery8 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Brand'";
                                                    SqlCommand cmd7 = new SqlCommand(strdisquery8, DataBase.con);
                                                    // The dated brand offer is looked up with the brand
                                                    // field, while the undated brand offer just above
                                                    // uses brand_combo.Text.
                                                    cmd7.Parameters.AddWithValue("@name", brand?.ToString() ?? "");
                                                    SqlDataReader sdr7 = cmd7.ExecuteReader();
                                                    if (sdr7.Read())
                                                    {
                                                        discvalue8 = sdr7[0].ToString();
                                                        startdt8 = Convert.ToDateTime(sdr7[1]);
                                                        enddt8 = Convert.ToDateTime(sdr7[2]);
                                                    }
                                                    decimal offeramt8 = 0.00m;
                                                    decimal offeramt8a = 0.00m;
                                                    if (discvalue8 == "")
                                                    {
                                                        discvalue8 = "0.00";
                                                    }
                                                    if (startdt8 <= dt2 && enddt8 >= dt2)
                                                    {
                                                        offeramt8a = Convert.ToDecimal(discvalue8);
                                                        // Example: gettot 800 with a current dated brand
                                                        // offer of 5 gives 40.
                                                        offeramt8 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue8) / 100);
                                                    }

                                                    string discvalue9 = "";
                                                    DateTime startdt9 = DateTime.MinValue;
                                                    DateTime enddt9 = DateTime.MinValue;
                                                    string strdisquery9 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Cat'";
                                                    SqlCommand cmd8 = new SqlCommand(strdisquery9, DataBase.con);
                                                    cmd8.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
                                                    SqlDataReader sdr8 = cmd8.ExecuteReader();
                                                    if (sdr8.Read())
                                                    {
                                                        discvalue9 = sdr8[0].ToString();
                                                        startdt9 = Convert.ToDateTime(sdr8[1]);
                                                        enddt9 = Convert.ToDateTime(sdr8[2]);
                                                    }
                                                    decimal offeramt9 = 0.00m;
                                                    decimal offeramt9a = 0.00m;
                                                    if (discvalue9 == "")
                                                    {
                                                        discvalue9 = "0.00";
                                                    }
                                                    if (startdt9 <= dt2 && enddt9 >= dt2)
                                                    {
                                                        offeramt9a = Convert.ToDecimal(discvalue9);
                                                        // Example: gettot 1000 with a current dated category
                                                        // offer of 2.5 gives 25.
                                                        offeramt9 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue9) / 100);
                                                    }


                                                    // The undated shares are worked out here, after all
                                                    // the lookups, with no date check. A missing row has
                                                    // already become "0.00" and so yields 0. Example:
                                                    // gettot 1000 at an undated category rate of 3 gives
                                                    // offeramt6 = 30.
                                                    decimal offeramt5 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue5) / 100);
                                                    decimal offeramt6 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue6) / 100);
                                                    decimal offeramt7 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue7) / 100);
                                                    // Example: gettot 1000 with an undated overall rate
                                                    // of 2 gives offeramt4 = 20.
                                                    decimal offeramt4 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue4) / 100);
                                                    // The percentage total adds the undated percentages
                                                    // every time, but adds a dated percentage only when
                                                    // its window covers the current time. It is the
                                                    // plain sum of percentages, so 5 and 2 show as 7.
                                                    decimal offerperamt = (Convert.ToDecimal(discvalue5) + Convert.ToDecimal(discvalue6) + Convert.ToDecimal(discvalue7) + Convert.ToDecimal(discvalue4) + offeramt8a + offeramt9a + offeramt3a + offeramt2a);
                                                    // offeramt1 is the money total of all eight offer
                                                    // shares, without the manual discount, and it is
                                                    // what the offerdisc cell shows. Example: an item
                                                    // share of 50 and an overall share of 20 give 70.00.
                                                    decimal offeramt1 = offeramt5 + offeramt6 + offeramt7 + offeramt4 + offeramt9 + offeramt3 + offeramt2 + offeramt8;
                                                    // Every offer share is a percentage of the same base
                                                    // gettot, and all of them stack with the manual
                                                    // discount; none is applied to an amount already
                                                    // reduced. Example: gettot 1000, a manual discount
                                                    // of 10, an item offer of 5 and an overall offer of
                                                    // 2 give 1000 - (100 + 50 + 20) = 830.
                                                    GetFinalAmount = (Convert.ToDecimal(gettot) - (Convert.ToDecimal(DisAmnt1) + offeramt5 + offeramt6 + offeramt7 + offeramt4 + offeramt8 + offeramt3 + offeramt9 + offeramt2));
                                                    // Offer amount and offer rate go into the row as
                                                    // two-decimal text. The merge path later reads
                                                    // offerdiscperc back as this product's rate.
                                                    dataGridView1.Rows[n].Cells["offerdisc"].Value = offeramt1.ToString("0.00");
                                                    dataGridView1.Rows[n].Cells["offerdiscperc"].Value = offerperamt.ToString("0.00");

                                                }
                                                else
                                                {
                                                    // With offers switched off, only the manual discount
                                                    // is taken from gettot, and the offer cells are
                                                    // written as zero. This keeps the total loops from
                                                    // reading null cells.
                                                    GetFinalAmount = (Convert.ToDecimal(gettot) - (Convert.ToDecimal(DisAmnt1)));
                                                    dataGridView1.Rows[n].Cells["offerdisc"].Value = "0.00";
                                                    dataGridView1.Rows[n].Cells["offerdiscperc"].Value = "0.00";
                                                }

                                                // The taxable cell holds the amount after discounts
                                                // and offers, before the exclusive tax is added.
                                                dataGridView1.Rows[n].Cells["taxable"].Value = GetFinalAmount.ToString("0.00");

                                                // In the exclusive branch the tax is added on top of
                                                // the discounted amount. Example: 830 at 12 gives
                                                // 99.6 of tax, an amount of 929.6, and 49.8 each for
                                                // sgst and cgst.
                                                GetOfferPerAmt1 = (Convert.ToDecimal(GetFinalAmount) * Convert.ToDecimal(Vat_txt.Text));
                                                GetOfferPerAmt2 = (GetOfferPerAmt1) / 100;
                                                // gettktamt is the line total with tax added, and it
                                                // goes into the amount cell. Column 5 keeps the
                                                // typed amount.
                                                gettktamt = (GetFinalAmount + GetOfferPerAmt2);
                                                // Both halves come from the same value, so they
                                                // always match. A tax of 99.61 gives 49.805 for each
                                                // half, and the "0.000" format shows that in full.
                                                GetOfferPerAmt = (Convert.ToDecimal(GetOfferPerAmt2) / 2);
                                                getfinaltktamt = (Convert.ToDecimal(GetOfferPerAmt2) / 2);
                                                dataGridView1.Rows[n].Cells["sgst"].Value = GetOfferPerAmt.ToString("0.000");
                                                dataGridView1.Rows[n].Cells["cgst"].Value = getfinaltktamt.ToString("0.000");
                                                dataGridView1.Rows[n].Cells["amount"].Value = gettktamt.ToString("0.00");
                                                // Focus moves to the Add button here, but
                                                // Id_txt.Focus near the end of a successful click
                                                // moves it on to the id box.
                                                Add_btn.Focus();
                                            }
                                            else
                                            {
                                                // Here GetFinalAmount is the tax-inclusive line
                                                // amount after the manual discount and offers. The
                                                // tax is taken out of it further down instead of
                                                // being added to it.
                                                decimal GetFinalAmount = 0;
                                                decimal gettkttamt = 0;
                                                // This branch also takes the manual discount as a
                                                // percentage of gettot. Example: gettot 1120 at 10
                                                // gives 112.
                                                decimal GetquaAmount = (Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text));
                                                decimal CalcAmount = GetquaAmount / 100;
                                                // Here DisAmnt1 keeps three decimals, against two in
                                                // the exclusive branch. The total below uses the
                                                // unrounded CalcAmount, not this text.
                                                DisAmnt1 = CalcAmount.ToString("0.000");
                                                decimal GetOfferPerAmt1;
                                                decimal GetOfferPerAmt2;
                                                decimal GetOfferPerAmt;
                                                decimal getfinaltktamt;
                                                if (offerstatus == "True")
                                                {
                                                    // This branch repeats the eight offer lookups of the
                                                    // exclusive branch, but the variable numbers differ:
                                                    // the undated item offer is held in discvalue9 and
                                                    // the dated category offer in discvalue10. A change
                                                    // to one branch must be matched by hand in the
                                                    // other.
                                                    string discvalue9 = "";
                                                    string strdisquery9 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Item'";
                                                    SqlCommand cmd8 = new SqlCommand(strdisquery9, DataBase.con);
                                                    cmd8.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
                                                    SqlDataReader sdr8 = cmd8.ExecuteReader();
                                                    if (sdr8.Read())
                                                    {
                                                        discvalue9 = sdr8[0].ToString();
                                                    }
                                                    if (discvalue9 == "")
                                                    {
                                                        discvalue9 = "0.00";
                                                    }
                                                    string discvalue6 = "";
                                                    string strdisquery6 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Cat'";
                                                    SqlCommand cmd6 = new SqlCommand(strdisquery6, DataBase.con);
                                                    cmd6.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
                                                    SqlDataReader sdr6 = cmd6.ExecuteReader();
                                                    if (sdr6.Read())
                                                    {
                                                        discvalue6 = sdr6[0].ToString();
                                                    }
                                                    if (discvalue6 == "")
                                                    {
                                                        discvalue6 = "0.00";
                                                    }
                                                    string discvalue7 = "";
                                                    string strdisquery7 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Brand'";
                                                    SqlCommand cmd7 = new SqlCommand(strdisquery7, DataBase.con);
                                                    cmd7.Parameters.AddWithValue("@name", brand_combo.Text ?? "");
                                                    SqlDataReader sdr7 = cmd7.ExecuteReader();
                                                    if (sdr7.Read())
                                                    {
                                                        discvalue7 = sdr7[0].ToString();
                                                    }
                                                    if (discvalue7 == "")
                                                    {
                                                        discvalue7 = "0.00";
                                                    }
                                                    string discvalue4 = "";
                                                    string strdisquery4 = "select disperc  from Discount_tbl where name='Overall' and dtstatus='False' and status='Overall'";
                                                    SqlCommand cmd3 = new SqlCommand(strdisquery4, DataBase.con);
                                                    SqlDataReader sdr3 = cmd3.ExecuteReader();
                                                    if (sdr3.Read())
                                                    {
                                                        discvalue4 = sdr3[0].ToString();
                                                    }
                                                    if (discvalue4 == "")
                                                    {
                                                        discvalue4 = "0.00";
                                                    }
                                                    string discvalue2 = "";
                                                    DateTime startdt2 = DateTime.MinValue;
                                                    DateTime enddt2 = DateTime.MinValue;
                                                    // dt2 is read again here, and the same window rules
                                                    // apply as in the exclusive branch, with both ends
                                                    // included.
                                                    DateTime dt2 = DateTime.Now;
                                                    string strdisquery2 = "select disperc,startdt,enddt  from Discount_tbl where name='Overall' and dtstatus='True' and status='Overall'";
                                                    SqlCommand cmd1 = new SqlCommand(strdisquery2, DataBase.con);
                                                    SqlDataReader sdr1 = cmd1.ExecuteReader();
                                                    if (sdr1.Read())
                                                    {
                                                        discvalue2 = sdr1[0].ToString();
                                                        startdt2 = Convert.ToDateTime(sdr1[1]);
                                                        enddt2 = Convert.ToDateTime(sdr1[2]);
                                                    }
                                                    decimal offeramt2 = 0.00m;
                                                    decimal offeramt2a = 0.00m;
                                                    if (discvalue2 == "")
                                                    {
                                                        discvalue2 = "0.00";
                                                    }
                                                    if (startdt2 <= dt2 && enddt2 >= dt2)
                                                    {
                                                        offeramt2a = Convert.ToDecimal(discvalue2);
                                                        // Example: gettot 1120 with a current dated overall
                                                        // offer of 5 gives 56.
                                                        offeramt2 = (Convert.ToDecimal(gettot) * offeramt2a / 100);
                                                    }
                                                    DateTime startdt3 = DateTime.MinValue;
                                                    DateTime enddt3 = DateTime.MinValue;
                                                    string discvalue3 = "";
                                                    string strdisquery3 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Item'";
                                                    SqlCommand cmd2 = new SqlCommand(strdisquery3, DataBase.con);
                                                    cmd2.Parameters.AddWithValue("@name", Product_txt.Text ?? "");
                                                    SqlDataReader sdr2 = cmd2.ExecuteReader();
                                                    if (sdr2.Read())
                                                    {
                                                        discvalue3 = sdr2[0].ToString();
                                                        startdt3 = Convert.ToDateTime(sdr2[1]);
                                                        enddt3 = Convert.ToDateTime(sdr2[2]);
                                                    }
                                                    decimal offeramt3 = 0.00m;
                                                    decimal offeramt3a = 0.00m;
                                                    if (discvalue3 == "")
                                                    {
                                                        discvalue3 = "0.00";
                                                    }
                                                    if (startdt3 <= dt2 && enddt3 >= dt2)
                                                    {
                                                        offeramt3a = Convert.ToDecimal(discvalue3);
                                                        offeramt3 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue3) / 100);
                                                    }



                                                    string discvalue8 = "";
                                                    DateTime startdt8 = DateTime.MinValue;
                                                    DateTime enddt8 = DateTime.MinValue;
                                                    string strdisquery8 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Brand'";
                                                    SqlCommand cmd10 = new SqlCommand(strdisquery8, DataBase.con);
                                                    // In this branch the dated brand offer uses
                                                    // brand_combo.Text, the same value as the undated
                                                    // brand lookup.
                                                    cmd10.Parameters.AddWithValue("@name", brand_combo.Text ?? "");
                                                    SqlDataReader sdr10 = cmd10.ExecuteReader();
                                                    if (sdr10.Read())
                                                    {
                                                        discvalue8 = sdr10[0].ToString();
                                                        startdt8 = Convert.ToDateTime(sdr10[1]);
                                                        enddt8 = Convert.ToDateTime(sdr10[2]);
                                                    }
                                                    decimal offeramt8 = 0.00m;
                                                    decimal offeramt8a = 0.00m;
                                                    if (discvalue8 == "")
                                                    {
                                                        discvalue8 = "0.00";
                                                    }
                                                    if (startdt8 <= dt2 && enddt8 >= dt2)
                                                    {
                                                        offeramt8a = Convert.ToDecimal(discvalue8);
                                                        offeramt8 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue8) / 100);
                                                    }


                                                    string discvalue10 = "";
                                                    DateTime startdt10 = DateTime.MinValue;
                                                    DateTime enddt10 = DateTime.MinValue;
                                                    string strdisquery10 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Cat'";
                                                    SqlCommand cmd9 = new SqlCommand(strdisquery10, DataBase.con);
                                                    cmd9.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
                                                    SqlDataReader sdr9 = cmd9.ExecuteReader();
                                                    if (sdr9.Read())
                                                    {
                                                        discvalue10 = sdr9[0].ToString();
                                                        startdt10 = Convert.ToDateTime(sdr9[1]);
                                                        enddt10 = Convert.ToDateTime(sdr9[2]);
                                                    }
                                                    decimal offeramt10 = 0.00m;
                                                    decimal offeramt10a = 0.00m;
                                                    if (discvalue10 == "")
                                                    {
                                                        discvalue10 = "0.00";
                                                    }
                                                    if (startdt10 <= dt2 && enddt10 >= dt2)
                                                    {
                                                        offeramt10a = Convert.ToDecimal(discvalue10);
                                                        // Example: gettot 1000 with a current dated category
                                                        // offer of 4 gives 40.
                                                        offeramt10 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue10) / 100);
                                                    }


                                                    // As in the exclusive branch, the undated shares are
                                                    // taken from gettot with no date check. Here
                                                    // offeramt9 is the undated item share.
                                                    decimal offeramt9 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue9) / 100);
                                                    decimal offeramt6 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue6) / 100);
                                                    decimal offeramt7 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue7) / 100);
                                                    decimal offeramt4 = (Convert.ToDecimal(gettot) * Convert.ToDecimal(discvalue4) / 100);
                                                    // Example: an undated item rate of 5 and a current
                                                    // dated category rate of 3 give 8.00 in
                                                    // offerdiscperc.
                                                    decimal offerperamt = (Convert.ToDecimal(discvalue9) + Convert.ToDecimal(discvalue6) + Convert.ToDecimal(discvalue7) + Convert.ToDecimal(discvalue4) + offeramt8a + offeramt10a + offeramt3a + offeramt2a);
                                                    // offeramt1 is the money sum of the eight offer
                                                    // shares, used for the offerdisc cell. It leaves out
                                                    // the manual discount in CalcAmount.
                                                    decimal offeramt1 = offeramt9 + offeramt6 + offeramt7 + offeramt4 + offeramt8 + offeramt3 + offeramt2 + offeramt10;
                                                    // Example: gettot 1120, a manual discount of 112 and
                                                    // offers of 56 give a GetFinalAmount of 952, which
                                                    // is still tax-inclusive.
                                                    GetFinalAmount = Convert.ToDecimal(gettot) - (CalcAmount + offeramt9 + offeramt6 + offeramt7 + offeramt4 + offeramt3 + offeramt8 + offeramt10 + offeramt2);
                                                    dataGridView1.Rows[n].Cells["offerdisc"].Value = offeramt1.ToString("0.00");
                                                    dataGridView1.Rows[n].Cells["offerdiscperc"].Value = offerperamt.ToString("0.00");
                                                }
                                                else
                                                {
                                                    // Example: gettot 1120 with a manual 10 and offers
                                                    // switched off gives 1008, which still includes tax.
                                                    GetFinalAmount = Convert.ToDecimal(gettot) - (CalcAmount);
                                                    dataGridView1.Rows[n].Cells["offerdisc"].Value = "0.00";
                                                    dataGridView1.Rows[n].Cells["offerdiscperc"].Value = "0.00";
                                                }

                                                Subatotal_txt.Text = GetFinalAmount.ToString("0.000");

                                                GetOfferPerAmt1 = (GetFinalAmount * Convert.ToDecimal(Vat_txt.Text));
                                                // In the inclusive branch the tax is taken out of an
                                                // amount that already contains it: tax = amount *
                                                // rate / (100 + rate). Example: 1120 at 12 gives
                                                // 1120 * 12 / 112 = 120, split 60 and 60, with 1000
                                                // left as taxable.
                                                GetOfferPerAmt2 = GetOfferPerAmt1 / (100 + Convert.ToDecimal(Vat_txt.Text));
                                                gettkttamt = (GetFinalAmount - (GetOfferPerAmt2));
                                                // The two halves come from one value, so they always
                                                // match. Here cgst is written first, while the
                                                // exclusive branch writes sgst first; the result is
                                                // the same.
                                                GetOfferPerAmt = (Convert.ToDecimal(GetOfferPerAmt2) / 2);
                                                getfinaltktamt = (Convert.ToDecimal(GetOfferPerAmt2) / 2);
                                                dataGridView1.Rows[n].Cells["cgst"].Value = GetOfferPerAmt.ToString("0.000");
                                                dataGridView1.Rows[n].Cells["sgst"].Value = getfinaltktamt.ToString("0.000");
                                                // The taxable amount is the inclusive amount minus
                                                // both GST halves.
                                                decimal taxableamt = (Convert.ToDecimal(GetFinalAmount) - (Convert.ToDecimal(GetOfferPerAmt) + Convert.ToDecimal(getfinaltktamt)));
                                                // Example: 952 at 12 gives a tax of 952 * 12 / 112 =
                                                // 102, halves of 51 each, and a taxable value of
                                                // 850.00.
                                                dataGridView1.Rows[n].Cells["taxable"].Value = taxableamt.ToString("0.00");
                                                // For inclusive pricing, the line amount is the
                                                // discounted amount itself, since the tax is already
                                                // inside it.
                                                decimal amount = GetFinalAmount;
                                                dataGridView1.Rows[n].Cells["amount"].Value = amount.ToString("0.00");
                                                Add_btn.Focus();
                                            }
                                            // The row is now complete, so newrowindex goes back to
                                            // -1. An exception in the totals below leaves the row
                                            // in the grid rather than removing it.
                                            newrowindex = -1;


                                            // A blank total box counts as 0, so the double.Parse
                                            // below does not throw on the first item.
                                            if (TotalAmount_txt.Text == "")
                                            {
                                                TotalAmount_txt.Text = "0";
                                            }

                                            // The running total takes the old total text and adds
                                            // column 5 of the new row, which holds Amount_txt as
                                            // typed. It does not use the computed "amount" cell.
                                            // The merge path instead re-sums column 5 across all
                                            // rows.
                                            string getstrtotpurchase = (double.Parse(TotalAmount_txt.Text.ToString()) + double.Parse(dataGridView1.Rows[n].Cells[5].Value.ToString())).ToString();
                                            double getfltotpurchase = Convert.ToDouble(getstrtotpurchase);
                                            // The same rounded two-decimal total goes into
                                            // TotFinal_txt, TotalAmount_txt and NetAmount_txt, and
                                            // the next click parses it back from TotalAmount_txt.
                                            // Example: an old total of 250.00 and a typed amount
                                            // of 120 give 370.00 in all three.
                                            TotFinal_txt.Text = getfltotpurchase.ToString("0.00");
                                            TotalAmount_txt.Text = getfltotpurchase.ToString("0.00");
                                            // This overwrites the subtotal written from
                                            // GetFinalAmount above. After a new row is added, the
                                            // subtotal therefore always equals the running grand
                                            // total.
                                            Subatotal_txt.Text = getfltotpurchase.ToString("0.00");
                                            NetAmount_txt.Text = getfltotpurchase.ToString("0.00");
                                            // The paid and balance boxes are cleared because the
                                            // total they were entered against has changed.
                                            PaidAmount_txt.Text = "";
                                            BalanceAmoount_txt.Text = "";
                                            // NoOfItems counts grid rows (distinct lines), not
                                            // pieces. Pieces are summed into TotQty below.
                                            int totalrow = dataGridView1.Rows.Count;
                                            // Example: three different products on the bill show 3
                                            // items, even if one of the lines has a quantity of 5.
                                            NoOfItems_txt.Text = totalrow.ToString();

                                            decimal sum1 = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                string getcheckstatus = dataGridView1[4, i].Value.ToString();
                                                // A quantity cell holding non-numeric text also
                                                // throws here, so one bad row stops the totals for
                                                // the whole bill.
                                                decimal checkstatus = Convert.ToDecimal(getcheckstatus);
                                                // Only non-negative quantities are summed. A null
                                                // cell in any row throws at ToString and ends the
                                                // whole refresh.
                                                if (checkstatus >= 0)
                                                    sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                            }

                                            string sumkg1 = sum1.ToString();
                                            decimal finalqty1 = Convert.ToDecimal(sumkg1);
                                            // Total quantity is shown with no decimals, so
                                            // fractional quantities are rounded for display.
                                            TotQty_txt.Text = finalqty1.ToString("0");

                                            decimal sumsgst = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                // These total loops read cells by column position
                                                // (10, 11, 12, 13), not by name. The designer's
                                                // column order must keep those positions for the
                                                // totals to come out right.
                                                string getsgst = dataGridView1[10, i].Value.ToString();
                                                // Negative values in column 10 are skipped, so a row
                                                // with a negative value there does not lower the
                                                // total.
                                                decimal totalsgst = Convert.ToDecimal(getsgst);
                                                if (totalsgst >= 0)
                                                    sumsgst += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                            }
                                            // The sum of column 10 is shown in the CGST total box,
                                            // and the sum of column 11 in the SGST total box
                                            // below. Each half is computed with the same formula,
                                            // so the two sums match.
                                            Totcgst_txt.Text = sumsgst.ToString("0.00");

                                            decimal sumcgst = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                string getcgst = dataGridView1[11, i].Value.ToString();
                                                decimal totalcgst = Convert.ToDecimal(getcgst);
                                                if (totalcgst >= 0)
                                                    sumcgst += Convert.ToDecimal(dataGridView1.Rows[i].Cells[11].Value);
                                            }
                                            Totsgst_txt.Text = sumcgst.ToString("0.00");

                                            decimal sumtaxable = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                // Column 12 is summed into both Tottaxable_txt and
                                                // FinalTaxableAmt_txt, and only this new-row path
                                                // fills FinalTaxableAmt_txt.
                                                string gettaxable = dataGridView1[12, i].Value.ToString();
                                                decimal totaltaxable = Convert.ToDecimal(gettaxable);
                                                if (totaltaxable >= 0)
                                                    sumtaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                            }
                                            Tottaxable_txt.Text = sumtaxable.ToString("0.00");
                                            FinalTaxableAmt_txt.Text = sumtaxable.ToString("0.00");

                                            decimal sumfinalamt = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                // Column 13 must convert to a decimal in every row,
                                                // or the click stops here after the new row has
                                                // already been kept.
                                                string getfinalamt = dataGridView1[13, i].Value.ToString();
                                                decimal totfinalamt = Convert.ToDecimal(getfinalamt);
                                                if (totfinalamt >= 0)
                                                    sumfinalamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                                            }

                                            decimal summrp = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                summrp += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                            }
                                            string getfinsum = summrp.ToString();
                                            decimal getfinalres = Convert.ToDecimal(summrp);



                                            // The entry boxes are cleared only after every total
                                            // has been rebuilt. If a total loop throws first, the
                                            // new row stays in the grid and the typed product
                                            // stays in the boxes, so clicking again takes the
                                            // merge path for that product.
                                            Product_txt.Text = null;
                                            Quantity_txt.Text = "";
                                            Amount_txt.Text = "";
                                            Price_txt.Text = "";
                                            Id_txt.Text = "";
                                            // Focus goes to the id box before the remaining boxes
                                            // are cleared, so the cursor is ready for the next
                                            // scan.
                                            Id_txt.Focus();
                                            Employeeid_txt.Text = "";
                                            Employeeid_txt.Text = "";
                                            DisPerc_txt.Text = "";
                                            DisAmt_txt.Text = "";
                                            // Quantity is preset to 1 after clearing, so the next
                                            // product is taken as a single piece unless the box is
                                            // changed.
                                            Quantity_txt.Text = "1";
                                            brand_combo.Text = "";
                                            // Bill-level round-off, discount and redeem fields go
                                            // back to zero whenever an item is added. Any of these
                                            // must be entered again after the last item.
                                            RountOf_txt.Text = "0";
                                            Discount_txt.Text = "0";
                                            FinalDis_txt.Text = "0";
                                            RedeemDis_txt.Text = "0";
                                            // The sales type box is locked once the bill has at
                                            // least one line.
                                            Salestype_txt.Enabled = false;
                                        }
                                    }
                                    else
                                    {
                                        // Reached when no non-deleted stock row exists for strid.
                                        MessageBox.Show("Kindly check your productid, This productid is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        // The reset for an unknown id clears the same boxes as a
                                        // stock warning and also the brand box, but leaves
                                        // Employeeid_txt blank rather than "0". The fallback at
                                        // the top of the next click turns that blank into "0".
                                        Quantity_txt.Text = "";
                                        Product_txt.Text = null;
                                        Price_txt.Text = "";
                                        Quantity_txt.Text = "";
                                        Amount_txt.Text = "";
                                        Id_txt.Text = "";
                                        DisPerc_txt.Text = "";
                                        DisAmt_txt.Text = "";
                                        brand_combo.Text = "";
                                        Id_txt.Focus();
                                        Employeeid_txt.Text = "";
                                        Quantity_txt.Text = "1";
                                    }
                                }

                            }
                        }
                        else
                        {
                            // The merge path repeats the permission and stock checks of the
                            // new-row path. With the permission off, the matched row stays as it
                            // was and nothing is shown.
                            string enable = "";
                            string selqry = "select * from Permissions_tbl where id=1";
                            SqlCommand cmdin = new SqlCommand(selqry, DataBase.con);
                            SqlDataReader sdr = cmdin.ExecuteReader();
                            if (sdr.Read())
                            {
                                enable = sdr[1].ToString();
                                if (enable == "true")
                                {

                                    string strqry = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                                    SqlCommand cmd = new SqlCommand(strqry, DataBase.con);
                                    // Stock is looked up for strid, the same key as in the new-row
                                    // path, while the grid scans match on Id_txt.
                                    cmd.Parameters.AddWithValue("@prodid", Convert.ToString(strid) ?? "");
                                    SqlDataReader sd = cmd.ExecuteReader();
                                    // If no non-deleted stock row exists for strid, the merge ends
                                    // with no message and no change. The new-row path shows a
                                    // warning that the id is not available in that case.
                                    if (sd.Read())
                                    {
                                        string Check = sd["curstock"].ToString();
                                        // curstock must convert to a decimal here too, or the
                                        // catch shows the error before the row is touched.
                                        decimal sum = Convert.ToDecimal(Check);
                                        decimal Needqty = Convert.ToDecimal(Quantity_txt.Text);
                                        // offerperc stays 0 when no row's prodno cell matches, and
                                        // the merged row's offer amount then becomes 0.
                                        decimal offerperc = 0.00m;
                                        // This scan matches on the "prodno" column, while the
                                        // first scan matched on column 1. The offer percentage is
                                        // taken from the matched row, so the merged line keeps the
                                        // offer rate it first got.
                                        foreach (DataGridViewRow row in this.dataGridView1.Rows)
                                        {
                                            // Every row's prodno cell must be non-null here, or
                                            // ToString throws into the catch. The loop runs to the
                                            // end, so with several matches the last one sets
                                            // qtytot and offerperc.
                                            string getrowid = row.Cells["prodno"].Value.ToString();
                                            if (getrowid == Id_txt.Text)
                                            {
                                                // The matched row's qty cell must be non-null. Its
                                                // value plus the typed quantity is the amount that
                                                // the stock must cover.
                                                string rowqty = row.Cells["qty"].Value.ToString();
                                                string rowprevamount = row.Cells["prevamount"].Value.ToString();
                                                // offerdiscperc was written as two-decimal text when
                                                // the row was added, so this reads back the combined
                                                // offer rate. An empty cell counts as 0.00.
                                                string getoffdis = row.Cells["offerdiscperc"].Value.ToString();
                                                if (getoffdis == "")
                                                {
                                                    getoffdis = "0.00";
                                                }
                                                // qtytot is a field, not a local. If no row's
                                                // "prodno" cell matches Id_txt, it keeps its value
                                                // from an earlier call and the stock check uses
                                                // that.
                                                qtytot = (Convert.ToDecimal(rowqty) + Convert.ToDecimal(Quantity_txt.Text));
                                                offerperc = Convert.ToDecimal(getoffdis);
                                            }
                                        }
                                        // The stock check here uses the combined quantity: what is
                                        // already on the bill plus what is being added. This lets
                                        // repeated additions of one product not exceed current
                                        // stock in total.
                                        if (sum < qtytot)
                                        {
                                            MessageBox.Show("Kindly check your product stock,This product stock is not available." + "Total stock - " + Check, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Product_txt.Text = null;
                                            Quantity_txt.Text = "";
                                            Amount_txt.Text = "";
                                            Price_txt.Text = "";
                                            Id_txt.Text = "";
                                            Id_txt.Focus();
                                            Employeeid_txt.Text = "0";
                                            Quantity_txt.Text = "1";
                                            brand_combo.Text = "";
                                        }
                                        else
                                        {
                                            // DisAmt_txt is parsed in the merged sums below, so a
                                            // blank box is made "0" first.
                                            if (DisAmt_txt.Text == "")
                                            {
                                                DisAmt_txt.Text = "0";
                                            }
                                            if (DisPerc_txt.Text == "")
                                            {
                                                DisPerc_txt.Text = "0";
                                            }
                                            // The quantity and discount amount are added to those
                                            // of the row found by the first scan. The price
                                            // (lpquantity) is that row's stored price, not
                                            // Price_txt.
                                            double getquan = Convert.ToDouble(prevqty) + Convert.ToDouble(Quantity_txt.Text);
                                            // Example: an existing discount of 20 and a typed
                                            // discount of 30 give a disamt of 50. A prevqty of 2
                                            // plus a typed 3 gives a getquan of 5.
                                            double disamt = Convert.ToDouble(lpamount) + Convert.ToDouble(DisAmt_txt.Text);
                                            decimal disperc = 0;
                                            // When there is no discount amount, the percentage is
                                            // set to 0 directly and the division below is not
                                            // evaluated.
                                            if (disamt == 0)
                                            {
                                                disperc = 0.00m;
                                            }
                                            else
                                            {
                                                // The merged discount percentage is worked back from
                                                // the merged discount amount rather than added up.
                                                // It uses the row's price cell (held in lpquantity)
                                                // times the new total quantity. Example: a discount
                                                // amount of 50 on a price of 250 and a quantity of 2
                                                // gives 50 * 100 / 500 = 10.
                                                disperc = Convert.ToDecimal(disamt * 100) / (Convert.ToDecimal(lpquantity) * Convert.ToDecimal(getquan));
                                            }

                                            // index comes from the first scan over column 1, so
                                            // the row updated here is the last row whose column 1
                                            // matched Id_txt.
                                            DataGridViewRow newDataRow = dataGridView1.Rows[index];
                                            // gridsignal is set to "no" before the row's cells are
                                            // rewritten. It was set to "yes" when the row was
                                            // matched.
                                            gridsignal = "no";
                                            // The merge writes numbers, as double and decimal,
                                            // into these cells, whereas new rows hold text. The
                                            // total loops convert either form through ToString.
                                            newDataRow.Cells[4].Value = getquan;
                                            newDataRow.Cells[6].Value = disamt;
                                            // Example: a disamt of 50 at a price of 200 and a
                                            // getquan of 5 gives 50 * 100 / 1000 = 5 in the
                                            // percentage cell.
                                            newDataRow.Cells[7].Value = disperc;
                                            // Math.Round on a double also rounds halves to the
                                            // even neighbour, so a gross of 2.5 becomes 2 and 3.5
                                            // becomes 4.
                                            newDataRow.Cells[8].Value = Math.Round(getquan * Convert.ToDouble(lpquantity));
                                            // Calcpt2 is the unrounded gross, quantity times
                                            // stored price, and is used as the base for the offer
                                            // amount. Example: 5 × 200 gives 1000.
                                            decimal Calcpt2 = Convert.ToDecimal(getquan) * Convert.ToDecimal(lpquantity);
                                            // The offer amount is recomputed at the stored offer
                                            // percentage on the new gross. Example: 2 × 250 at 5
                                            // gives 25.
                                            decimal Calcpt3 = (Calcpt2 * offerperc) / 100;
                                            newDataRow.Cells["offerdisc"].Value = Calcpt3.ToString("0.00");
                                            newDataRow.Cells["offerdiscperc"].Value = offerperc.ToString("0.00");
                                            // Calcpt is the rounded gross again, as a double. The
                                            // tax base Val1 starts from it, while the line amount
                                            // and taxable cells below start from the unrounded
                                            // product of quantity and price.
                                            double Calcpt = Math.Round(getquan * Convert.ToDouble(lpquantity));
                                            int totalrow;
                                            if (gstmethod == "Including")
                                            {
                                                // Val2 is half the tax rate. cgst and sgst are each
                                                // worked out from it separately, which gives the
                                                // same value twice.
                                                decimal Val2 = Convert.ToDecimal(Vat_txt.Text) / 2;
                                                // The GST base in the merge path subtracts both the
                                                // discount amount and the offer amount from the
                                                // rounded gross.
                                                decimal Val1 = Convert.ToDecimal(Calcpt) - Convert.ToDecimal(disamt) - Calcpt3;
                                                // Each half of the inclusive tax is base * (rate /
                                                // 2) / (100 + rate). Example: 1120 at 12 gives 1120
                                                // * 6 / 112 = 60 for each half, 120 in all.
                                                decimal GetOfferPerAmt1 = (Convert.ToDecimal(Val1) * Val2) / (100 + (Convert.ToDecimal(Vat_txt.Text)));
                                                decimal GetOfferPerAmt2 = (Convert.ToDecimal(Val1) * Val2) / (100 + (Convert.ToDecimal(Vat_txt.Text)));
                                                // Calc adds the two halves as doubles, and it is
                                                // taken off the line amount below to give the
                                                // taxable value.
                                                double Calc = (Convert.ToDouble(GetOfferPerAmt1) + Convert.ToDouble(GetOfferPerAmt2));
                                                // The gst cell gets the current Vat_txt rate, so the
                                                // merged row takes whatever rate is in the box now,
                                                // not the rate stored when the row was added.
                                                newDataRow.Cells["gst"].Value = Vat_txt.Text;
                                                // The merged halves are stored with two decimals,
                                                // while new rows store three, so a product's halves
                                                // can show a different precision after a merge.
                                                newDataRow.Cells["cgst"].Value = GetOfferPerAmt1.ToString("0.00");
                                                newDataRow.Cells["sgst"].Value = GetOfferPerAmt2.ToString("0.00");
                                                // The line amount and finalamt here subtract both
                                                // the discount amount and the offer amount from the
                                                // gross, the same base the tax above was worked on.
                                                double Calc2 = (getquan * Convert.ToDouble(lpquantity)) - Convert.ToDouble(disamt) - Convert.ToDouble(Calcpt3);
                                                // Column 5, which new rows fill with the typed
                                                // amount, now holds the computed line amount, and
                                                // the grand total below is re-summed from column 5.
                                                // Example: 5 × 200, a discount of 50 and an offer of
                                                // 25 give 925.00.
                                                newDataRow.Cells[5].Value = Calc2.ToString("0.00");
                                                newDataRow.Cells["finalamt"].Value = Calc2.ToString("0.00");
                                                // Example: a line of 1120 at 12 gives halves of 60,
                                                // a Calc of 120 and a taxable value of 1000.00.
                                                double Calc3 = (getquan * Convert.ToDouble(lpquantity)) - Convert.ToDouble(disamt) - Convert.ToDouble(Calcpt3) - Calc;
                                                newDataRow.Cells["taxable"].Value = Calc3.ToString("0.00");
                                            }
                                            else if (gstmethod == "Excluding")
                                            {
                                                decimal Val2 = Convert.ToDecimal(Vat_txt.Text) / 2;
                                                // Val1 is the rounded gross less discount and offer,
                                                // the same tax base as in the inclusive case.
                                                decimal Val1 = Convert.ToDecimal(Calcpt) - Convert.ToDecimal(disamt) - Calcpt3;
                                                // Each exclusive half is base * (rate / 2) / 100.
                                                // Example: 1000 at 12 gives 60 for each half, and a
                                                // final line amount of gross minus discount plus
                                                // 120.
                                                decimal GetOfferPerAmt1 = (Convert.ToDecimal(Val1) * Val2) / 100;
                                                decimal GetOfferPerAmt2 = (Convert.ToDecimal(Val1) * Val2) / 100;
                                                double Calc = (Convert.ToDouble(GetOfferPerAmt1) + Convert.ToDouble(GetOfferPerAmt2));
                                                newDataRow.Cells["gst"].Value = Vat_txt.Text;
                                                newDataRow.Cells["cgst"].Value = GetOfferPerAmt1.ToString("0.00");
                                                newDataRow.Cells["sgst"].Value = GetOfferPerAmt2.ToString("0.00");
                                                // Example: a gross of 925 after discount and offer,
                                                // at 12, gives halves of 55.5 each and a line amount
                                                // of 1036.00.
                                                double Calc2 = (getquan * Convert.ToDouble(lpquantity)) - Convert.ToDouble(disamt) - Convert.ToDouble(Calcpt3) + Calc;
                                                newDataRow.Cells[5].Value = Calc2.ToString("0.00");
                                                newDataRow.Cells["finalamt"].Value = Calc2.ToString("0.00");
                                                // Here taxable is the unrounded gross less discount
                                                // and offer, with no tax added.
                                                double Calc3 = (getquan * Convert.ToDouble(lpquantity)) - Convert.ToDouble(disamt) - Convert.ToDouble(Calcpt3);
                                                newDataRow.Cells["taxable"].Value = Calc3.ToString("0.00");
                                            }
                                            else
                                            {
                                                // For any GST method other than "Including" or
                                                // "Excluding", the merged row carries zero tax, and
                                                // Vat_txt itself is reset to 0.00. In the new-row
                                                // path, every method other than "Excluding" takes
                                                // the inclusive formula instead.
                                                Vat_txt.Text = "0.00";
                                                newDataRow.Cells["gst"].Value = Vat_txt.Text;
                                                newDataRow.Cells["cgst"].Value = "0.00";
                                                newDataRow.Cells["sgst"].Value = "0.00";

                                                // With no tax, the line amount, finalamt and taxable
                                                // all hold the same value. Example: 5 × 200 less 50
                                                // and 25 gives 925.00 in each.
                                                double Calc = (getquan * Convert.ToDouble(lpquantity)) - Convert.ToDouble(disamt) - Convert.ToDouble(Calcpt3);
                                                newDataRow.Cells[5].Value = Calc.ToString("0.00");
                                                newDataRow.Cells["finalamt"].Value = Calc.ToString("0.00");

                                                double Calc1 = (getquan * Convert.ToDouble(lpquantity)) - Convert.ToDouble(disamt) - Convert.ToDouble(Calcpt3);
                                                newDataRow.Cells["taxable"].Value = Calc1.ToString("0.00");
                                            }

                                            // A blank total is made "0", although the total below
                                            // is rebuilt from column 5 without reading it.
                                            if (TotalAmount_txt.Text == "")
                                            {
                                                TotalAmount_txt.Text = "0";
                                            }
                                            decimal sum1 = 0;
                                            // The merge path rebuilds the grand total from column
                                            // 5 of every row, instead of adding to the previous
                                            // total.
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                // Every row's column 5 must convert to a decimal. A
                                                // null or non-numeric value throws into the catch
                                                // after the merged row has been rewritten, and
                                                // newrowindex is -1 here, so that row keeps its new
                                                // values.
                                                sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                            }

                                            string sumkg = sum1.ToString();
                                            decimal finalkg = Convert.ToDecimal(sumkg);
                                            // TotalAmount_txt and NetAmount_txt get the re-summed
                                            // total. TotFinal_txt is set here too, but the column
                                            // 13 sum replaces it further down.
                                            TotalAmount_txt.Text = finalkg.ToString("0.00");
                                            NetAmount_txt.Text = finalkg.ToString("0.00");
                                            TotFinal_txt.Text = finalkg.ToString("0.00");
                                            // Only the paid box is cleared in this path, and the
                                            // balance box keeps its old text.
                                            PaidAmount_txt.Text = "";
                                            // Merging adds no row, so NoOfItems_txt keeps the same
                                            // count.
                                            totalrow = dataGridView1.Rows.Count;
                                            NoOfItems_txt.Text = totalrow.ToString();
                                            decimal summixqty = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                string getcheckstatus = dataGridView1[4, i].Value.ToString();
                                                decimal checkstatus = Convert.ToDecimal(getcheckstatus);
                                                if (checkstatus >= 0)
                                                    summixqty += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                            }

                                            string getsummixqty = summixqty.ToString();
                                            decimal fgetsummixqty = Convert.ToDecimal(getsummixqty);
                                            TotQty_txt.Text = fgetsummixqty.ToString("0");

                                            decimal sumsgstt = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                string getsgst = dataGridView1[10, i].Value.ToString();
                                                decimal totalsgst = Convert.ToDecimal(getsgst);
                                                if (totalsgst >= 0)
                                                    sumsgstt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                            }
                                            Totcgst_txt.Text = sumsgstt.ToString("0.00");

                                            decimal sumcgstt = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                string getcgst = dataGridView1[11, i].Value.ToString();
                                                decimal totalcgst = Convert.ToDecimal(getcgst);
                                                if (totalcgst >= 0)
                                                    sumcgstt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[11].Value);
                                            }
                                            Totsgst_txt.Text = sumcgstt.ToString("0.00");

                                            decimal sumtaxablee = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                string gettaxable = dataGridView1[12, i].Value.ToString();
                                                decimal totaltaxable = Convert.ToDecimal(gettaxable);
                                                if (totaltaxable >= 0)
                                                    sumtaxablee += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                            }
                                            // Tottaxable_txt is set from column 12, while
                                            // FinalTaxableAmt_txt keeps whatever the last new-row
                                            // click put there.
                                            Tottaxable_txt.Text = sumtaxablee.ToString("0.00");

                                            decimal sumfinalamtt = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                string getfinalamt = dataGridView1[13, i].Value.ToString();
                                                decimal totfinalamt = Convert.ToDecimal(getfinalamt);
                                                if (totfinalamt >= 0)
                                                    sumfinalamtt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                                            }
                                            // TotFinal_txt ends up as the column 13 sum. In the
                                            // new-row path it equals the grand total instead.
                                            TotFinal_txt.Text = sumfinalamtt.ToString("0.00"); ;

                                            decimal summrpp = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                // This second sum of column 12 has no sign check, so
                                                // a negative value lowers it, while Tottaxable_txt
                                                // above left that row out. Example: rows of 1000 and
                                                // -50 give 950 here and 1000 above.
                                                summrpp += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                            }
                                            string getfinsumm = summrpp.ToString();
                                            decimal getfinalress = Convert.ToDecimal(summrpp);

                                            // With exclusive GST the subtotal is the sum of column
                                            // 12. Otherwise it is the same as the grand total.
                                            if(gstmethod =="Excluding")
                                            {
                                                // Example: taxable rows of 1000 and 500 give a
                                                // subtotal of 1500.00 when GST is excluded.
                                                Subatotal_txt.Text = getfinalress.ToString("0.00");
                                            }
                                            else
                                            {
                                                // Example: with inclusive or untaxed lines, a
                                                // re-summed total of 925.00 is also shown as the
                                                // subtotal.
                                                Subatotal_txt.Text = finalkg.ToString("0.00");
                                            }
                                            
                                            // Unlike the new-row path, the round-off, discount and
                                            // redeem boxes keep their values here, so a bill-level
                                            // discount typed earlier survives a merge.
                                            Quantity_txt.Text = "";
                                            Product_txt.Text = null;
                                            Price_txt.Text = "";
                                            Quantity_txt.Text = "";
                                            Amount_txt.Text = "";
                                            Id_txt.Text = "";
                                            DisPerc_txt.Text = "";
                                            DisAmt_txt.Text = "";
                                            Id_txt.Focus();
                                            // Employeeid_txt is reset to "0" here, whereas the
                                            // new-row path leaves it blank.
                                            Employeeid_txt.Text = "0";
                                            brand_combo.Text = "";
                                            Quantity_txt.Text = "1";
                                            // The sales type box is locked here too, since the
                                            // bill still has at least one line.
                                            Salestype_txt.Enabled = false;
                                        }

                                    }
                                }


                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {

                // Parse errors, SQL errors and null cells anywhere above all end here as a bare
                // message box. A new row left partly filled is removed; other changes already
                // made to the grid or text boxes stay as they are.
                if (newrowindex >= 0)
                {
                    dataGridView1.Rows.RemoveAt(newrowindex);
                }
                // Only ex.Message is shown, with no title or icon, unlike the other warnings in
                // this method.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
