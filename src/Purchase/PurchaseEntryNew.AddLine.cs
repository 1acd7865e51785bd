/*
 * Handles the Add and Delete buttons of a purchase entry form. It keeps the visible line grid
 * (dataGridView1) in step with two working tables: StoreTempPurchaseDetails_tbl holds one row per
 * purchase line, and TempQty_tbl holds the breakdown rows staged in dataGridView2. Add either
 * inserts a new line or overwrites an existing one. Which one depends on the class field single,
 * and the fields sno, getsno, snum, TempIDs and indexRow decide which database rows are touched.
 * After each change the handlers recompute the total amount, total quantity and item count shown
 * on the form. All SQL runs on the shared DataBase.con connection, which must already be open
 * because the commands never open it.
 */
using System;
using System.Data.SqlClient;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Markup;

namespace SalesShop.Purchase
{
    public partial class PurchaseEntryNew :Form
    {
        /// <summary>
        /// Adds a purchase line or saves an edit to one, depending on the single flag. It writes
        /// the line to dataGridView1 and StoreTempPurchaseDetails_tbl, writes its breakdown rows to
        /// TempQty_tbl, records the product in Product_tbl when it is new, then refreshes the
        /// totals and clears the inputs.
        /// </summary>
        private void Add_btn_Click(object sender, EventArgs e)
        {
            // Any exception ends up in the catch below as a message box. Commands already executed
            // before the failure stay in the database, since no transaction wraps them.
            try
            {
                // Only these six inputs are required. Sales amount, HSN, brand and gender may be
                // blank.
                if (ProductName_combo.Text == "" || Quantity_txt.Text == "" || Amount_txt.Text == "" || PerAmount_txt.Text == "" || Category_Combo.Text == "" || Product_combo.Text == "")
                {
                    MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Looks for a grid row whose TempID equals the TempIDs field and whose name,
                    // category, product and per-unit amount equal the inputs. A match sets single
                    // to "1", but nothing here sets it back to "0", so a value left by earlier
                    // code also counts. The loop does not record which row matched.
                    foreach (DataGridViewRow rows in dataGridView1.Rows)
                    {
                        // Each cell is read with Value.ToString(), so a row with an empty cell
                        // throws and the whole click ends in the catch block.
                        string proname = rows.Cells["prodname"].Value.ToString();
                        string cat = rows.Cells["Cat"].Value.ToString();
                        string prod = rows.Cells["product"].Value.ToString();
                        string temid = rows.Cells["TempID"].Value.ToString();
                        string amt = rows.Cells["puramount"].Value.ToString();


                        if (temid == TempIDs && proname == ProductName_combo.Text && cat == Category_Combo.Text && prod == Product_combo.Text && amt == PerAmount_txt.Text)
                        {
                            single = "1";
                        }
                    }

                    // Add mode: the entered line is new, so it gets a new grid row, a new database
                    // row and new breakdown rows.
                    if (single == "0")
                    {
                        // Rows.Add returns the index of the new row, and every later write in this
                        // branch uses that index n.
                        int n = dataGridView1.Rows.Add();
                        dataGridView1.Rows[n].Cells["Cat"].Value = Category_Combo.Text;
                        dataGridView1.Rows[n].Cells["prodname"].Value = ProductName_combo.Text;
                        dataGridView1.Rows[n].Cells["quantity"].Value = Quantity_txt.Text;
                        dataGridView1.Rows[n].Cells["amount"].Value = Amount_txt.Text;
                        dataGridView1.Rows[n].Cells["puramount"].Value = PerAmount_txt.Text;
                        // The grid receives the raw sales text, which may be blank. The "0"
                        // default is applied only afterwards, so only the database sees "0".
                        dataGridView1.Rows[n].Cells["salesamount"].Value = SalesAmount_txt.Text;


                        // sno counts lines added in this form session. The same value is stored
                        // with the line and with each of its TempQty_tbl rows, which ties the
                        // breakdown rows to the line.
                        sno++;
                        dataGridView1.Rows[n].Cells["Sno1"].Value = sno;
                        dataGridView1.Rows[n].Cells["product"].Value = Product_combo.Text;
                        dataGridView1.Rows[n].Cells["hsn"].Value = HSN_txt.Text;
                        dataGridView1.Rows[n].Cells["brand"].Value = Brand_combo.Text;
                        dataGridView1.Rows[n].Cells["gen"].Value = Gender_txt.Text;
                        // This runs after the grid cells are filled, so a blank sales amount shows
                        // as blank in the grid but is stored as "0".
                        if (SalesAmount_txt.Text == "")
                        {
                            SalesAmount_txt.Text = "0";
                        }
                        // The insert has no column list, so the parameter order must match the
                        // table's column order exactly. The status column is always written as
                        // 'Process'.
                        string Quarry1 = "insert into StoreTempPurchaseDetails_tbl values(@serialno,@invoiceno,@agentname,@dt,@productname,@qty,@stock,@amount,@puramount,@salesamount,@category,@product,@sno,@system,@hsn,@brand,'Process',@gender)";
                        SqlCommand cmd1 = new SqlCommand(Quarry1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                        cmd1.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                        cmd1.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        // The picker text is parsed back to a DateTime and sent as a yyyy-MM-dd
                        // string.
                        cmd1.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd1.Parameters.AddWithValue("@productname", ProductName_combo.Text);
                        cmd1.Parameters.AddWithValue("@qty", Quantity_txt.Text);
                        // Stock starts out equal to the purchased quantity.
                        cmd1.Parameters.AddWithValue("@stock", Quantity_txt.Text);
                        cmd1.Parameters.AddWithValue("@amount", Amount_txt.Text);
                        cmd1.Parameters.AddWithValue("@puramount", PerAmount_txt.Text);
                        cmd1.Parameters.AddWithValue("@salesamount", SalesAmount_txt.Text);
                        cmd1.Parameters.AddWithValue("@category", Category_Combo.Text);
                        cmd1.Parameters.AddWithValue("@product", Product_combo.Text);
                        cmd1.Parameters.AddWithValue("@sno", sno);
                        cmd1.Parameters.AddWithValue("@system", System_txt.Text);
                        cmd1.Parameters.AddWithValue("@hsn", HSN_txt.Text);
                        cmd1.Parameters.AddWithValue("@brand", Brand_combo.Text);
                        cmd1.Parameters.AddWithValue("@gender", Gender_txt.Text);
                        cmd1.ExecuteNonQuery();

                        // The new row's id is taken as the highest id in the whole table. Only the
                        // first row of the descending result is read.
                        string Quarryn = "select * from StoreTempPurchaseDetails_tbl order by id desc";
                        SqlCommand cmdn = new SqlCommand(Quarryn, DataBase.con);
                        SqlDataReader drn = cmdn.ExecuteReader();
                        if (drn.Read())
                        {
                            string idname = drn["id"].ToString();
                            // The duplicate scan and the edit branch compare this TempID cell with
                            // the TempIDs field.
                            dataGridView1.Rows[n].Cells["TempID"].Value = idname;
                        }

                        // Copies every staged breakdown row. Cells 1, 2, 3, 10 and 11 are read
                        // directly and must not be null. Cells 4 to 9 and 12 fall back to "0" when
                        // null.
                        foreach (DataGridViewRow rows in dataGridView2.Rows)
                        {
                            string prodname = rows.Cells[1].Value.ToString();

                            string cat = rows.Cells[2].Value.ToString();

                            string brand = rows.Cells[3].Value.ToString();

                            string prod = rows.Cells[10].Value.ToString();

                            string hsn = rows.Cells[11].Value.ToString();

                            string sales = "";
                            string cgst = "";
                            string sgst = "";
                            // Each optional cell follows the same pattern: a null value becomes
                            // "0", otherwise its text is used.
                            if (rows.Cells[6].Value == null)
                            {
                                sales = "0";
                            }
                            else
                            {
                                sales = rows.Cells[6].Value.ToString();
                            }
                            if (rows.Cells[12].Value == null)
                            {
                                cgst = "0";
                            }
                            else
                            {
                                cgst = rows.Cells[12].Value.ToString();
                            }
                            if (rows.Cells[9].Value == null)
                            {
                                sgst = "0";
                            }
                            else
                            {
                                sgst = rows.Cells[9].Value.ToString();
                            }
                            string per = "";
                            if (rows.Cells[5].Value == null)
                            {
                                per = "0";
                            }
                            else
                            {
                                per = rows.Cells[5].Value.ToString();
                            }
                            string qty = "";


                            if (rows.Cells[4].Value == null)
                            {
                                qty = "0";
                            }
                            else
                            {
                                qty = rows.Cells[4].Value.ToString();
                            }



                            string wsa = "";
                            if (rows.Cells[7].Value == null)
                            {
                                wsa = "0";
                            }
                            else
                            {
                                wsa = rows.Cells[7].Value.ToString();
                            }
                            string wsales = "";
                            if (rows.Cells[8].Value == null)
                            {
                                wsales = "0";
                            }
                            else
                            {
                                wsales = rows.Cells[8].Value.ToString();
                            }

                            // A breakdown row is skipped only when its quantity text is exactly ""
                            // or "0". Text such as "0.0" is still inserted.
                            if (qty == "" || qty == "0")
                            {

                            }
                            else
                            {

                                // Amount and per-unit amount come from the main line, not the
                                // breakdown row, so every breakdown row of one line carries the
                                // same two values.
                                string SalesnoAdd1 = "insert into TempQty_tbl values(@prodname,@cat,@type,@qty,@amount,@puramount,@sales,@per,@sno,@sgst,@product,@system,@wsa,@wsales,@hsn,@cgst)";
                                SqlCommand cmdsas1 = new SqlCommand(SalesnoAdd1, DataBase.con);
                                cmdsas1.Parameters.AddWithValue("@prodname", prodname);
                                cmdsas1.Parameters.AddWithValue("@cat", cat);
                                cmdsas1.Parameters.AddWithValue("@type", brand);
                                cmdsas1.Parameters.AddWithValue("@qty", qty);
                                cmdsas1.Parameters.AddWithValue("@amount", Amount_txt.Text);
                                cmdsas1.Parameters.AddWithValue("@puramount", PerAmount_txt.Text);
                                cmdsas1.Parameters.AddWithValue("@sales", sales);
                                cmdsas1.Parameters.AddWithValue("@per", per);
                                cmdsas1.Parameters.AddWithValue("@sno", sno);
                                cmdsas1.Parameters.AddWithValue("@sgst", sgst);
                                cmdsas1.Parameters.AddWithValue("@product", prod);
                                cmdsas1.Parameters.AddWithValue("@system", System_txt.Text);
                                cmdsas1.Parameters.AddWithValue("@wsa", wsa);
                                cmdsas1.Parameters.AddWithValue("@wsales", wsales);
                                cmdsas1.Parameters.AddWithValue("@hsn", hsn);
                                cmdsas1.Parameters.AddWithValue("@cgst", cgst);
                                cmdsas1.ExecuteNonQuery();

                                // Shows the staged quantity total for this System_txt value. The
                                // grid-based total further down overwrites it before the click
                                // ends.
                                string s33 = "select sum(qty) from TempQty_tbl where system=@system";
                                SqlCommand cmd33 = new SqlCommand(s33, DataBase.con);
                                cmd33.Parameters.AddWithValue("@system", System_txt.Text);
                                SqlDataReader dr33 = cmd33.ExecuteReader();
                                if (dr33.Read())
                                {
                                    TotalQty_txt.Text = dr33[0].ToString();
                                }
                            }
                        }
                        // The breakdown grid is emptied so the next line starts with no staged
                        // rows. The edit branch does not do this.
                        dataGridView2.Rows.Clear();

                        if (TotalAmount_txt.Text == "")
                        {
                            TotalAmount_txt.Text = "0";
                        }
                        // Adds up the amount column. Convert.ToDecimal turns a null cell into 0,
                        // and non-numeric text throws. For example, "100" and "250.5" give 350.5,
                        // which is shown as "350.50" and kept in getnet.
                        decimal sum = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                        }
                        // Converting to text and back leaves the value unchanged, so getnet equals
                        // sum.
                        string Label_sum = sum.ToString();
                        decimal SumValue = Convert.ToDecimal(Label_sum);
                        getnet = Convert.ToDecimal(SumValue);
                        TotalAmount_txt.Text = SumValue.ToString("0.00");

                        // Cell 2 is the quantity column when the grid columns are in the order the
                        // edit branch writes them. Format "0" shows whole numbers, so quantities 2
                        // and 3 display as "5" and replace the database total shown above.
                        decimal sum1 = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value);
                        }
                        string Label_sum1 = sum1.ToString();
                        decimal SumValue1 = Convert.ToDecimal(Label_sum1);
                        TotalQty_txt.Text = SumValue1.ToString("0");


                        int Count = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = Count.ToString();

                        // The reader is used only to test whether the product name exists. When no
                        // row comes back, the name is added to Product_tbl.
                        string sanveer11s2 = "select * from Product_tbl where product=@product";
                        SqlCommand cmdasbas2 = new SqlCommand(sanveer11s2, DataBase.con);
                        cmdasbas2.Parameters.AddWithValue("@product", Product_combo.Text);
                        SqlDataReader drs2 = cmdasbas2.ExecuteReader();
                        if (drs2.Read())
                        {

                        }
                        else
                        {
                            string pr = "insert into Product_tbl values(@product)";
                            SqlCommand cmdp = new SqlCommand(pr, DataBase.con);
                            cmdp.Parameters.AddWithValue("@product", Product_combo.Text);
                            cmdp.ExecuteNonQuery();
                        }




                        // Clears the line inputs and puts focus on Brand_combo, ready for the next
                        // line.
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
                    }
                    else if (single == "1")
                    {
                        // Edit mode overwrites the row at the indexRow field, which is set outside
                        // this method. It is not taken from the duplicate scan above.
                        DataGridViewRow row = dataGridView1.Rows[indexRow];
                        // Resetting the flag here means the next click adds a line unless a new
                        // match sets it again.
                        single = "0";
                        if (SalesAmount_txt.Text == "")
                        {
                            SalesAmount_txt.Text = "0";
                        }
                      
                        // Cells are written by position, so reordering the grid columns changes
                        // which value lands in which cell.
                        row.Cells[0].Value = Category_Combo.Text;
                        row.Cells[1].Value = ProductName_combo.Text;
                        row.Cells[2].Value = Quantity_txt.Text;
                        row.Cells[3].Value = Amount_txt.Text;
                        row.Cells[4].Value = PerAmount_txt.Text;
                        row.Cells[5].Value = SalesAmount_txt.Text;
                        // The serial cell keeps getsno, the line's existing serial, instead of
                        // taking a new sno.
                        row.Cells[6].Value = getsno;
                        row.Cells[7].Value = Product_combo.Text;
                        row.Cells[8].Value = HSN_txt.Text;
                        row.Cells[9].Value = Brand_combo.Text;
                        // Reads the breakdown rows the same way as the add branch, except that
                        // cell 12 is not read here.
                        foreach (DataGridViewRow rows in dataGridView2.Rows)
                        {
                            string prodname = rows.Cells[1].Value.ToString();

                            string cat = rows.Cells[2].Value.ToString();

                            string brand = rows.Cells[3].Value.ToString();
                            string prod = rows.Cells[10].Value.ToString();
                            string hsn = rows.Cells[11].Value.ToString();
                            string sales = "";
                          
                            string cgst = "";
               
                            string sgst = "";
                            if (rows.Cells[6].Value == null)
                            {
                                sales = "0";
                            }
                            else
                            {
                                sales = rows.Cells[6].Value.ToString();
                            }

                            if (rows.Cells[9].Value == null)
                            {
                                sgst = "0";
                            }
                            else
                            {
                                sgst = rows.Cells[9].Value.ToString();
                            }
                            string per = "";
                            if (rows.Cells[5].Value == null)
                            {
                                per = "0";
                            }
                            else
                            {
                                per = rows.Cells[5].Value.ToString();
                            }
                            string qty = "";


                            if (rows.Cells[4].Value == null)
                            {
                                qty = "0";
                            }
                            else
                            {
                                qty = rows.Cells[4].Value.ToString();
                            }



                            string wsa = "";
                            if (rows.Cells[7].Value == null)
                            {
                                wsa = "0";
                            }
                            else
                            {
                                wsa = rows.Cells[7].Value.ToString();
                            }
                            string wsales = "";
                            if (rows.Cells[8].Value == null)
                            {
                                wsales = "0";
                            }
                            else
                            {
                                wsales = rows.Cells[8].Value.ToString();
                            }




                            if (qty == "" || qty == "0")
                            {

                            }
                            else
                            {


                                // The WHERE clause matches on snum together with name, category,
                                // type and product. Because the SET clause writes those four back
                                // unchanged, only the quantity, amounts and percentages actually
                                // change. The system, sgst, hsn and cgst columns are not written.
                                string vb = "update TempQty_tbl  set prodname=@prodname,cat=@cat,type=@type,qty=@qty,amount=@amount,puramount=@puramount,salesamount=@sales,salesperc=@per,product=@product,wsalesperc=@wsa,wsalesamount=@wsales where sno=@snum and prodname=@prodname and cat=@cat and type=@type and product=@product";
                                SqlCommand cmddd = new SqlCommand(vb, DataBase.con);
                                cmddd.Parameters.AddWithValue("@prodname", prodname);
                                cmddd.Parameters.AddWithValue("@cat", cat);
                                cmddd.Parameters.AddWithValue("@type", brand);
                                cmddd.Parameters.AddWithValue("@qty", qty);
                                cmddd.Parameters.AddWithValue("@amount", Amount_txt.Text);
                                cmddd.Parameters.AddWithValue("@puramount", PerAmount_txt.Text);
                                cmddd.Parameters.AddWithValue("@sales", sales);
                                cmddd.Parameters.AddWithValue("@per", per);
                                cmddd.Parameters.AddWithValue("@product", prod);
                                cmddd.Parameters.AddWithValue("@wsa", wsa);
                                cmddd.Parameters.AddWithValue("@wsales", wsales);
                                // A null snum is sent as DBNull. In SQL, sno = NULL matches no
                                // rows, so nothing is updated.
                                cmddd.Parameters.AddWithValue("@snum", (object)snum ?? DBNull.Value);
                                cmddd.ExecuteNonQuery();


                                // In this branch the database quantity total stays on screen,
                                // because the grid-based quantity sum is not recomputed
                                // afterwards.
                                string s33 = "select sum(qty) from TempQty_tbl where system=@system";
                                SqlCommand cmd33 = new SqlCommand(s33, DataBase.con);
                                cmd33.Parameters.AddWithValue("@system", System_txt.Text);
                                SqlDataReader dr33 = cmd33.ExecuteReader();
                                if (dr33.Read())
                                {
                                    TotalQty_txt.Text = dr33[0].ToString();
                                }
                            }
                        }

                        // Updates the line's StoreTempPurchaseDetails_tbl row, identified by the
                        // TempIDs field. Gender is not part of this update.
                        string Quarry1 = "Update StoreTempPurchaseDetails_tbl set invoiceno=@invoiceno,agentname=@agentname,dt=@dt" +
                          ",productname=@productname,qty=@qty,stock=@stock,amount=@amount,puramoun=@puramount,salesamount=@salesamount,category=@category,product=@product,sno=@sno,system=@system,hsn=@hsn,brand=@brand,status='Process' where id=@id ";
                        SqlCommand cmd1 = new SqlCommand(Quarry1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                        cmd1.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        cmd1.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd1.Parameters.AddWithValue("@productname", ProductName_combo.Text);
                        cmd1.Parameters.AddWithValue("@qty", Quantity_txt.Text);
                        cmd1.Parameters.AddWithValue("@stock", Quantity_txt.Text);
                        cmd1.Parameters.AddWithValue("@amount", Amount_txt.Text);
                        cmd1.Parameters.AddWithValue("@puramount", PerAmount_txt.Text);
                        cmd1.Parameters.AddWithValue("@salesamount", SalesAmount_txt.Text);
                        cmd1.Parameters.AddWithValue("@category", Category_Combo.Text);
                        cmd1.Parameters.AddWithValue("@product", Product_combo.Text);
                        // A null getsno or TempIDs is sent as DBNull. A null id matches no row, so
                        // the update changes nothing.
                        cmd1.Parameters.AddWithValue("@sno", (object)getsno ?? DBNull.Value);
                        cmd1.Parameters.AddWithValue("@system", System_txt.Text);
                        cmd1.Parameters.AddWithValue("@hsn", HSN_txt.Text);
                        cmd1.Parameters.AddWithValue("@brand", Brand_combo.Text);
                        cmd1.Parameters.AddWithValue("@id", (object)TempIDs ?? DBNull.Value);
                        cmd1.ExecuteNonQuery();



                        // Clearing TempIDs ends the link to the edited line. The next duplicate
                        // scan then compares TempID cells with "".
                        TempIDs = "";

                        // Recomputes the total amount and getnet exactly as the add branch does.
                        decimal sum = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                        }
                        string Label_sum = sum.ToString();
                        decimal SumValue = Convert.ToDecimal(Label_sum);
                        getnet = Convert.ToDecimal(SumValue);
                        TotalAmount_txt.Text = SumValue.ToString("0.00");

                        int Count = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = Count.ToString();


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
                        // snum is cleared so a later edit cannot reuse this line's breakdown key.
                        // Unlike the add branch, Gender_txt is left as it was.
                        snum = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each selected grid line, together with its TempQty_tbl and
        /// StoreTempPurchaseDetails_tbl rows. It then adjusts the totals and resets the shared edit
        /// state so the next Add click inserts.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            

            try
            {

                // Every selected row goes through the whole sequence below, including the
                // confirmation message.
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    int j = row.Index;

                    // Subtracts the row's amount (cell 3) from the displayed total. For example,
                    // 350.50 minus 100 gives 250.5, which is shown as "250.5" because no
                    // two-decimal format is applied. An empty total or an empty amount cell makes
                    // double.Parse throw.
                    string wo = (double.Parse(TotalAmount_txt.Text.ToString()) - double.Parse(dataGridView1.Rows[j].Cells[3].Value.ToString())).ToString();
                    double wo1 = Convert.ToDouble(wo);
                    TotalAmount_txt.Text = wo1.ToString();
                    getnet = Convert.ToDecimal(wo1);

                    string s3 = dataGridView1.Rows[j].Cells["prodname"].Value.ToString();
                    string s33 = dataGridView1.Rows[j].Cells["cat"].Value.ToString();
                    string s34 = dataGridView1.Rows[j].Cells["brand"].Value.ToString();

                    string sw = dataGridView1.Rows[j].Cells["puramount"].Value.ToString();

                    string ss3 = dataGridView1.Rows[j].Cells["salesamount"].Value.ToString();
                    string sf34 = dataGridView1.Rows[j].Cells["amount"].Value.ToString();

                    // Breakdown rows are matched on the line's name, category, brand, per-unit
                    // amount and amount, plus the getsno field and the current System_txt.
                    string Delete11 = "delete from TempQty_tbl where prodname=@prodname and cat=@cat and brand=@brand and puramount=@puramount and sno=@sno and amount=@amount and system=@system";
                    SqlCommand cmdDelete11 = new SqlCommand(Delete11, DataBase.con);
                    cmdDelete11.Parameters.AddWithValue("@prodname", s3);
                    cmdDelete11.Parameters.AddWithValue("@cat", s33);
                    cmdDelete11.Parameters.AddWithValue("@brand", s34);
                    cmdDelete11.Parameters.AddWithValue("@puramount", sw);
                    cmdDelete11.Parameters.AddWithValue("@sno", (object)getsno ?? DBNull.Value);
                    cmdDelete11.Parameters.AddWithValue("@amount", sf34);
                    cmdDelete11.Parameters.AddWithValue("@system", System_txt.Text);
                    cmdDelete11.ExecuteNonQuery();

                    // The line row is chosen by the TempIDs field rather than by the TempID cell
                    // of the row being deleted. A null field becomes DBNull and deletes nothing.
                    string Delete1 = "delete from StoreTempPurchaseDetails_tbl where id = @id ";
                    SqlCommand cmdDelete1 = new SqlCommand(Delete1, DataBase.con);
                    cmdDelete1.Parameters.AddWithValue("@id", (object)TempIDs ?? DBNull.Value);
                    cmdDelete1.ExecuteNonQuery();

                    // Shows the remaining staged quantity, which the grid-based sum below then
                    // overwrites.
                    string s33q = "select sum(qty) from TempQty_tbl where system=@system";
                    SqlCommand cmd33q = new SqlCommand(s33q, DataBase.con);
                    cmd33q.Parameters.AddWithValue("@system", System_txt.Text);
                    SqlDataReader dr33q = cmd33q.ExecuteReader();
                    if (dr33q.Read())
                    {
                        TotalQty_txt.Text = dr33q[0].ToString();
                    }

                    // The row is removed only after all of its cells have been read.
                    dataGridView1.Rows.RemoveAt(row.Index);

                    int Count = dataGridView1.Rows.Count;
                    NoOfItems_txt.Text = Count.ToString();


                    // Recomputes the quantity total from the remaining rows with format "0.00".
                    // For example, quantities 2 and 3 show as "5.00", while the add branch would
                    // show "5".
                    decimal sum1 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value);
                    }
                    string Label_sum1 = sum1.ToString();
                    decimal SumValue1 = Convert.ToDecimal(Label_sum1);
                    TotalQty_txt.Text = SumValue1.ToString("0.00");






                    // Clears the line inputs and the tax fields. Round-off and discount are reset
                    // to "0".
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
                    // Resets the shared state: getsno and TempIDs become empty, gridsignal becomes
                    // "No" and single becomes "0", so the next Add click starts in add mode.
                    getsno = "";


                    TempIDs = "";
                    gridsignal = "No";
                    single = "0";



                    // Shown once for each deleted row.
                    MessageBox.Show("Successfully deleted your product details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception ex)
            {
                // The message is shown, and any deletes already executed for earlier rows stay in
                // place.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                
            }
        }

        
    }
}
