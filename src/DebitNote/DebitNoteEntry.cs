/*
 * Runs a WinForms form for entering debit-note lines against an agent. The constructor calls
 * conn.db() and then runs a set of loaders that share DataBase.con. They fill the agent, product
 * and size lists, propose the next serial number, read the shop header and print offsets, and read
 * the GST mode. KeyDown handlers move focus through the entry fields when Enter is pressed.
 * Add_btm_Click checks the current line and appends it to dataGridView2. It then recomputes
 * quantity, discount and net totals from every grid row and derives tax and the final total from
 * gstmethod and Interest_check.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using Guna.UI2.WinForms;

namespace SalesShop.DebitNote
{
    public partial class DebitNoteEntry : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares one value.
        /// </summary>
        static int serialno;
        /// <summary>
        /// Set by gststatus; Add_btm_Click branches only on "Including" and "Excluding", so any
        /// other value, including "" when no DebitNote row exists or "NonGst", takes the zero-tax
        /// branch.
        /// </summary>
        string gstmethod = "";
        /// <summary>
        /// Shop header values come from the first PrintInfo_tbl row read by shopinfo; status holds
        /// the GST row's status column.
        /// </summary>
        string shopname, gstno, dlno, address, area2, place, shopcontact, status = "", doorno, pincode, image;
        /// <summary>
        /// Horizontal print offsets, parsed with Convert.ToInt16 from the PrintAdjustment_tbl row
        /// that matches printstatus.
        /// </summary>
        int shopxaxis, areaxaxis, area2xaxis, cityxaxis, contactxaxis, gstxaxis;
        /// <summary>
        /// printstatus (the "size" column of the Purchase printer row) is the key shopinfo uses to
        /// pick the PrintAdjustment_tbl row.
        /// </summary>
        string printername = "", printstatus = "", salesprinter = "";

        private System.ComponentModel.IContainer components = null;

        public DebitNoteEntry()
        {
            // Runs first because every loader below writes into controls that InitializeComponent
            // creates.
            InitializeComponent();
            DataBase conn = new DataBase();
            // Each query in this form runs on DataBase.con, so this call comes before all the
            // loaders.
            conn.db();
            Namecombo();
            Number();
            productcombo();
            sizecombo();
            // shopinfo has no try/catch, so a database or parse error there propagates out of the
            // constructor instead of showing a message box.
            shopinfo();
            // gstmethod is only read when a line is added, so loading it last is enough.
            gststatus();
        }

        void gststatus()
        {
            try
            {
                // Only the first row returned for the DebitNote name is used.
                string quary = "select * from GstDetails_tbl where name='DebitNote' ";
                SqlCommand cmd = new SqlCommand(quary, DataBase.con);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    gstmethod = dr["gst"].ToString();
                    status = dr["status"].ToString();
                    // A "NonGst" status overrides the gst column, so Add_btm_Click falls to its
                    // branches that zero the rate fields.
                    if (status == "NonGst")
                    {
                        gstmethod = status;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        int i = 0;

        /// <summary>
        /// Reads otherprinter from the id=1 row into printername; if there is no such row,
        /// printername keeps its earlier value.
        /// </summary>
        void Print()
        {
            try
            {
                string quary1 = "select otherprinter from CodePrint_tbl where id=1";
                SqlCommand cmd = new SqlCommand(quary1, DataBase.con);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    printername = dr[0].ToString();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void shopinfo()
        {
            // Reads the first PrintInfo_tbl row; if none exists, the header fields stay null.
            string query = "select * from PrintInfo_tbl ";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);

            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                shopname = dr["shopname"].ToString();
                doorno = dr["doorno"].ToString();
                address = dr["area"].ToString();
                area2 = dr["area2"].ToString();
                gstno = dr["gstno"].ToString();
                pincode = dr["pincode"].ToString();
                shopcontact = dr["contact"].ToString();
                place = dr["city"].ToString();

            }


            // This query must run before the adjustment query, because its "size" column becomes
            // the @status parameter there. Without a Purchase row, printstatus stays "".
            string quarey = "select * from KitchenPrinter_tbl where type  ='Purchase' ";
            SqlCommand cmd2 = new SqlCommand(quarey, DataBase.con);

            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                printstatus = dr2["size"].ToString();
                salesprinter = dr2["printer"].ToString();

            }


            string quary1 = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmd1 = new SqlCommand(quary1, DataBase.con);
            // A parameter carries printstatus, so its text is sent as a value and not spliced into
            // the SQL.
            cmd1.Parameters.AddWithValue("@status", printstatus);

            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                string shopx = dr1["shopxaxis"].ToString();
                string areax = dr1["areaxaxis"].ToString();
                string area2x = dr1["area2xaxis"].ToString();
                string cityx = dr1["cityxaxis"].ToString();
                string contactx = dr1["contactxaxis"].ToString();
                string gstx = dr1["gstxaxis"].ToString();

                // Each stored offset must parse as a 16-bit integer; otherwise Convert throws, and
                // nothing here catches it.
                shopxaxis = Convert.ToInt16(shopx);
                areaxaxis = Convert.ToInt16(areax);
                area2xaxis = Convert.ToInt16(area2x);
                cityxaxis = Convert.ToInt16(cityx);
                contactxaxis = Convert.ToInt16(contactx);
                gstxaxis = Convert.ToInt16(gstx);
            }
        }

        private void DebitNoteEntry_Load(object sender, EventArgs e)
        {
            // Runs on Load so the cursor starts in the agent field once the form is shown.
            Name_combo.Focus();
        }

        void Namecombo()
        {
            Name_combo.Items.Clear();
            // Ordering by agentname gives the dropdown alphabetical entries.
            string query = "select agentname from AgentInfo_tbl order by agentname asc";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Name_combo.Items.Add(dr["agentname"].ToString());

            }
            Name_combo.AutoCompleteCustomSource = col;

        }

        void Number()
        {
            try
            {
                Bill_txt.Text = "";
                // The highest id is taken as the latest serial, and the value shown is one more.
                // Example: last serialno 41 shows 42 in both boxes. With an empty table, Bill_txt
                // stays blank and Serial_txt keeps its old text.
                string query = "Select top 1 serialno from PrePurchaseSno_tbl order by id desc";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    string sno = dr["serialno"].ToString();
                    int serial = Convert.ToInt32(sno);
                    int newserail = serial + 1;
                    Serial_txt.Text = newserail.ToString();
                    Bill_txt.Text = newserail.ToString();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the same latest serial but inserts serial+1 as a new row instead of displaying it.
        /// So a later Number() call proposes serial+2. Example: latest 41, insert 42, next proposal
        /// 43.
        /// </summary>
        void Numberafterinsert()
        {
            try
            {
                // Bill_txt is cleared here and never refilled in this method.
                Bill_txt.Text = "";
                string query = "Select top 1 serialno from PrePurchaseSno_tbl order by id desc";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    string sno = dr["serialno"].ToString();
                    int serial = Convert.ToInt32(sno);
                    int newserail = serial + 1;

                    string quary = "insert into PrePurchaseSno_tbl values(@serialno)";
                    SqlCommand cmd1 = new SqlCommand(quary, DataBase.con);
                    cmd1.Parameters.AddWithValue("@serialno", newserail.ToString());
                    cmd1.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        void productcombo()
        {
            try
            {
                Product_combo.Items.Clear();
                // Product names load in ascending order; a query error shows a message box and
                // leaves the list empty.
                string query = "select prodname from ProductName_tbl order by prodname asc";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Product_combo.Items.Add(dr[0].ToString());

                }
                Product_combo.AutoCompleteCustomSource = col;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        void sizecombo()
        {
            try
            {
                Size_combo.Items.Clear();
                // distinct keeps each product type once in Size_combo.
                string query = "select distinct type from ProductType_tbl  ";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // SqlDataReader's name lookup falls back to a case-insensitive match, so
                    // "Type" finds the type column.
                    Size_combo.Items.Add(dr["Type"].ToString());

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void qty_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in quantity moves focus to rate, the next field of the line.
            if (e.KeyData == Keys.Enter)
            {
                Rate_txt.Focus();
            }
        }

        private void Rate_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // An empty rate only shows the warning; Amount_txt is not changed.
                if (Rate_txt.Text == "")
                {
                    MessageBox.Show("Kindly check your quantity...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    string a = "";
                    // A blank quantity counts as 0, so Amount becomes 0 instead of throwing.
                    if (qty_txt.Text == "")
                    {
                        a = "0";
                    }
                    else
                    {
                        a = qty_txt.Text;
                    }
                    string b = "";
                    if (Rate_txt.Text == "")
                    {
                        b = "0";
                    }
                    else
                    {
                        b = Rate_txt.Text;
                    }

                    // A blank discount is set to "0" so Add_btm_Click's discount check and column
                    // sum both see a number.
                    if (discount1_txt.Text == "")
                    {
                        discount1_txt.Text = "0";
                    }

                    // Example: quantity 3 at rate 12.50 gives Amount 37.50. Text that is not a
                    // number throws FormatException, and this handler has no catch.
                    decimal c = Convert.ToDecimal(a) * Convert.ToDecimal(b);
                    Amount_txt.Text = c.ToString();
                    discount1_txt.Focus();
                }
            }
        }

        private void Add_btm_Click(object sender, EventArgs e)
        {
            try
            {

                // A line is rejected unless agent, product, size, discount, GST number, bill
                // number, quantity and line total are all filled in. Rate is not checked here.
                if (Name_combo.Text == "" || Product_combo.Text == "" || Size_combo.Text == "" || discount1_txt.Text == "" ||  gstno_txt.Text == "" || No_txt.Text == "" || qty_txt.Text == "" || total_txt.Text == "")
                {
                    MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                else
                {
                    // Cells 1 to 7 hold product, HSN, quantity, rate, amount, discount and line
                    // total; cell 0 gets the serial number below.
                    int rowid = dataGridView2.Rows.Add();
                    dataGridView2.Rows[rowid].Cells[1].Value = Product_combo.Text;
                    dataGridView2.Rows[rowid].Cells[2].Value = Hsn_txt.Text;
                    dataGridView2.Rows[rowid].Cells[3].Value = qty_txt.Text;
                    dataGridView2.Rows[rowid].Cells[4].Value = Rate_txt.Text;
                    dataGridView2.Rows[rowid].Cells[5].Value = Amount_txt.Text;
                    dataGridView2.Rows[rowid].Cells[6].Value = discount1_txt.Text;
                    dataGridView2.Rows[rowid].Cells[7].Value = total_txt.Text;

                    // Every row is renumbered on each add, so serials always run 1..n in grid
                    // order.
                    int count = 0;
                    for (int j = 0; j < dataGridView2.Rows.Count; j++)
                    {
                        count++;
                        dataGridView2.Rows[j].Cells[0].Value = count.ToString();
                    }



                    // Inputs are cleared only after the row is copied; the totals below read the
                    // grid, not these fields.
                    Product_combo.Text = null;
                    Size_combo.Text = null;
                    discount1_txt.Text = "";
                    Hsn_txt.Text = "";
                    qty_txt.Text = "";
                    Rate_txt.Text = "";
                    Amount_txt.Text = "";
                    total_txt.Text = "";
                    Product_combo.Focus();



                    // The net total is the sum of column 7 over all rows, not just the new one.
                    // Example: rows of 100 and 50.50 give 150.50. gt keeps the unformatted sum for
                    // the tax formulas.
                    decimal total = 0;
                    for (int l = 0; l < dataGridView2.Rows.Count; l++)
                    {
                        total = total + Convert.ToDecimal(dataGridView2.Rows[l].Cells[7].Value);
                    }
                    string gt = total.ToString();

                    decimal a = Convert.ToDecimal(gt);
                    txt_total1.Text = a.ToString("0.00");


                    // The discount total is the sum of column 6 over all rows.
                    decimal tota = 0;
                    for (int l = 0; l < dataGridView2.Rows.Count; l++)
                    {
                        tota = tota + Convert.ToDecimal(dataGridView2.Rows[l].Cells[6].Value);
                    }
                    string Tot = tota.ToString();

                    decimal tot = Convert.ToDecimal(Tot);
                    ToalDiscount_txt.Text = tot.ToString("0.00");


                    // The quantity total is the sum of column 3, so every row's quantity must be
                    // numeric or Convert throws.
                    decimal qty = 0;
                    for (int l = 0; l < dataGridView2.Rows.Count; l++)
                    {
                        qty = qty + Convert.ToDecimal(dataGridView2.Rows[l].Cells[3].Value);
                    }
                    string qy = qty.ToString();

                    decimal qt = Convert.ToDecimal(qy);
                    TotalQty_txt.Text = qt.ToString("0.00");


                    // When checked, one combined rate from Gst_txt is used; when unchecked, tax is
                    // split into cgst_txt and Sgst_txt.
                    if (Interest_check.Checked == true)
                    {
                        // Including means the tax is already inside gt: tax = gt × r / (100 + r).
                        // Example: gt 1180, r 18 gives 1180 × 18 / 118 = 180.00, and the final
                        // total stays 1180.00.
                        if (gstmethod == "Including")
                        {
                            decimal a1 = Convert.ToDecimal(Gst_txt.Text);
                            decimal b1 = a1 / (100 + Convert.ToDecimal(Gst_txt.Text));
                            decimal c = Convert.ToDecimal(gt) * Convert.ToDecimal(b1);
                            taxamount_txt.Text = c.ToString("0.00");
                            decimal d = Convert.ToDecimal(gt) + Convert.ToDecimal(c);
                            finaltot_txt.Text = a.ToString("0.00");
                            AllTotal_txt.Text = a.ToString("0.00");
                        }
                        else if
                          (gstmethod == "Excluding")
                        {
                            // Excluding adds tax on top: tax = gt × r / 100. Example: 1000 at 18
                            // gives 180.00 tax and a final total of 1180.00.
                            decimal a1 = Convert.ToDecimal(Gst_txt.Text);
                            decimal b1 = a1 / 100;
                            decimal c = Convert.ToDecimal(gt) * Convert.ToDecimal(b1);
                            taxamount_txt.Text = c.ToString("0.00");
                            decimal d = Convert.ToDecimal(gt) + Convert.ToDecimal(c);
                            finaltot_txt.Text = d.ToString("0.00");
                            AllTotal_txt.Text = d.ToString("0.00");
                        }

                        else

                        {
                            // With no recognised method, Gst_txt is forced to 0.00, so tax is 0.00
                            // and the final total equals txt_total1.
                            Sgst_txt.Text = cgst_txt.Text;
                            Gst_txt.Text = "0.00";
                            decimal a1 = Convert.ToDecimal(Gst_txt.Text);
                            decimal b1 = a1 / (100 + Convert.ToDecimal(Gst_txt.Text));
                            decimal c = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(b1);
                            taxamount_txt.Text = c.ToString("0.00");
                            decimal d = Convert.ToDecimal(txt_total1.Text) + Convert.ToDecimal(c);
                            finaltot_txt.Text = Convert.ToDecimal(txt_total1.Text).ToString("0.00");
                            AllTotal_txt.Text = Convert.ToDecimal(txt_total1.Text).ToString("0.00");
                        }
                    }

                    else
                    {
                        // The combined split rate is read before the else branch overwrites the
                        // rate boxes, so it still holds the entered rates.
                        decimal i = Convert.ToDecimal(cgst_txt.Text) + Convert.ToDecimal(Sgst_txt.Text);

                        if (gstmethod == "Including")
                        {
                            // Each part is removed from the gross as gt × part / (100 + combined).
                            // Example: gt 1050 with 2.5 + 2.5 gives 1050 × 2.5 / 105 = 25 each, so
                            // tax is 50.00 and the final total is 1050.00.
                            decimal a1 = Convert.ToDecimal(Sgst_txt.Text);
                            decimal b1 = a1 / (100 + i);
                            decimal c = Convert.ToDecimal(gt) * Convert.ToDecimal(b1);
                            decimal cg = Convert.ToDecimal(cgst_txt.Text);
                            decimal cg1 = cg / (100 + i);
                            decimal cg2 = Convert.ToDecimal(gt) * Convert.ToDecimal(cg1);
                            decimal t1 = Convert.ToDecimal(c) + Convert.ToDecimal(cg2);
                            taxamount_txt.Text = t1.ToString("0.00");
                            decimal k = Convert.ToDecimal(txt_total1.Text);
                            finaltot_txt.Text = k.ToString("0.00");
                            AllTotal_txt.Text = k.ToString("0.00");
                        }
                        else if
                            (gstmethod == "Excluding")
                        {
                            // Each part is added as gt × part / 100. Example: 1000 with 2.5 + 2.5
                            // gives 25 + 25 = 50.00 tax and a final total of 1050.00.
                            decimal a1 = Convert.ToDecimal(Sgst_txt.Text);
                            decimal b1 = a1 / 100;
                            decimal c = Convert.ToDecimal(gt) * Convert.ToDecimal(b1);
                            double g1 = 2.5;
                            decimal b2 = Convert.ToDecimal(cgst_txt.Text);
                            decimal c2 = b2 / 100;
                            decimal c22 = Convert.ToDecimal(gt) * Convert.ToDecimal(c2);
                            decimal tax = Convert.ToDecimal(c) + Convert.ToDecimal(c22);
                            taxamount_txt.Text = tax.ToString("0.00");
                            decimal finaltax = Convert.ToDecimal(c) + Convert.ToDecimal(c22) + Convert.ToDecimal(txt_total1.Text);
                            finaltot_txt.Text = finaltax.ToString("0.00");
                            AllTotal_txt.Text = finaltax.ToString("0.00");

                        }
                        else
                        {
                            // Both rate boxes are zeroed, so each part is 0 even though the
                            // divisor still uses the earlier combined rate; the final total equals
                            // txt_total1.
                            Sgst_txt.Text = "0.00";
                            cgst_txt.Text = "0.0";
                            decimal c = Convert.ToDecimal(Sgst_txt.Text);
                            decimal cgs1 = c / (100 + i);
                            decimal c1 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(cgs1);
                            decimal c11 = Convert.ToDecimal(cgst_txt.Text);
                            decimal cgs = c11 / (100 + i);
                            decimal cg2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(cgs);
                            decimal t1 = Convert.ToDecimal(c1) + Convert.ToDecimal(cg2);
                            taxamount_txt.Text = t1.ToString("0.00");
                            decimal k = Convert.ToDecimal(txt_total1.Text);
                            finaltot_txt.Text = k.ToString("0.00");
                            AllTotal_txt.Text = k.ToString("0.00");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any conversion error in the handler lands here; a row already added to the grid
                // stays, and totals may be only partly updated.
                MessageBox.Show(ex.Message);
            }
        }

        private void Bill_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the bill number moves focus to the agent name.
            if (e.KeyData == Keys.Enter)
            {
                Name_combo.Focus();
            }
        }

        private void Name_combo_KeyDown(object sender, KeyEventArgs e)
        {
            // The dropdown closes on every key, not only Enter, so typing filters without the list
            // covering the form.
            Name_combo.DroppedDown = false;
            if (e.KeyData == Keys.Enter)
            {
                No_txt.Focus();
            }
        }

        private void No_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the number field moves focus to the date picker.
            if (e.KeyData == Keys.Enter)
            {
                dateTimePicker1.Focus();
            }
        }

        private void Product_combo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the product moves focus to the size/type list.
            if (e.KeyData == Keys.Enter)
            {
                Size_combo.Focus();
            }
        }

        private void Add_btm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the add button moves focus to the round-off field.
            if (e.KeyData == Keys.Enter)
            {
                Roundoff_txt.Focus();
            }
        }
    }
}
