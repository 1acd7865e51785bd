/*
 * Builds and saves a customer sales order from keyboard entry. The constructor loads the next bill
 * number, the customer names and the shop details used in the receipt header. Enter in Id_txt
 * finds a stock row by product id, and Enter in Quantity_txt checks stock and prices the line.
 * Add_btn then appends a grid row, or merges into a row with the same id. Add, Delete, cell edits
 * and discount changes all recompute the totals, which live only in the text boxes and
 * Balance_lbl. Save writes the order header, one detail row and stock change per grid line, then
 * income, serial and log rows, and prints the receipt drawn by printDocument1_PrintPage, with
 * every query on the shared DataBase.con.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;

namespace SalesShop.Order
{
    public partial class OrderSales : Form
    {
        /// <summary>
        /// The shop fields are set by shopinfo and read only by the receipt header in
        /// printDocument1_PrintPage; login is written to the order header on save.
        /// </summary>
        string login, shopname, gstno, dlno, address, place, shopcontact;
        /// <summary>
        /// Set only in the merge branch of Add_btn, as the grid quantity plus the newly typed
        /// quantity, and then compared with current stock.
        /// </summary>
        decimal qtytot;

        public OrderSales(string login)
        {
            // Controls must exist before Number and combo write into SerialNo_txt and comboBox1,
            // so this runs first.
            InitializeComponent();
            DataBase dbobj = new DataBase();
            // Runs before any query here, since every command below is built on the static
            // DataBase.con.
            dbobj.db();
            this.login = login;
            // label17 is hidden on the form, but its text is the user name Save writes into
            // LogReport_tbl.
            label17.Text = login;
            Number();
            combo();
            shopinfo();
        }

        /// <summary>
        /// Copies the first ShopInfo_tbl row into the header fields. With no row the fields keep
        /// their defaults and the receipt header has nothing to show.
        /// </summary>
        void shopinfo()
        {
            string str = @"select * from ShopInfo_tbl ";
            SqlCommand com = new SqlCommand(str, DataBase.con);
            SqlDataReader adr = com.ExecuteReader();
            if (adr.Read())
            {
                shopname= adr["shopname"].ToString();
                gstno = adr["gstno"].ToString();
                dlno = adr["dlno"].ToString();
                address = adr["address"].ToString();
                shopcontact = adr["contact"].ToString();
                place = adr["Place"].ToString();
            }
        }

        /// <summary>
        /// Reloads the customer drop-down from every ordershop value in OrderShop_tbl. On an error
        /// the message shows the exception, and the list keeps whatever was added before the
        /// failure.
        /// </summary>
        void combo()   
        {
            try
            {
                // Clearing first keeps a second call from listing each name twice.
                this.comboBox1.Items.Clear();
                string str = @"select*from OrderShop_tbl";
                SqlCommand com = new SqlCommand(str, DataBase.con);
                SqlDataReader adr = com.ExecuteReader();
                while (adr.Read())
                {
                    this.comboBox1.Items.Add(adr["ordershop"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
            finally
            {
             
            }

        }
        /// <summary>
        /// Shows the next bill number as the highest serialno in OrderSerial_tbl plus one, e.g. 41
        /// gives 42. With an empty table the box stays blank.
        /// </summary>
        void Number()
        {
            SerialNo_txt.Text = "";
            string str = @"select top 1 serialno from OrderSerial_tbl order by serialno desc";
            SqlCommand com = new SqlCommand(str, DataBase.con);
            SqlDataReader adr = com.ExecuteReader();
            if (adr.Read())
            {
                string str1 = adr["serialno"].ToString();
                int num = Convert.ToInt32(str1);
                int no = num + 1;
                SerialNo_txt.Text = no.ToString();
            }
            // The reader is closed here because the constructor runs more queries on the same
            // connection right after this.
            adr.Close();
            adr.Dispose();
        }

        /// <summary>
        /// F2 jumps to the discount box, Escape clears the five entry fields, and Enter looks the
        /// product up. Each key is tested separately, so only the matching branch runs.
        /// </summary>
        private void Id_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F2)
            {
                Discount_txt.Focus();
            }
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
                    // An empty id only warns and leaves focus where it is.
                    if (Id_txt.Text == "")
                    {
                        MessageBox.Show("Please Enter Product Id...", "TalroNia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    else
                    {
                        string str5 = Id_txt.Text;
                        // The first four characters of the typed id are dropped to get the prodid
                        // used in StockMng_tbl. An id shorter than four characters makes Remove
                        // throw, which the catch below turns into a message. strid is a field, so
                        // Add_btn later queries stock with the id from the most recent Enter here.
                        strid = str5.Remove(0, 4);
                        string str = "select * from StockMng_tbl where prodid=@prodid";
                        SqlCommand com = new SqlCommand(str, DataBase.con);
                        com.Parameters.AddWithValue("@prodid", strid);
                        // Only the first matching stock row is used.
                        SqlDataReader adr = com.ExecuteReader();
                        if (adr.Read())
                        {
                            string str1 = adr["curstock"].ToString();
                            decimal stk1 = Convert.ToDecimal(str1);
                            // A current stock of zero or less leaves the entry fields empty, so
                            // Add_btn rejects the line until another id is found.
                            if(stk1<=0)
                            {
                                MessageBox.Show("This stock not available..");
                            }
                            else
                            {
                                Product_txt.Text = adr["prodname"].ToString();
                                Price_txt.Text = adr["saleamount"].ToString();
                                // label23 shows the current stock next to the entry row. Add_btn
                                // resets it to 0 after a new line is added.
                                label23.Text = adr["curstock"].ToString();
                                Quantity_txt.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("This ProductNumber Not Available..");
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Please Follow Proper Method");
                }
            }
        }

        /// <summary>
        /// On Enter, when permission row 1 says "true", this checks the typed quantity against the
        /// stock column of ProductInfo_tbl, matched by product name. It then prices the line in all
        /// cases.
        /// </summary>
        private void Quantity_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string per = "";
                string str1 = "select * from Permissions_tbl where id=1";
                SqlCommand com1 = new SqlCommand(str1, DataBase.con);
                SqlDataReader adr1 = com1.ExecuteReader();
                if (adr1.Read())
                {
                    // The permission value is the second column of row 1, compared as the exact
                    // lowercase text "true". Any other text skips the stock check.
                    per = adr1[1].ToString();
                    if (per == "true")
                    {
                        try
                        {
                            if (Product_txt.Text == "")
                            {
                                MessageBox.Show("Please Follow Proper Method..");
                            }
                            else
                            {
                                string strnw = @"select*from ProductInfo_tbl where prodname=@prodname";
                                SqlCommand comnw = new SqlCommand(strnw, DataBase.con);
                                comnw.Parameters.AddWithValue("@prodname", Product_txt.Text);
                                SqlDataReader adrnw = comnw.ExecuteReader();
                                if (adrnw.Read())
                                {
                                    // An empty quantity becomes "0" so the conversion below has a
                                    // number. Add_btn later rejects that "0".
                                    if (Quantity_txt.Text == "")
                                    {
                                        Quantity_txt.Text = "0";
                                    }
                                    string stock1 = adrnw["stock"].ToString();
                                    double stck = Convert.ToDouble(stock1);
                                    double qty = Convert.ToDouble(Quantity_txt.Text);
                                    // For example, 4 in stock and 6 typed shows the message and
                                    // clears the quantity, so the amount below becomes "0.00".
                                    if (stck < qty)
                                    {
                                        MessageBox.Show("Available Stock Only - " + stck.ToString() + " , Please Add Stock..");
                                        Quantity_txt.Text = "";
                                    }
                                    else
                                    {
                                        Add_btn.Focus();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Exception :" + ex);
                        }
                        finally
                        {                            
                            
                        }
                    }
                }
                // Runs whether or not the permission check ran. An empty quantity gives an amount
                // of "0.00", and an empty price is taken as "0.00".
                if (Quantity_txt.Text == "")
                {
                    Amount_txt.Text = "0.00";
                }
                else
                {
                    if (Price_txt.Text == "")
                    {
                        Price_txt.Text = "0.00";
                    }
                    // Amount is price times quantity, e.g. 12.5 × 3 = 37.5, shown as "37.50".
                    double result = Convert.ToDouble(Price_txt.Text) * Convert.ToDouble(Quantity_txt.Text);
                    Amount_txt.Text = result.ToString("0.00");
                    Add_btn.Focus();
                }
            }
        }

        /// <summary>
        /// Resets the bill for a new customer and leaves focus in the customer box, because
        /// comboBox1.Focus is the last call.
        /// </summary>
        private void Clear_btn_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            TotalAmount_txt.Text = "";
            NoOfItems_txt.Text = "";
            NetAmount_txt.Text = "";
            // Blanking Discount_txt raises its TextChanged handler. That handler puts "0" into the
            // discount and total boxes and sets the net and balance to 0, so these boxes end at
            // "0" rather than empty.
            Discount_txt.Text = "";
            PayType_combo.Text = "Cash";
            Id_txt.Focus();
            Balance_lbl.Text = "0";
            comboBox1.Text = "";
            comboBox1.Focus();
        }

        /// <summary>
        /// Adds the entry row to the grid, or adds its quantity to a grid row with the same id.
        /// Stock is checked against StockMng_tbl using strid, and the totals are refreshed
        /// afterwards.
        /// </summary>
        private void Add_btn_Click(object sender, EventArgs e)
        {
            // All three fields must be filled, so Enter must have been pressed in Quantity_txt to
            // compute the amount first.
            if (Product_txt.Text == "" || Quantity_txt.Text == "" || Amount_txt.Text == "")
            {
                MessageBox.Show("Please Follow Proper Method..");
            }
            else
            {
                // Only the exact text "0" is rejected here.
                if (Quantity_txt.Text == "0")
                {
                    MessageBox.Show("Please Enter Quantity Value More Than 0");
                    Quantity_txt.Text = "";
                    Amount_txt.Text = "";
                }
                else
                {
                    string st1 = "0";
                    string precol = "";
                    string invcol = "";
                    int i = 0;
                    // Finds a grid row whose id cell equals the typed id. If more than one
                    // matches, the last one wins, and its index, quantity and unit price are kept
                    // for the merge branch.
                    foreach (DataGridViewRow rw1 in dataGridView1.Rows)
                    {
                        string st = rw1.Cells[0].Value.ToString();
                        if (st == Id_txt.Text)
                        {
                            i = rw1.Index;
                            st1 = "1";
                            precol = rw1.Cells["quantity"].Value.ToString();
                            invcol = rw1.Cells["unitprice"].Value.ToString();
                        }
                    }
                    // New product branch. Like the merge branch, it only adds anything when
                    // permission row 1 reads "true"; with any other value the click changes
                    // nothing.
                    if (st1 == "0")
                    {
                        string per = "";
                        string str1 = "select * from Permissions_tbl where id=1";
                        SqlCommand com1 = new SqlCommand(str1, DataBase.con);
                        SqlDataReader adr1 = com1.ExecuteReader();
                        if (adr1.Read())
                        {
                            per = adr1[1].ToString();
                            if (per == "true")
                            {
                                string str2 = "select * from StockMng_tbl where prodid=@prodid";
                                SqlCommand com2 = new SqlCommand(str2, DataBase.con);
                                com2.Parameters.AddWithValue("@prodid", strid);
                                SqlDataReader adr2 = com2.ExecuteReader();
                                if (adr2.Read())
                                {
                                    string stk = adr2["curstock"].ToString();
                                    decimal stck = Convert.ToDecimal(stk);
                                    decimal qty = Convert.ToDecimal(Quantity_txt.Text);
                                    // Stock is compared with this line's quantity only, since no
                                    // grid row holds the product yet.
                                    if (stck < qty)
                                    {
                                        MessageBox.Show("Stock Not Available.Total Stock - " + stk);
                                        Product_txt.Text = "";
                                        Quantity_txt.Text = "";
                                        Amount_txt.Text = "";
                                        Price_txt.Text = "";
                                        Id_txt.Text = "";
                                        Id_txt.Focus();
                                    }
                                    else
                                    {
                                        // Cells are filled by index in the grid's column order:
                                        // id, name, price, quantity, amount.
                                        int gr = dataGridView1.Rows.Add();
                                        dataGridView1.Rows[gr].Cells[0].Value = Id_txt.Text;
                                        dataGridView1.Rows[gr].Cells[1].Value = Product_txt.Text;
                                        dataGridView1.Rows[gr].Cells[2].Value = Price_txt.Text;
                                        dataGridView1.Rows[gr].Cells[3].Value = Quantity_txt.Text;
                                        dataGridView1.Rows[gr].Cells[4].Value = Amount_txt.Text;

                                        if (TotalAmount_txt.Text == "")
                                        {
                                            TotalAmount_txt.Text = "0";
                                        }
                                        // The new total is the old total plus this line's amount,
                                        // e.g. 100.00 + 37.50 = 137.50. The same value goes to the
                                        // total, the balance and the net box, so any earlier
                                        // discount is no longer subtracted from the net.
                                        string ts = (double.Parse(TotalAmount_txt.Text.ToString()) + double.Parse(dataGridView1.Rows[gr].Cells[4].Value.ToString())).ToString();

                                        double gt = Convert.ToDouble(ts);
                                        TotalAmount_txt.Text = gt.ToString("0.00");
                                        Balance_lbl.Text = gt.ToString("0.00");
                                        NetAmount_txt.Text = gt.ToString("0.00");

                                        // Rows are merged per id, so the row count is the number
                                        // of distinct products on the bill.
                                        int rc = dataGridView1.Rows.Count;
                                        NoOfItems_txt.Text = rc.ToString();
                                        decimal sim = 0;


                                        // Sums the quantity cells of rows whose amount is zero or
                                        // more and shows the sum without decimals.
                                        for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                                        {
                                            {
                                                string st2 = dataGridView1[4, i1].Value.ToString();
                                                decimal s = Convert.ToDecimal(st2);
                                                if (s >= 0)
                                                {
                                                    sim += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[3].Value);
                                                }
                                            }
                                        }
                                        string s3 = sim.ToString();
                                        decimal ss1 = Convert.ToDecimal(s3);
                                        TotQty_txt.Text = ss1.ToString("0");
                                        Product_txt.Text = "";
                                        Quantity_txt.Text = "";
                                        Amount_txt.Text = "";
                                        Price_txt.Text = "";
                                        Id_txt.Text = "";
                                        label23.Text = "0";
                                        Id_txt.Focus();
                                    }
                                }
                                else
                                {
                                    // The product id has no stock row, so the entry is cleared and
                                    // focus returns to the id box.
                                    MessageBox.Show("This ProductNo Not Available");
                                    Quantity_txt.Text = "";
                                    Product_txt.Text = "";
                                    Price_txt.Text = "";
                                    Quantity_txt.Text = "";
                                    Amount_txt.Text = "";
                                    Id_txt.Text = "";
                                    label23.Text = "0";
                                    Id_txt.Focus();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Merge branch for an id already on the grid.
                        string per = "";
                        string str1 = "select * from Permissions_tbl where id=1";
                        SqlCommand com1 = new SqlCommand(str1, DataBase.con);
                        SqlDataReader adr1 = com1.ExecuteReader();
                        if (adr1.Read())
                        {
                            per = adr1[1].ToString();
                            if (per == "true")
                            {
                                string str3 = "select * from StockMng_tbl where prodid=@prodid";
                                SqlCommand com3 = new SqlCommand(str3, DataBase.con);
                                com3.Parameters.AddWithValue("@prodid", strid);
                                SqlDataReader adr3 = com3.ExecuteReader();
                                if (adr3.Read())
                                {
                                    string stk = adr3["curstock"].ToString();
                                    decimal stck = Convert.ToDecimal(stk);
                                    decimal qty = Convert.ToDecimal(Quantity_txt.Text);

                                    // qtytot is the quantity already on the grid plus the new
                                    // quantity, e.g. 3 + 2 = 5, and it is 5 that is compared with
                                    // curstock.
                                    foreach (DataGridViewRow rw1 in dataGridView1.Rows)
                                    {
                                        string st = rw1.Cells["prodno"].Value.ToString();
                                        if (st == Id_txt.Text)
                                        {
                                            string id = rw1.Cells["quantity"].Value.ToString();
                                           qtytot = Convert.ToDecimal(id)+Convert.ToDecimal(Quantity_txt.Text);
                                        }
                                    }
                                    if (stck < qtytot)
                                    {
                                        MessageBox.Show("Stock Not Available.Total Stock - " + stk);
                                        Product_txt.Text = "";
                                        Quantity_txt.Text = "";
                                        Amount_txt.Text = "";
                                        Price_txt.Text = "";
                                        Id_txt.Text = "";
                                        Id_txt.Focus();
                                    }
                                    else
                                    {
                                        // precol and invcol are the quantity and unit price taken
                                        // from the matched row. With 3 + 2 at a price of 12.5, the
                                        // row becomes 5 and 62.5.
                                        double qty1 = Convert.ToDouble(precol) + Convert.ToDouble(Quantity_txt.Text);
                                        DataGridViewRow row = dataGridView1.Rows[i];
                                        // These cells receive doubles, while new rows hold
                                        // strings. The Convert calls that read the grid accept
                                        // both.
                                        row.Cells[3].Value = qty1;
                                        row.Cells[4].Value = qty1 * Convert.ToDouble(invcol);
                                        if (TotalAmount_txt.Text == "")
                                        {
                                            TotalAmount_txt.Text = "0";
                                        }
                                        decimal sim = 0;


                                        // Unlike the new-row branch, the total here is summed
                                        // again from every amount cell instead of adding one line.
                                        for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                                        {
                                            {
                                                sim += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                                            }
                                        }
                                        string s1 = sim.ToString();
                                        decimal ss = Convert.ToDecimal(s1);

                                        TotalAmount_txt.Text = ss.ToString("0.00");
                                        Balance_lbl.Text = ss.ToString("0.00");
                                        NetAmount_txt.Text = ss.ToString("0.00");

                                        int rc = dataGridView1.Rows.Count;
                                        NoOfItems_txt.Text = rc.ToString();
                                       decimal sim1 = 0;


                                        for (int i2 = 0; i2 < dataGridView1.Rows.Count; i2++)
                                        {
                                            {
                                                sim1 += Convert.ToDecimal(dataGridView1.Rows[i2].Cells[3].Value);
                                            }
                                        }
                                        string s2 = sim1.ToString();
                                        decimal ss1 = Convert.ToDecimal(s2);
                                        TotQty_txt.Text = ss1.ToString("0");
                                        Quantity_txt.Text = "";
                                        Product_txt.Text = "";
                                        Price_txt.Text = "";
                                        Quantity_txt.Text = "";
                                        Amount_txt.Text = "";
                                        Id_txt.Text = "";
                                        Id_txt.Focus();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes each selected row and, after each removal, sums the remaining amount cells and
        /// quantities again.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow rw in dataGridView1.SelectedRows)
            {
                int i = rw.Index;
                dataGridView1.Rows.RemoveAt(rw.Index);
                
                decimal sim = 0;
                for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                {
                    // Convert.ToDecimal reads both the string cells of new rows and the double
                    // cells of merged rows.
                    sim += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                }
                string ss = sim.ToString();
                decimal gt = Convert.ToDecimal(ss);
                double f = Convert.ToDouble(ss);
                TotalAmount_txt.Text = gt.ToString("0.00");
                // Net and balance get the plain sum without "0.00" formatting and without
                // subtracting Discount_txt, while the total box is formatted.
                NetAmount_txt.Text = gt.ToString();
                Balance_lbl.Text = gt.ToString();
                int rc = dataGridView1.Rows.Count;
                NoOfItems_txt.Text = rc.ToString();

                decimal sim1 = 0;


                for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                {
                    {
                        string st2 = dataGridView1[4, i1].Value.ToString();
                        decimal s = Convert.ToDecimal(st2);
                        // Only rows with an amount of zero or more count toward the total
                        // quantity, the same rule Add_btn uses for new rows.
                        if (s >= 0)
                        {
                            sim1 += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[3].Value);
                        }
                    }
                }
                string s3 = sim1.ToString();
                decimal ss1 = Convert.ToDecimal(s3);
                TotQty_txt.Text = ss1.ToString("0");
            }
        }

        /// <summary>
        /// Saves the bill in a fixed order: order header, then per line a detail row and a stock
        /// decrease, then income, serial and log rows. It then prints and resets the form.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // This check only shows a message; the save below goes ahead either way, and any
                // exception from the check is ignored.
                bool nt = NetworkInterface.GetIsNetworkAvailable();
                if (nt)
                {
                }
                else
                {
                    MessageBox.Show("Internet Connection Not Available");
                }
            }
            catch
            { }


            // A customer name, total and net are required. No row count is checked.
            if (NetAmount_txt.Text == "" || TotalAmount_txt.Text == "" || comboBox1.Text == "")
            {
                MessageBox.Show("Please Follow proper Method..");
            }
            else
            {
                try
                {
                    string str2 = "";
                    // The bill number is read again from OrderSerial_tbl rather than taken from
                    // SerialNo_txt, and stays empty if the table has no rows.
                    string str8 = @"select top 1 serialno from OrderSerial_tbl order by serialno desc";
                    SqlCommand com8 = new SqlCommand(str8, DataBase.con);
                    SqlDataReader adr1 = com8.ExecuteReader();
                    if (adr1.Read())
                    {
                        string str1 = adr1["serialno"].ToString();
                        int num = Convert.ToInt32(str1);
                        str2 = (num + 1).ToString();
                    }
                    adr1.Close();
                    adr1.Dispose();
                    string str3 = "";
                    // An empty discount is stored as "0".
                    if (Discount_txt.Text == "")
                    {
                        str3 = "0";
                    }
                    else
                    {
                        str3 = Discount_txt.Text;
                    }
                   
                    // The order header row has the bill number placed inline as its first value
                    // and all other values as parameters.
                    string str = @"insert into OrderRound_tbl values(" + str2 + @",@date,@ordershop,@items,@total,@discount,@net,@paytype,@login)";
                    SqlCommand com = new SqlCommand(str, DataBase.con);
                    // The picker text is parsed and written as yyyy-MM-dd. The undo and income
                    // queries use the same form of the date.
                    com.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                    com.Parameters.AddWithValue("@ordershop", comboBox1.Text);
                    com.Parameters.AddWithValue("@items", NoOfItems_txt.Text);
                    com.Parameters.AddWithValue("@total", TotalAmount_txt.Text);
                    com.Parameters.AddWithValue("@discount", str3);
                    com.Parameters.AddWithValue("@net", NetAmount_txt.Text);
                    com.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                    com.Parameters.AddWithValue("@login", login);
                    com.ExecuteNonQuery();

                    // Product id and quantity of each line whose stock has been lowered, so a
                    // failed line can give the stock back.
                    List<string[]> lowered = new List<string[]>();
                    try
                    {
                    foreach (DataGridViewRow rw in dataGridView1.Rows)
                    {
                        string str4 = rw.Cells[0].Value.ToString();
                        // Drops the same four leading characters as the id lookup to get the stock
                        // prodid.
                        string prono1 = str4.Remove(0, 4);
                        string pro = rw.Cells[1].Value.ToString();
                        string qty = rw.Cells[3].Value.ToString();
                        string amt = rw.Cells[4].Value.ToString();
                        string addprice = rw.Cells[2].Value.ToString();
                        // Reads the purchase date for this product. It goes into the detail row as
                        // yyyy-MM-dd, and an empty or unparseable value makes Convert.ToDateTime
                        // throw.
                        string str6 = @"select purdt from Stockmng_tbl where prodid=@prodid";
                        SqlCommand com6 = new SqlCommand(str6, DataBase.con);
                        com6.Parameters.AddWithValue("@prodid", prono1);
                        SqlDataReader adr6 = com6.ExecuteReader();
                        if (adr6.Read())
                        {
                            purdt = adr6[0].ToString();
                        }
                       
                        string str7;
                        // One detail row per grid line, storing the product as "prodid - name"
                        // along with the price, quantity and amount from the grid.
                        str7 = @"insert into OrderDetails_tbl values(" + str2 + @",@ordershop,@date,@product,@price,@qty,@amount,@prodid,@purdt)";
                        SqlCommand com4 = new SqlCommand(str7, DataBase.con);
                        com4.Parameters.AddWithValue("@ordershop", comboBox1.Text);
                        com4.Parameters.AddWithValue("@date", dateTimePicker1.Text);
                        com4.Parameters.AddWithValue("@product", prono1 + " - " + pro);
                        com4.Parameters.AddWithValue("@price", addprice);
                        com4.Parameters.AddWithValue("@qty", qty);
                        com4.Parameters.AddWithValue("@amount", amt);
                        com4.Parameters.AddWithValue("@prodid", prono1);
                        com4.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                        com4.ExecuteNonQuery();

                        // The permission row is read again for each line; only "true" lowers
                        // stock.
                        string per = "";
                        string str1 = "select * from Permissions_tbl where id=1";
                        SqlCommand com1 = new SqlCommand(str1, DataBase.con);
                        SqlDataReader adrp = com1.ExecuteReader();
                        if (adrp.Read())
                        {
                            per = adrp[1].ToString();
                            if (per == "true")
                            {
                                string str11 = "select * from StockMng_tbl where prodid=@prodid";
                                SqlCommand com11 = new SqlCommand(str11, DataBase.con);
                                com11.Parameters.AddWithValue("@prodid", prono1);
                                SqlDataReader adr11 = com11.ExecuteReader();
                                if (adr11.Read())
                                {
                                    string stk = adr11["curstock"].ToString();
                                    // New stock is the current stock minus the line quantity, e.g.
                                    // 20 - 3 = 17, written inline into the update.
                                    double deb = Convert.ToDouble(stk) - Convert.ToDouble(qty);
                                    string str2q = "update StockMng_tbl set curstock=" + deb.ToString() + " where prodid=@prodid ";
                                    SqlCommand com2q = new SqlCommand(str2q, DataBase.con);
                                    com2q.Parameters.AddWithValue("@prodid", prono1);
                                    com2q.ExecuteNonQuery();
                                    // Recorded only after the update has run, so the undo below
                                    // gives back only stock that was actually taken.
                                    lowered.Add(new string[] { prono1, qty });
                                }
                                else
                                {
                                    adr11.Close();
                                    adr11.Dispose();
                                }
                            }
                            else
                            {
                                adrp.Close();
                                adrp.Dispose();
                            }
                        }
                        else
                        {
                            adrp.Close();
                            adrp.Dispose();
                        }
                    }
                    }
                    catch
                    {
                        // A failed line gives back the stock already taken and removes the order
                        // and lines already written, so the number is not left taken without its
                        // serial row.
                        foreach (string[] low in lowered)
                        {
                            // Calls BillTools.Stock once per lowered line, with the product id and
                            // the quantity parsed as a double.
                            Sales.BillTools.Stock(low[0], Convert.ToDouble(low[1]));
                        }
                        // Deletes by serial number together with date, matching the order and
                        // detail rows written earlier in this save.
                        string undoqry = "delete from OrderDetails_tbl where serialno=@serialno and dt=@dt; delete from OrderRound_tbl where serialno=@serialno and dt=@dt";
                        SqlCommand undocmd = new SqlCommand(undoqry, DataBase.con);
                        undocmd.Parameters.AddWithValue("@serialno", str2);
                        undocmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        undocmd.ExecuteNonQuery();
                        // Rethrowing skips the income, serial, log and print steps. The outer
                        // catch shows the exception and the grid is kept.
                        throw;
                    }

                    // The reference uses the number shown in SerialNo_txt, while the rows above
                    // use str2 read from the table.
                    string ref1 = SerialNo_txt.Text + " - " + "Customer Name: " + comboBox1.Text;

                    string str1q;
                    str1q = @"insert into Income_tbl values(@date,'OrderSales',@ref,@net)";
                    SqlCommand com1q = new SqlCommand(str1q, DataBase.con);
                    com1q.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                    com1q.Parameters.AddWithValue("@ref", "BillNo:" + ref1);
                    com1q.Parameters.AddWithValue("@net", NetAmount_txt.Text);
                    com1q.ExecuteNonQuery();
                    // Writing the serial row is what moves the bill number forward, since Number
                    // and the next save both read the highest value here.
                    string strr = @"insert into OrderSerial_tbl values(" + str2 + @")";
                    SqlCommand comr = new SqlCommand(strr, DataBase.con);
                    comr.ExecuteNonQuery();
                    // Log entry text embeds the bill number, and the user comes from the hidden
                    // label17.
                    string pass1 = @"insert into LogReport_tbl values(@user,@time,'OrderSalesBill:" + str2 + @"_Insert')";
                    SqlCommand com1pass1 = new SqlCommand(pass1, DataBase.con);
                    com1pass1.Parameters.AddWithValue("@user", label17.Text);
                    com1pass1.Parameters.AddWithValue("@time", System.DateTime.Now.ToString());
                    com1pass1.ExecuteNonQuery();

                    // Sets the Windows default printer by name through the Winspool import below,
                    // because Print sends the document to the default printer. The bool result is
                    // not checked.
                    printer.SetDefaultPrinter("CITIZEN CT-S310II");
                    // Raises PrintPage, which draws the receipt from the grid and boxes, so the
                    // form is only cleared after printing.
                    printDocument1.Print();
                    MessageBox.Show("Successfully Inserted..");

                    // Called after the serial insert, so it shows the number for the next bill.
                    Number();
                    dataGridView1.Rows.Clear();
                    TotalAmount_txt.Text = "";
                    NoOfItems_txt.Text = "";
                    NetAmount_txt.Text = "";
                    Discount_txt.Text = "";
                    PayType_combo.Text = "Cash";
                    Id_txt.Focus();
                    Balance_lbl.Text = "0";
                    comboBox1.Text = "";
                    comboBox1.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Exception :" + ex);
                }
                finally
                {
                }
            }
        }


        /// <summary>
        /// Enter fills an empty discount with "0" and moves focus to Save, so the discount is the
        /// last entry before saving.
        /// </summary>
        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0";
                }
                Save_btn.Focus();
            }
        }

        /// <summary>
        /// Keeps net and balance equal to total minus discount, e.g. 137.50 - 7.50 = 130.00.
        /// </summary>
        private void Discount_txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Discount_txt.Text == "")
                {
                    // Setting the text here raises this handler once more. That inner pass sees
                    // "0" and does the subtraction before the outer pass continues.
                    Discount_txt.Text = "0";
                }
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }
                // A discount that is not a number makes the conversion throw, and the catch shows
                // a warning while net and balance keep their old values.
                decimal gt = Convert.ToDecimal(TotalAmount_txt.Text) - Convert.ToDecimal(Discount_txt.Text);
                NetAmount_txt.Text = gt.ToString();
                Balance_lbl.Text = gt.ToString();
            }
            catch
            {
                MessageBox.Show("Please Follow Proper Method", "TalroNia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// On Enter, adds the typed customer name to OrderShop_tbl if no row has it, then moves to
        /// the product id. The drop-down list is not reloaded here.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string str="select * from OrderShop_tbl where ordershop=@ordershop";
                SqlCommand com = new SqlCommand(str, DataBase.con);
                com.Parameters.AddWithValue("@ordershop", comboBox1.Text);
                SqlDataReader adr = com.ExecuteReader();
                if (adr.Read())
                {
                }
                else
                {
                    string str1 = "insert into OrderShop_tbl values(@ordershop)";
                    SqlCommand com1 = new SqlCommand(str1, DataBase.con);
                    com1.Parameters.AddWithValue("@ordershop", comboBox1.Text);
                    com1.ExecuteNonQuery();
                }
                Id_txt.Focus();
            }
        }

        /// <summary>
        /// After a cell edit, recomputes every row's amount as unit price times quantity, then the
        /// total and the net minus discount.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow row2 in dataGridView1.Rows)
            {
                // Columns are looked up by name here, while the sum below reads amount by index 4.
                // The two must stay the same column.
                row2.Cells[dataGridView1.Columns["amount"].Index].Value = Convert.ToDecimal(row2.Cells[dataGridView1.Columns["unitprice"].Index].Value) * Convert.ToDecimal(row2.Cells[dataGridView1.Columns["quantity"].Index].Value);
                // The total is summed again inside the row loop, so the values left at the end
                // come from the last pass. An empty cell converts to 0.
                decimal sim = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    sim += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                }
                string ss = sim.ToString();
                decimal f = Convert.ToDecimal(ss);
                TotalAmount_txt.Text = f.ToString("0.00");
                // An empty discount is set to "0", which also raises Discount_txt_TextChanged
                // before the net is written here.
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0";
                }
                decimal g = Convert.ToDecimal(Discount_txt.Text);
                decimal dgf = f - g;
                NetAmount_txt.Text = dgf.ToString("0.00");
                Balance_lbl.Text = dgf.ToString("0.00");

            }
        }

        /// <summary>
        /// strid links the Id_txt lookup to Add_btn's stock queries; purdt carries each line's
        /// purchase date within Save.
        /// </summary>
        string strid = "",  purdt = "";
        /// <summary>
        /// Row cursor for printing. It is a field so the loop in PrintPage can walk the grid, and
        /// PrintPage sets it back to 0 at the end.
        /// </summary>
        int i;
        /// <summary>
        /// Draws the whole receipt on one page: shop header, bill number, time, date, customer, one
        /// line per grid row, totals and footer. HasMorePages is never set, so all rows go on this
        /// page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int c = 0;
            c = 1;
            // Item lines start at y = 245 and move down 25 each. For example, after 2 rows the
            // rule is at 295 and the total at 310.
            int counter = 245;
            e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Bold), Brushes.Black, new Point(25, 20));
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(20, 50));
            e.Graphics.DrawString(shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(30, 70));
            e.Graphics.DrawString(gstno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(5, 90));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 105));
            e.Graphics.DrawString("BillNo:", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 120));
            e.Graphics.DrawString(SerialNo_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(50, 120));
            e.Graphics.DrawString("Time", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 135));
            DateTime dt = DateTime.Now;
            string dt1 = dt.ToLongTimeString();
            e.Graphics.DrawString(dt1, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 135));
            e.Graphics.DrawString("Date:", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 135));
            // The picker text is parsed again and printed as dd/MM/yyyy.
            DateTime fromeDate = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString(fromeDate.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(50, 135));


            Graphics graphics = e.Graphics;
            // The name is measured within a width of 260, so a long customer name wraps inside
            // that box instead of running off the receipt.
            SizeF size = graphics.MeasureString("Name:" + comboBox1.Text, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 260);
            graphics.DrawString(" Name: " + comboBox1.Text, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(3, 150), size), StringFormat.GenericTypographic);

            e.Graphics.DrawString("Type: Order Sales", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(12, 180));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 200));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, 215));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 230));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(155, 215));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(197, 215));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, 215));

            // Starts from the field i, which is 0 unless an earlier print stopped before its
            // reset.
            while (i < dataGridView1.Rows.Count)
            {
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(155, counter));
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(205, counter));
                string st1 = dataGridView1.Rows[i].Cells[4].FormattedValue.ToString();
                // Merged rows hold doubles and new rows hold strings, so the amount is parsed and
                // formatted again as "0.00".
                double d1 = Convert.ToDouble(st1);
                string f1 = d1.ToString("0.00");
                e.Graphics.DrawString(f1, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(230, counter));
                string name = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                string name1 = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                // Names longer than 25 characters are cut so they do not run into the price column
                // at x = 155.
                e.Graphics.DrawString(name.Substring(0, Math.Min(25, name.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(5, counter));
                i++;
                c++;
                counter += 25;
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, counter));
            // Each assignment inside the call moves counter on. With 2 rows: total 310, items 330,
            // quantity 365, discount 390, then the Total line at 420, or 395 with no discount.
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, counter = counter + 15));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, counter + 8));
            e.Graphics.DrawString("Total Items -: " + NoOfItems_txt.Text, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(3, counter = counter + 20));
            e.Graphics.DrawString("Total Qty -: " + TotQty_txt.Text, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(3, counter = counter + 35));
            // The discount line is printed only when the discount is neither empty nor "0".
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double d1 = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount -: " + d1.ToString("0.00"), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(3, counter = counter + 25));
            }
            e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(70, counter = counter + 30));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, counter = counter + 25));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(40, counter = counter + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, counter = counter + 10));
            e.Graphics.DrawString("Technology Partner - SR SoftTech", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(100, counter = counter + 15));
            // Resetting i lets the next Print or preview start from the first row again.
            i = 0;
            c = 1;
        }

        /// <summary>
        /// Shows printDocument1 in the preview dialog, which raises the same PrintPage handler. The
        /// button is hidden in the designer.
        /// </summary>
        private void Print_txt_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Import of the Windows spooler function that sets the default printer. It returns true on
        /// success.
        /// </summary>
        public static class printer
        {
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }
    }
}
