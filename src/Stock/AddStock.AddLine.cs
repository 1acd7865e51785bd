/*
 * Handles the Add and Delete buttons of the stock-entry form. Each click checks the entry fields,
 * keeps the purchase-line grid (dataGridView1) in step with the temporary tables
 * StoreTempPurchaseDetails_tbl and TempQty_tbl, and recomputes the item count, total amount and
 * total quantity boxes. Add either appends a new line or, when the single flag is "1", rewrites
 * the line at indexRow. The pending rows of dataGridView2 are written to TempQty_tbl under the
 * line's number. Both handlers rely on form fields that persist between clicks: sno, getsno, snum,
 * TempIDs, indexRow, single and getnet.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SalesShop.Stock
{
    public partial class AddStock : Form
    {
        #region Click Events
        /// <summary>
        /// Adds or updates one purchase line from the entry fields. Any failure, including
        /// Convert.ToDecimal or Convert.ToDateTime on text that is not a number or a date, lands in
        /// the catch below and is only shown in a message box. Grid changes and database writes
        /// already made before the failure are kept.
        /// </summary>
        private void Add_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Only these six fields are required; sales amount, HSN, brand and gender may be
                // blank. This is a blank check only, so text such as " " or "abc" passes here and
                // fails later during conversion.
                if (ProductName_combo.Text == "" || Quantity_txt.Text == "" || Amount_txt.Text == "" || PerAmount_txt.Text == "" || Category_Combo.Text == "" || Product_combo.Text == "")
                {
                    MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {
                    // Chooses between add and edit. A row counts only if its TempID equals the
                    // TempIDs field and its product name, category, product type and per amount
                    // all equal the inputs. The loop can only raise single to "1" and never sets
                    // it back to "0", so a "1" left over from an earlier click also leads to the
                    // edit branch.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        // ToString on Value throws if any of these five cells is null, which
                        // aborts the whole click.
                        string productname = row.Cells["prodname"].Value.ToString();
                        string prodcat = row.Cells["Cat"].Value.ToString();
                        string prodtype = row.Cells["product"].Value.ToString();
                        string tempids = row.Cells["TempID"].Value.ToString();
                        string purperc = row.Cells["puramount"].Value.ToString();
                        if (tempids == TempIDs)
                        {
                            if (productname == ProductName_combo.Text && prodcat == Category_Combo.Text && prodtype == Product_combo.Text && purperc == PerAmount_txt.Text)
                            {
                                single = "1";
                            }
                        }
                    }
                    // Add branch: one new grid row, one StoreTempPurchaseDetails_tbl insert,
                    // TempQty_tbl inserts for the pending dataGridView2 rows, and then the totals.
                    if (single == "0")
                    {


                        // The grid row is filled from the raw text, so the salesamount cell can
                        // hold "" while the database receives 0 through the default below.
                        int n = dataGridView1.Rows.Add();
                        dataGridView1.Rows[n].Cells["Cat"].Value = Category_Combo.Text;
                        dataGridView1.Rows[n].Cells["prodname"].Value = ProductName_combo.Text;
                        dataGridView1.Rows[n].Cells["quantity"].Value = Quantity_txt.Text;
                        dataGridView1.Rows[n].Cells["amount"].Value = Amount_txt.Text;
                        dataGridView1.Rows[n].Cells["puramount"].Value = PerAmount_txt.Text;
                        dataGridView1.Rows[n].Cells["salesamount"].Value = SalesAmount_txt.Text;
                        // sno is the running line number kept on the form. If it was 3, this line
                        // gets 4, which is shown in Sno1 and spliced as 4 into both inserts below,
                        // so the StoreTempPurchaseDetails_tbl row and its TempQty_tbl rows share
                        // the same number.
                        sno = sno + 1;
                        dataGridView1.Rows[n].Cells["Sno1"].Value = sno;
                        dataGridView1.Rows[n].Cells["product"].Value = Product_combo.Text;
                        dataGridView1.Rows[n].Cells["hsn"].Value = HSN_txt.Text;
                        dataGridView1.Rows[n].Cells["brand"].Value = Brand_combo.Text;
                        dataGridView1.Rows[n].Cells["gen"].Value = Gender_txt.Text;

                        // Defaulting to "0" before the parameters are built lets Convert.ToDecimal
                        // succeed on an empty sales amount.
                        if (SalesAmount_txt.Text == "")
                        {
                            SalesAmount_txt.Text = "0";
                        }

                        // This is a positional insert, so the order of the values must match the
                        // table's column order. The literal 'Process' is the status that the edit
                        // branch also writes back. sno is concatenated as an int, needing no
                        // quotes; every other value goes through a parameter.
                        string insertTempPur = "insert into StoreTempPurchaseDetails_tbl values(@serialno,@invoiceno,@agentname,@dt,@productname,@qty,@stock,@amount,@puramount,@salesamount,@category,@product," + sno.ToString() + ",@system,@hsn,@brand,'Process',@gender)";
                        SqlCommand tcom = new SqlCommand(insertTempPur, DataBase.con);
                        tcom.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                        tcom.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                        tcom.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        // The picker text is parsed with the current culture and passed on as
                        // yyyy-MM-dd text.
                        tcom.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        tcom.Parameters.AddWithValue("@productname", ProductName_combo.Text);
                        // The quantity fills both the qty and stock columns, so a new line starts
                        // with its stock equal to the purchased quantity.
                        tcom.Parameters.AddWithValue("@qty", Convert.ToDecimal(Quantity_txt.Text));
                        tcom.Parameters.AddWithValue("@stock", Convert.ToDecimal(Quantity_txt.Text));
                        tcom.Parameters.AddWithValue("@amount", Convert.ToDecimal(Amount_txt.Text));
                        tcom.Parameters.AddWithValue("@puramount", Convert.ToDecimal(PerAmount_txt.Text));
                        tcom.Parameters.AddWithValue("@salesamount", Convert.ToDecimal(SalesAmount_txt.Text));
                        tcom.Parameters.AddWithValue("@category", Category_Combo.Text);
                        tcom.Parameters.AddWithValue("@product", Product_combo.Text);
                        tcom.Parameters.AddWithValue("@system", System_txt.Text);
                        tcom.Parameters.AddWithValue("@hsn", HSN_txt.Text);
                        tcom.Parameters.AddWithValue("@brand", Brand_combo.Text);
                        tcom.Parameters.AddWithValue("@gender", Gender_txt.Text);
                        tcom.ExecuteNonQuery();
                        // Reads the first row ordered by id descending, which is the largest id in
                        // the whole table with no filter. That id goes into the new grid row's
                        // TempID cell, which the duplicate check compares with TempIDs.
                        string gettempp = "select * from StoreTempPurchaseDetails_tbl order by id desc";
                        SqlCommand tempcmdsp = new SqlCommand(gettempp, DataBase.con);
                        SqlDataReader tempexcd = tempcmdsp.ExecuteReader();
                        if (tempexcd.Read())
                        {
                            string temppsid = tempexcd["id"].ToString();
                            dataGridView1.Rows[n].Cells["TempID"].Value = temppsid;
                        }

                        // Each pending dataGridView2 row is copied into TempQty_tbl under this
                        // line's sno. Cells 1, 2, 3, 10 and 11 must be non-null; cells 4 to 9 and
                        // 12 fall back to "0" when null.
                        foreach (DataGridViewRow r in dataGridView2.Rows)
                        {
                            string proname = r.Cells[1].Value.ToString();
                            string potcat = r.Cells[2].Value.ToString();
                            string quat = r.Cells[3].Value.ToString();
                            string proother = r.Cells[10].Value.ToString();
                            string prosales = r.Cells[11].Value.ToString();
                            string getamt = "";
                            string wsal = "";
                            string salamt = "";
                            if (r.Cells[6].Value == null)
                            {
                                getamt = "0";
                            }
                            else
                            {
                                getamt = r.Cells[6].Value.ToString();
                            }
                            if (r.Cells[12].Value == null)
                            {
                                wsal = "0";
                            }
                            else
                            {
                                wsal = r.Cells[12].Value.ToString();
                            }
                            if (r.Cells[9].Value == null)
                            {
                                salamt = "0";
                            }
                            else
                            {
                                salamt = r.Cells[9].Value.ToString();
                            }
                            string getwise = "";
                            if (r.Cells[5].Value == null)
                            {
                                getwise = "0";
                            }
                            else
                            {
                                getwise = r.Cells[5].Value.ToString();
                            }
                            string getperc = "";
                            if (r.Cells[4].Value == null)
                            {
                                getperc = "0";
                            }
                            else
                            {
                                getperc = r.Cells[4].Value.ToString();
                            }
                             string getwirsa = "";
                            if (r.Cells[7].Value == null)
                            {
                                getwirsa = "0";
                            }
                            else
                            {
                                getwirsa = r.Cells[7].Value.ToString();
                            }
                              string wholesa = "";
                            if (r.Cells[8].Value == null)
                            {
                                wholesa = "0";
                            }
                            else
                            {
                                wholesa = r.Cells[8].Value.ToString();
                            }

                            // Rows whose quantity in cell 4 is empty or "0" are skipped. This is a
                            // string compare, so "0.00" is still inserted with a qty of 0.
                            if (getperc == "" || getperc == "0")
                            {
                            }
                            else
                            {
                                // Another positional insert, so TempQty_tbl's column order must
                                // match. The amount and per amount come from the entry fields,
                                // while the sales values come from the dataGridView2 row.
                                string qty = "insert into TempQty_tbl values(@prodname,@cat,@type,@qty,@amount,@puramount,@salesamount,@salesperc," + sno.ToString() + ",@salamt,@product,@system,@wsalesperc,@wsalesamount,@prosales,@wsal)";
                                SqlCommand comqty = new SqlCommand(qty, DataBase.con);
                                comqty.Parameters.AddWithValue("@prodname", proname);
                                comqty.Parameters.AddWithValue("@cat", potcat);
                                comqty.Parameters.AddWithValue("@type", quat);
                                comqty.Parameters.AddWithValue("@qty", Convert.ToDecimal(getperc));
                                comqty.Parameters.AddWithValue("@amount", Convert.ToDecimal(Amount_txt.Text));
                                comqty.Parameters.AddWithValue("@puramount", Convert.ToDecimal(PerAmount_txt.Text));
                                comqty.Parameters.AddWithValue("@salesamount", Convert.ToDecimal(getamt));
                                comqty.Parameters.AddWithValue("@salesperc", Convert.ToDecimal(getwise));
                                comqty.Parameters.AddWithValue("@salamt", Convert.ToDecimal(salamt));
                                comqty.Parameters.AddWithValue("@product", proother);
                                comqty.Parameters.AddWithValue("@system", System_txt.Text);
                                comqty.Parameters.AddWithValue("@wsalesperc", Convert.ToDecimal(getwirsa));
                                comqty.Parameters.AddWithValue("@wsalesamount", Convert.ToDecimal(wholesa));
                                comqty.Parameters.AddWithValue("@prosales", prosales);
                                comqty.Parameters.AddWithValue("@wsal", Convert.ToDecimal(wsal));
                                comqty.ExecuteNonQuery();
                                // Re-sums qty over all TempQty_tbl rows for this System_txt value
                                // after each insert, so TotalQty_txt ends up holding the sum taken
                                // after the last inserted row.
                                string getqty = "select sum(qty) from TempQty_tbl where system=@system";
                                SqlCommand comgetqty = new SqlCommand(getqty, DataBase.con);
                                comgetqty.Parameters.AddWithValue("@system", System_txt.Text);
                                SqlDataReader excegetqty = comgetqty.ExecuteReader();
                                if (excegetqty.Read())
                                {
                                    TotalQty_txt.Text = excegetqty[0].ToString();
                                }
                            }

                        }
                        // Clearing dataGridView2 after the loop stops these rows from being
                        // inserted again with the next line.
                        dataGridView2.Rows.Clear();

                        if (TotalAmount_txt.Text == "")
                        {
                            TotalAmount_txt.Text = "0";
                        }


                        // Recomputes the total from every grid row's amount cell rather than
                        // adding only the new one. For example, amounts 150 and 249.5 give 399.5,
                        // shown as 399.50. A null cell counts as 0, while non-numeric text throws.
                        decimal total = 0;

                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            total += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                        }
                        // The round trip through a string leaves the value unchanged; getnet keeps
                        // the unrounded total in a form field.
                        string totals = total.ToString();
                        decimal num2 = Convert.ToDecimal(totals);

                        getnet = Convert.ToDecimal(num2);

                        TotalAmount_txt.Text = (num2).ToString("0.00");
                        // The item count is simply the number of grid rows.
                        int val = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = val.ToString();
                        // Adds the product type to Product_tbl only when no row with that name
                        // exists yet, so a new type typed into Product_combo becomes a stored
                        // value.
                        string getprodtype = "select * from Product_tbl where product=@product";
                        SqlCommand ccmdgetcat = new SqlCommand(getprodtype, DataBase.con);
                        ccmdgetcat.Parameters.AddWithValue("@product", Product_combo.Text);
                        SqlDataReader excegetcat = ccmdgetcat.ExecuteReader();
                        if (excegetcat.Read())
                        {

                        }
                        else
                        {
                            string typetable = "insert into Product_tbl values(@product)";
                            SqlCommand qqcmdtype = new SqlCommand(typetable, DataBase.con);
                            qqcmdtype.Parameters.AddWithValue("@product", Product_combo.Text);
                            qqcmdtype.ExecuteNonQuery();
                        }

                        // Clears the entry fields for the next line, moves focus to the brand box,
                        // and then calls productname and productcombo.
                        ProductName_combo.Text = null;
                        Quantity_txt.Text = "";
                        Amount_txt.Text = "";
                        PerAmount_txt.Text = "";
                        SalesAmount_txt.Text = "";
                        PerAmount_txt.Text = "";
                        Category_Combo.Text = null;
                        ProductName_combo.SelectedText = null;
                        Product_combo.Text = null;
                        HSN_txt.Text = "";
                        Brand_combo.Text = "";
                        Gender_txt.Text = "";
                        Brand_combo.Focus();
                        productname();
                        productcombo();




                    }
                    else if (single == "1")
                    {
                        // Edit branch. It overwrites the grid row at indexRow, not the row matched
                        // in the loop above. single goes back to "0" at once, so the next click is
                        // an add unless the loop finds a match again.
                        DataGridViewRow row = dataGridView1.Rows[indexRow];
                        single = "0";
                        if (SalesAmount_txt.Text == "")
                        {
                            SalesAmount_txt.Text = "0";
                        }
                        // Cells are addressed by position here, so reordering the grid's columns
                        // changes which values land where. The line keeps getsno as its number
                        // instead of taking a new sno, and cell 10 is not written.
                        row.Cells[0].Value = Category_Combo.Text;
                        row.Cells[1].Value = ProductName_combo.Text;
                        row.Cells[2].Value = Quantity_txt.Text;
                        row.Cells[3].Value = Amount_txt.Text;
                        row.Cells[4].Value = PerAmount_txt.Text;
                        row.Cells[5].Value = SalesAmount_txt.Text;
                        row.Cells[6].Value = getsno;
                        row.Cells[7].Value = Product_combo.Text;
                        row.Cells[8].Value = HSN_txt.Text;
                        row.Cells[9].Value = Brand_combo.Text;
                        row.Cells[11].Value = Brand_combo.Text;
                        // This branch updates existing TempQty_tbl rows rather than inserting new
                        // ones, and dataGridView2 is not cleared here. A dataGridView2 row with no
                        // matching TempQty_tbl row changes nothing.
                        foreach (DataGridViewRow r in dataGridView2.Rows)
                        {
                            string proname = r.Cells[1].Value.ToString();
                            string potcat = r.Cells[2].Value.ToString();
                            string quat = r.Cells[3].Value.ToString();
                            string proother = r.Cells[10].Value.ToString();
                            string prosales = r.Cells[11].Value.ToString();

                            string getamt = "";
                            string wholesale = "";
                            if (r.Cells[6].Value == null)
                            {
                                getamt = "0";
                            }
                            else
                            {
                                getamt = r.Cells[6].Value.ToString();
                            }
                            if (r.Cells[9].Value == null)
                            {
                                wholesale = "0";
                            }
                            else
                            {
                                wholesale = r.Cells[9].Value.ToString();
                            }
                            string getwise = "";
                            if (r.Cells[5].Value == null)
                            {
                                getwise = "0";
                            }
                            else
                            {
                                getwise = r.Cells[5].Value.ToString();
                            }
                            string getperc = "";
                            if (r.Cells[4].Value == null)
                            {
                                getperc = "0";
                            }
                            else
                            {
                                getperc = r.Cells[4].Value.ToString();
                            }
                            string getwirsa = "";
                            if (r.Cells[7].Value == null)
                            {
                                getwirsa = "0";
                            }
                            else
                            {
                                getwirsa = r.Cells[7].Value.ToString();
                            }
                            string wholesa = "";
                            if (r.Cells[8].Value == null)
                            {
                                wholesa = "0";
                            }
                            else
                            {
                                wholesa = r.Cells[8].Value.ToString();
                            }

                            // Uses the same skip rule as the add branch: quantity strings that are
                            // empty or "0" are ignored.
                            if (getperc == "" || getperc == "0")
                            {
                            }
                            else
                            {
                                // Rows are matched on sno = snum together with name, category,
                                // type and product. The system, salamt, prosales and wsal columns
                                // are not set here, so they keep the values they were inserted
                                // with.
                                string updatetempqty = "update TempQty_tbl  set prodname=@prodname,cat=@cat,type=@type,qty=@qty,amount=@amount,puramount=@puramount,salesamount=@salesamount,salesperc=@salesperc,product=@product,wsalesperc=@wsalesperc,wsalesamount=@wsalesamount where sno=@sno and prodname=@prodname and cat=@cat and type=@type and product=@product";
                                SqlCommand comqty = new SqlCommand(updatetempqty, DataBase.con);
                                comqty.Parameters.AddWithValue("@prodname", proname);
                                comqty.Parameters.AddWithValue("@cat", potcat);
                                comqty.Parameters.AddWithValue("@type", quat);
                                comqty.Parameters.AddWithValue("@qty", Convert.ToDecimal(getperc));
                                comqty.Parameters.AddWithValue("@amount", Convert.ToDecimal(Amount_txt.Text));
                                comqty.Parameters.AddWithValue("@puramount", Convert.ToDecimal(PerAmount_txt.Text));
                                comqty.Parameters.AddWithValue("@salesamount", Convert.ToDecimal(getamt));
                                comqty.Parameters.AddWithValue("@salesperc", Convert.ToDecimal(getwise));
                                comqty.Parameters.AddWithValue("@product", proother);
                                comqty.Parameters.AddWithValue("@wsalesperc", Convert.ToDecimal(getwirsa));
                                comqty.Parameters.AddWithValue("@wsalesamount", Convert.ToDecimal(wholesa));
                                // snum must hold numeric text here; an empty snum makes
                                // Convert.ToDecimal throw, and the click ends in the catch.
                                comqty.Parameters.AddWithValue("@sno", Convert.ToDecimal(snum));
                                comqty.ExecuteNonQuery();
                                // TotalQty_txt is refreshed from the database sum after each
                                // update, as in the add branch.
                                string getqty = "select sum(qty) from TempQty_tbl where system=@system";
                                SqlCommand comgetqty = new SqlCommand(getqty, DataBase.con);
                                comgetqty.Parameters.AddWithValue("@system", System_txt.Text);
                                SqlDataReader excegetqty = comgetqty.ExecuteReader();
                                if (excegetqty.Read())
                                {
                                    TotalQty_txt.Text = excegetqty[0].ToString();
                                }
                            }

                        }


                        // Rewrites the StoreTempPurchaseDetails_tbl row whose id equals TempIDs
                        // with the current inputs and the status 'Process'. The @sno value is
                        // getsno, so the stored line keeps the number it was shown with.
                        string updtetmp = "Update StoreTempPurchaseDetails_tbl set invoiceno=@invoiceno,agentname=@agentname,dt=@dt,productname=@productname,qty=@qty,stock=@stock,amount=@amount,puramoun=@puramount,salesamount=@salesamount,category=@category,product=@product,sno=@sno,system=@system,hsn=@hsn,brand=@brand,status='Process' where id=@id ";
                        SqlCommand cmdt = new SqlCommand(updtetmp, DataBase.con);
                        cmdt.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                        cmdt.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        cmdt.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmdt.Parameters.AddWithValue("@productname", ProductName_combo.Text);
                        cmdt.Parameters.AddWithValue("@qty", Convert.ToDecimal(Quantity_txt.Text));
                        cmdt.Parameters.AddWithValue("@stock", Convert.ToDecimal(Quantity_txt.Text));
                        cmdt.Parameters.AddWithValue("@amount", Convert.ToDecimal(Amount_txt.Text));
                        cmdt.Parameters.AddWithValue("@puramount", Convert.ToDecimal(PerAmount_txt.Text));
                        cmdt.Parameters.AddWithValue("@salesamount", Convert.ToDecimal(SalesAmount_txt.Text));
                        cmdt.Parameters.AddWithValue("@category", Category_Combo.Text);
                        cmdt.Parameters.AddWithValue("@product", Product_combo.Text);
                        cmdt.Parameters.AddWithValue("@sno", Convert.ToDecimal(getsno));
                        cmdt.Parameters.AddWithValue("@system", System_txt.Text);
                        cmdt.Parameters.AddWithValue("@hsn", HSN_txt.Text);
                        cmdt.Parameters.AddWithValue("@brand", Brand_combo.Text);
                        // TempIDs must be numeric text; otherwise the conversion throws before the
                        // update runs.
                        cmdt.Parameters.AddWithValue("@id", Convert.ToDecimal(TempIDs));
                        cmdt.ExecuteNonQuery();

                        // With TempIDs and, below, snum cleared, the next click's duplicate check
                        // and TempQty_tbl update no longer point at this line's rows.
                        TempIDs = "";


                        // Same total recomputation as the add branch, so an edited amount shows in
                        // the total at once.
                        decimal total = 0;


                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            total += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                        }
                        string totals = total.ToString();
                        decimal num2 = Convert.ToDecimal(totals);

                        getnet = Convert.ToDecimal(num2);

                        TotalAmount_txt.Text = (num2).ToString("0.00");
                        int val = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = val.ToString();
                        // Resets the entry fields in the same way as the add branch and returns
                        // focus to the brand box.
                        ProductName_combo.Text = null;
                        Quantity_txt.Text = "";
                        Amount_txt.Text = "";
                        PerAmount_txt.Text = "";
                        SalesAmount_txt.Text = "";
                        PerAmount_txt.Text = "";
                        Category_Combo.Text = null;
                        ProductName_combo.SelectedText = null;
                        Product_combo.Text = null;
                        HSN_txt.Text = "";
                        Brand_combo.Text = "";
                        Brand_combo.Focus();
                        productname();
                        productcombo();
                        snum = "";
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
        /// <summary>
        /// Deletes every selected grid row together with its TempQty_tbl and
        /// StoreTempPurchaseDetails_tbl rows, then clears the entry fields and the edit state. The
        /// inner catch shows any error, and rows already handled stay deleted.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {

                    foreach (DataGridViewRow item in dataGridView1.SelectedRows)
                    {
                        int i = item.Index;
                        // Subtracts the row's amount (cell 3) from the displayed total using
                        // Double arithmetic. For example, 399.50 minus 150 gives 249.5, shown
                        // without the 0.00 format the add handler uses. An empty TotalAmount_txt
                        // makes Double.Parse throw.
                        string total = (Double.Parse(TotalAmount_txt.Text.ToString()) - Double.Parse(dataGridView1.Rows[i].Cells[3].Value.ToString())).ToString();
                        double tot = Convert.ToDouble(total);
                        TotalAmount_txt.Text = (tot).ToString();
                        // getnet follows the displayed total.
                        getnet = Convert.ToDecimal(tot);
                        string proname = dataGridView1.Rows[i].Cells["prodname"].Value.ToString();
                        string cat = dataGridView1.Rows[i].Cells["cat"].Value.ToString();
                        string brandname = dataGridView1.Rows[i].Cells["brand"].Value.ToString();
                        string purperc = dataGridView1.Rows[i].Cells["puramount"].Value.ToString();
                        string salesaamt = dataGridView1.Rows[i].Cells["salesamount"].Value.ToString();
                        string amt = dataGridView1.Rows[i].Cells["amount"].Value.ToString();


                        // TempQty_tbl rows are matched on this grid row's values plus sno = getsno
                        // and the System_txt value. Amounts are compared as decimals, so 150 and
                        // 150.00 match.
                        string deleteperqty = "delete from TempQty_tbl where prodname=@prodname and cat=@cat and brand=@brand and puramount=@puramount and sno=@sno and amount=@amount and system=@system";
                        SqlCommand cmddelete = new SqlCommand(deleteperqty, DataBase.con);
                        cmddelete.Parameters.AddWithValue("@prodname", proname);
                        cmddelete.Parameters.AddWithValue("@cat", cat);
                        cmddelete.Parameters.AddWithValue("@brand", brandname);
                        cmddelete.Parameters.AddWithValue("@puramount", Convert.ToDecimal(purperc));
                        cmddelete.Parameters.AddWithValue("@sno", Convert.ToDecimal(getsno));
                        cmddelete.Parameters.AddWithValue("@amount", Convert.ToDecimal(amt));
                        cmddelete.Parameters.AddWithValue("@system", System_txt.Text);
                        cmddelete.ExecuteNonQuery();
                        // The StoreTempPurchaseDetails_tbl row to remove is chosen by the TempIDs
                        // field, which must be numeric text or Convert.ToDecimal throws before the
                        // delete runs.
                        string deletetmp = "delete from StoreTempPurchaseDetails_tbl where id = @id ";
                        SqlCommand cmdt = new SqlCommand(deletetmp, DataBase.con);
                        cmdt.Parameters.AddWithValue("@id", Convert.ToDecimal(TempIDs));
                        cmdt.ExecuteNonQuery();


                        // The database sum is written to TotalQty_txt, but the grid-based sum
                        // below replaces it before the iteration ends.
                        string getqty = "select sum(qty) from TempQty_tbl where system=@system";
                        SqlCommand comgetqty = new SqlCommand(getqty, DataBase.con);
                        comgetqty.Parameters.AddWithValue("@system", System_txt.Text);
                        SqlDataReader excegetqty = comgetqty.ExecuteReader();
                        if (excegetqty.Read())
                        {
                            TotalQty_txt.Text = excegetqty[0].ToString();
                        }
                        // The row is removed only after all its cells have been read and the
                        // queries have run, so index i stays valid up to this point.
                        dataGridView1.Rows.RemoveAt(item.Index);
                        int val = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = val.ToString();
                        decimal total1;
                        total1 = 0;
                        // Recomputes the total quantity from cell 2 of each remaining row;
                        // quantities 2 and 3, for example, give 5.00.
                        for (int i1 = 0; i1 < dataGridView1.Rows.Count; ++i1)
                        {
                            total1 += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[2].Value);
                        }
                        string totalqty = total1.ToString();
                        decimal num21 = Convert.ToDecimal(totalqty);
                        TotalQty_txt.Text = (num21).ToString("0.00");
                        // Clears the entry and tax fields; RounOff_txt and Discount_txt go back to
                        // "0" rather than being left empty.
                        Brand_combo.Text = "";
                        ProductName_combo.Text = "";
                        Category_Combo.Text = "";
                        Product_combo.Text = "";
                        HSN_txt.Text = "";
                        PerAmount_txt.Text = "";
                        Taxable_txt.Text = "";
                        Quantity_txt.Text = "";
                        Vat_txt.Text = null;
                        vaatamt_txt.Text = "";
                        RounOff_txt.Text = "0";
                        Discount_txt.Text = "0";
                        Amount_txt.Text = "";
                        // Resets the edit state: getsno and TempIDs become empty, gridsignal
                        // becomes "No" and single becomes "0", so the next Add click is an add
                        // unless the duplicate check finds a match.
                        getsno = "";
                        TempIDs = "";
                        gridsignal = "No";
                        single = "0";
                        // The confirmation appears once for each selected row, because it sits
                        // inside the loop.
                        MessageBox.Show("Successfully deleted your product details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);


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
            finally
            {

            }
        }
        #endregion
    }
}
