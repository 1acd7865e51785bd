/*
 * Records stock purchases in a Windows Forms screen, running every query on the shared static
 * DataBase.con, which the constructor opens first through db.db(). At startup it fills the combo
 * boxes from lookup tables, shows the next purchase serial, and reads the machine, GST and MRP
 * settings into fields that later steps use; delete, for example, filters by pcname. Pending
 * purchase lines live in StoreTempPurchaseDetails_tbl, keyed by serial number, and TempPurchase
 * reloads them into dataGridView1 and recomputes the totals. Serial numbers come from the highest
 * value in PurchaseSerial_tbl: Number only displays the next one, while Numberafterinsert also
 * stores it.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using SalesShop.Purchase;


namespace SalesShop.Stock
{
    public partial class AddStock : Form
    {
        string login;
        /// <summary>
        /// Set by mrpprint from Default_tbl; only the exact text "True" makes the MRP column of
        /// dataGridView2 visible.
        /// </summary>
        string mrpstatus = "";
        string mrpprintstatus = "";
        /// <summary>
        /// Holds the gst column of the 'Purchase' row in GstDetails_tbl, or the text "NonGst" when
        /// that row's status is NonGst; it stays empty if no such row exists.
        /// </summary>
        string gstmethod = "";
        string status = "";
        /// <summary>
        /// Name that PcSetting_tbl maps this machine to, set by system(); it stays empty when the
        /// machine has no row, and delete() then matches rows whose system is empty.
        /// </summary>
        string pcname = "";
        /// <summary>
        /// Unformatted sum of the Amount column, set by TempPurchase next to the two-decimal text
        /// in TotalAmount_txt.
        /// </summary>
        decimal getnet = 0;   
        int temno = 0;
        int indexRow = 0;
        string single = "0";
        string gridsignal = "No";
        string prodno = "";
        string salesamount1 = "";
        string getsaleamount = "";
        string prodname1 = "";
        string category1 = "";
        string gettype = "";
        string prod = "";
        string pname = "";
        string TempIDs = "";
        /// <summary>
        /// TempPurchase adds one per loaded row and never resets it, so the count keeps growing
        /// over repeated loads.
        /// </summary>
        int sno = 0;
        private string getsno;
        private decimal total;
        private BarCodePrint BCP;

        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2GradientButton RecordPlus_btn;
        private Guna2GradientButton guna2GradientButton1;
        private Guna2GradientButton guna2GradientButton2;
        private Guna2HtmlLabel label3;
        private Guna2HtmlLabel label2;
        private Guna2HtmlLabel label20;
        private Guna2HtmlLabel label9;
        private Guna2HtmlLabel label37;
        private Guna2HtmlLabel label10;
        private DateTimePicker dateTimePicker1;
        private Guna2GradientButton Refresh_btn;
        private Guna2GradientButton button1;
        private Guna2TextBox InvoiceNo_txt;
        private Guna2TextBox System_txt;
        private Guna2TextBox SerialNo_txt;
        private DateTimePicker dateTimePicker2;
        private ComboBox AgentName_combo;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private ComboBox Brand_combo;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2GradientButton guna2GradientButton4;
        private Guna2GradientButton guna2GradientButton5;
        private ComboBox Category_Combo;
        private ComboBox ProductName_combo;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox HSN_txt;
        private ComboBox Product_combo;
        private Guna2HtmlLabel label25;
        private Guna2HtmlLabel label24;
        private Guna2HtmlLabel label6;
        private Guna2HtmlLabel label5;
        private Guna2HtmlLabel label17;
        private Guna2HtmlLabel label18;
        private Guna2HtmlLabel label12;
        private Guna2HtmlLabel label4;
        private Guna2GradientButton prodnameadd_btn;
        private Guna2GradientButton prodnamerefresh_btn;
        private Guna2GradientButton CategoryAdd_btn;
        private Guna2GradientButton Delete_btn;
        private Guna2GradientButton button2;
        private Guna2GradientButton Add_btn;
        private Guna2TextBox Amount_txt;
        private Guna2TextBox PerAmount_txt;
        private Guna2TextBox Quantity_txt;
        private Guna2DataGridView dataGridView1;
        private Guna2CustomGradientPanel panel5;
        private Guna2GradientButton panel9;
        private Guna2HtmlLabel label26;
        private Guna2DataGridView dataGridView2;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2GradientButton guna2GradientButton3;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2TextBox Taxable_txt;
        private Guna2HtmlLabel label14;
        private Guna2HtmlLabel label19;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label11;
        private Guna2HtmlLabel label13;
        private Guna2HtmlLabel label8;
        private Guna2TextBox Name_txt;
        private Guna2TextBox SalesAmount_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2TextBox Total_txt;
        private Label label27;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2TextBox vaatamt_txt;
        private Guna2HtmlLabel label16;
        private Guna2ComboBox Vat_txt;
        private Guna2HtmlLabel label23;
        private Guna2HtmlLabel label22;
        private Guna2GradientButton BarCode_btn;
        private Guna2TextBox FinalAmount_txt;
        private Guna2GradientButton Close_btn;
        private Guna2ComboBox PayType_combo;
        private Guna2HtmlLabel label15;
        private Guna2TextBox RounOff_txt;
        private Guna2GradientButton Clear_btn;
        private Guna2GradientButton Save_btn;
        private Guna2TextBox Discount_txt;
        private Guna2TextBox DisPerc_txt;
        private Guna2TextBox TotalAmount_txt;
        private Guna2TextBox TotalQty_txt;
        private Guna2TextBox NoOfItems_txt;
        private Guna2HtmlLabel label21;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument1;
        private System.Windows.Forms.Timer timer1;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2TextBox Gender_txt;
        /// <summary>
        /// TempPurchase fills dataGridView1 cells by position 0 to 9, plus the TempID column by
        /// name, so the column order must match its SELECT list.
        /// </summary>
        private DataGridViewTextBoxColumn Cat;
        private DataGridViewTextBoxColumn prodname;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn puramount;
        private DataGridViewTextBoxColumn salesamount;
        private DataGridViewTextBoxColumn sno1;
        private DataGridViewTextBoxColumn product;
        private DataGridViewTextBoxColumn hsn;
        private DataGridViewTextBoxColumn brand;
        private DataGridViewTextBoxColumn TempID;
        private DataGridViewTextBoxColumn gen;
        private DataGridViewTextBoxColumn tblPurAmount;
        private DataGridViewTextBoxColumn tblProduct;
        private DataGridViewTextBoxColumn TblCat;
        private DataGridViewTextBoxColumn tblType;
        private DataGridViewTextBoxColumn tblQty;
        private DataGridViewTextBoxColumn tblSalesPerc;
        private DataGridViewTextBoxColumn tblSalesAmount;
        private DataGridViewTextBoxColumn wsaleperc;
        private DataGridViewTextBoxColumn wsaleamt;
        private DataGridViewTextBoxColumn oldbarcode;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn tblbrand;
        private DataGridViewTextBoxColumn mrpamount;
        private IContainer components = null;

        /// <summary>
        /// The call order matters: the connection opens before any query, system() sets pcname
        /// before anything filters by it, and Number() fills SerialNo_txt, which TempPurchase later
        /// uses as its filter.
        /// </summary>
        public AddStock(string login)
        {
            InitializeComponent();
            // The instance exists only to run db(); every later query uses the static DataBase.con
            // instead of this object.
            DataBase db = new DataBase();
            db.db();
            system();
            combo();
            Number();
            panel5.Visible = false;
            productname();
            brandname();
            // The login is kept for the form's lifetime and shown in label21.
            this.login = login;
            label21.Text = login;
            productcombo();
            InvoiceNo_txt.Focus();
            // Runs after the combo loads, so Vat_txt gets its rate list here, depending on the
            // Purchase GST status.
            gststatus();
            mrpprint();
        }
        string getcounts = "";
        string selectqty = "0";
        string snum = "";

        /// <summary>
        /// Rebuilds dataGridView1 from the Process-status rows of the current serial, in id order,
        /// then fills the quantity, amount and item-count boxes from the grid.
        /// </summary>
        private void TempPurchase()
        {
            dataGridView1.Rows.Clear();
            // The column aliases keep SELECT positions 0 to 10 aligned with the grid cells written
            // below; the id at position 10 goes into the TempID cell.
            String body = "select category as Category,productname as ProductName,qty as qty,amount as Amount,puramoun as Puramoun,salesamount as salesamount,sno as Sno,product,hsn,brand as Brand,id from StoreTempPurchaseDetails_tbl  where serialno=@serialno  and status= 'Process' order by id asc";
            SqlCommand cmd = new SqlCommand(body, DataBase.con);
            cmd.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                int n = dataGridView1.Rows.Add();
                dataGridView1.Rows[n].Cells[0].Value = sdr[0].ToString();
                dataGridView1.Rows[n].Cells[1].Value = sdr[1].ToString();
                dataGridView1.Rows[n].Cells[2].Value = sdr[2].ToString();
                dataGridView1.Rows[n].Cells[3].Value = sdr[3].ToString();
                dataGridView1.Rows[n].Cells[4].Value = sdr[4].ToString();
                dataGridView1.Rows[n].Cells[5].Value = sdr[5].ToString();
                // This counts loaded rows only; the Sno cell itself is taken from the stored sno
                // column.
                sno = sno + 1;
                dataGridView1.Rows[n].Cells[6].Value = sdr["sno"].ToString();
                dataGridView1.Rows[n].Cells[7].Value = sdr[7].ToString();
                dataGridView1.Rows[n].Cells[8].Value = sdr[8].ToString();
                dataGridView1.Rows[n].Cells[9].Value = sdr[9].ToString();
                dataGridView1.Rows[n].Cells["TempID"].Value = sdr[10].ToString();



                // This query has no status filter, so it reads the first row of the serial
                // whatever its status. It runs once per loaded line and sets the same agent and
                // invoice each time.
                String body5 = "select* from StoreTempPurchaseDetails_tbl  where serialno=@serialno   order by id asc";
                SqlCommand cmd5 = new SqlCommand(body5, DataBase.con);
                cmd5.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                SqlDataReader sdr5 = cmd5.ExecuteReader();
                if (sdr5.Read())
                {
                    AgentName_combo.Text = sdr5["agentname"].ToString();
                    InvoiceNo_txt.Text = sdr5["invoiceno"].ToString();

                }
            }


            // Sums column 2 as quantities; for rows of 2 and 3.5 the total 5.5 is shown as "5.50".
            // A cell holding an empty string, such as a NULL read through ToString, makes
            // Convert.ToDecimal throw.
            decimal totalqty = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                totalqty += Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value);
            }
            string old = totalqty.ToString();
            decimal totalqty1 = Convert.ToDecimal(old);
            TotalQty_txt.Text = totalqty1.ToString("0.00");


            // Same summing over column 3; amounts of 100 and 49.5 give "149.50" and getnet =
            // 149.5.
            decimal amt = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);
            }
            string oldd = amt.ToString();
            decimal amts = Convert.ToDecimal(oldd);
            TotalAmount_txt.Text = amts.ToString("0.00");
            getnet = Convert.ToDecimal(amts);

            // Total_txt gets "0" only when it is empty, so a value already in it is kept.
            if (Total_txt.Text == "")
            {
                Total_txt.Text = "0";
            }

            // The item count is the number of grid rows, one per temp line loaded above.
            int counts = dataGridView1.Rows.Count;
            NoOfItems_txt.Text = counts.ToString();

        }

        /// <summary>
        /// Reads the first 'Mrp status' row. "True" shows dataGridView2 column 12 and any other
        /// text hides it; with no row the column keeps its designer visibility.
        /// </summary>
        private void mrpprint()
        {
            string gp = "select * from Default_tbl where type='Mrp status'";
            SqlCommand cmd = new SqlCommand(gp, DataBase.con);
            SqlDataReader sdr = cmd.ExecuteReader();
            if (sdr.Read())
            {
                mrpstatus = sdr["status"].ToString();
                if (mrpstatus == "True")
                {
                    // Column 12 is addressed by index, so inserting a column before it would
                    // toggle a different one.
                    dataGridView2.Columns[12].Visible = true;
                }

                else
                {
                    dataGridView2.Columns[12].Visible = false;
                }
            }
        }

        /// <summary>
        /// Copies the HSN code of the product named in ProductName_combo. With no match, or when an
        /// exception is swallowed by the empty catch, HSN_txt keeps its old text.
        /// </summary>
        private void hsn0()
        {
            try
            {
                String wp = "select * from ProductName_tbl where prodname=@prodname";
                SqlCommand cmd = new SqlCommand(wp, DataBase.con);
                cmd.Parameters.AddWithValue("@prodname", ProductName_combo.Text);
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    HSN_txt.Text = sdr["hsn"].ToString();
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds the tax-rate choices from the 'Purchase' GST row: status NonGst allows only "0",
        /// and any other status allows 0, 5 and 12. With no row, the items and gstmethod stay
        /// unchanged.
        /// </summary>
        private void gststatus()
        {
            try
            {
                string gp = "select * from GstDetails_tbl where name='Purchase' ";
                SqlCommand cmd = new SqlCommand(gp, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    gstmethod = sdr["gst"].ToString();
                    status = sdr["status"].ToString();
                    if (status == "NonGst")
                    {
                        // The gst value read just above is replaced, so gstmethod reads "NonGst"
                        // for this case.
                        gstmethod = status;

                        // Clearing first keeps the list from gaining duplicate entries when the
                        // method runs again.
                        Vat_txt.Items.Clear();
                        Vat_txt.Items.Add("0");
                    }

                    else
                    {
                        Vat_txt.Items.Clear();
                        Vat_txt.Items.Add("0");
                        Vat_txt.Items.Add("5");
                        Vat_txt.Items.Add("12");

                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes every TempQty_tbl row tagged with this machine's pcname; a failure is only shown
        /// in a message box.
        /// </summary>
        private void delete()
        {
            try
            {
                String odelete = "delete from TempQty_tbl where system=@system";
                SqlCommand command = new SqlCommand(odelete, DataBase.con);
                command.Parameters.AddWithValue("@system", pcname);
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Shows the next serial as the highest stored serialno plus one, e.g. 41 gives 42. It
        /// stores nothing, and with an empty table SerialNo_txt stays blank.
        /// </summary>
        private void Number()
        {
            SerialNo_txt.Text = "";
            String query = "select top 1 serialno from PurchaseSerial_tbl order by serialno desc";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                string st = reader["serialno"].ToString();
                // Convert.ToInt32 throws if the stored value is not a whole number that fits in an
                // int.
                int ss = Convert.ToInt32(st); //converting string to int datatype
                int dd = ss + 1;
                SerialNo_txt.Text = dd.ToString();
            }
            // Closing the reader frees the shared connection for the queries that follow.
            reader.Close();
            reader.Dispose();

        }

        /// <summary>
        /// Maps Environment.MachineName to a configured pc name through PcSetting_tbl; with no
        /// matching row, pcname and System_txt keep their current values.
        /// </summary>
        private void system()
        {
            string name = System.Environment.MachineName;
            String bbb = "select * from PcSetting_tbl where machine=@machine";
            SqlCommand cmd3 = new SqlCommand(bbb, DataBase.con);
            cmd3.Parameters.AddWithValue("@machine", name);
            SqlDataReader sdr3 = cmd3.ExecuteReader();
            if (sdr3.Read())
            {
                pcname = sdr3["pcname"].ToString();
                System_txt.Text = pcname;
            }
        }

        /// <summary>
        /// Reserves the next serial by inserting highest plus one into PurchaseSerial_tbl.
        /// SerialNo_txt is cleared and not refilled here, and with an empty table nothing is
        /// inserted.
        /// </summary>
        private void Numberafterinsert()
        {
            SerialNo_txt.Text = "";
            String query = "select top 1 serialno from PurchaseSerial_tbl order by serialno desc";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                string st = reader["serialno"].ToString();
                int ss = Convert.ToInt32(st); //converting string to int datatype
                int dd = ss + 1;
                // The reader is closed before the insert so the same connection can run the next
                // command.
                reader.Close();
                reader.Dispose();
                // The value is an int computed above, so the text holds only digits, and perhaps a
                // minus sign.
                String serial = "insert into PurchaseSerial_tbl values(" + dd + ")";
                SqlCommand c11 = new SqlCommand(serial, DataBase.con);
                c11.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Lists all agents from ShiftAgent_tbl alphabetically; the items are the raw column
        /// objects and not strings.
        /// </summary>
        private void combo()
        {
            try
            {
                try
                {
                    // Clearing first lets the list be reloaded without duplicates.
                    AgentName_combo.Items.Clear();
                    String body1 = "select*from ShiftAgent_tbl order by agentname asc";
                    SqlCommand cmd1 = new SqlCommand(body1, DataBase.con);
                    SqlDataReader sdr1 = cmd1.ExecuteReader();
                    while (sdr1.Read())
                    {
                        AgentName_combo.Items.Add(sdr1["agentname"]);
                    }

                }

                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills Product_combo with every product in Product_tbl, in alphabetical order.
        /// </summary>
        private void productcombo()
        {
            try
            {
                try
                {
                    Product_combo.Items.Clear();
                    String body1 = "select*from Product_tbl order by product asc  ";
                    SqlCommand cmd1 = new SqlCommand(body1, DataBase.con);
                    SqlDataReader sdr1 = cmd1.ExecuteReader();
                    while (sdr1.Read())
                    {
                        Product_combo.Items.Add(sdr1["product"]);
                    }

                }

                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills PayType_combo from PaytypeSetting_tbl, sorted by pay type.
        /// </summary>
        private void payment()
        {
            try
            {
                try
                {
                    PayType_combo.Items.Clear();
                    String body = "select*from PaytypeSetting_tbl order by paytype asc";
                    SqlCommand cmd = new SqlCommand(body, DataBase.con);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    while (sdr.Read())
                    {
                        PayType_combo.Items.Add(sdr["paytype"]);
                    }

                }

                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Lists the categories whose product column equals the text in ProductName_combo, so it
        /// has to run after a product name is chosen; an empty name usually gives an empty list.
        /// </summary>
        private void Category()
        {
            try
            {
                try
                {
                    Category_Combo.Items.Clear();
                    String body = "select * from ProductCategory_tbl where product=@product order by category asc"; //cat
                    SqlCommand cmd = new SqlCommand(body, DataBase.con);
                    cmd.Parameters.AddWithValue("@product", ProductName_combo.Text);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    while (sdr.Read())
                    {
                        Category_Combo.Items.Add(sdr["category"]);
                    }

                }

                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills Brand_combo with all brands in alphabetical order; errors are shown and leave the
        /// list cleared.
        /// </summary>
        private void brandname()
        {
            try
            {
                try
                {
                    Brand_combo.Items.Clear();
                    String body1 = "select * from Brand_tbl  order by brand asc";
                    SqlCommand cmd1 = new SqlCommand(body1, DataBase.con);
                    SqlDataReader sdr1 = cmd1.ExecuteReader();
                    while (sdr1.Read())
                    {
                        Brand_combo.Items.Add(sdr1["brand"]);
                    }

                }

                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills ProductName_combo with all product names, sorted by name. Category() and hsn0()
        /// read its text, so this list feeds both lookups.
        /// </summary>
        private void productname()
        {
            try
            {
                try
                {
                    ProductName_combo.Items.Clear();
                    String body1 = "select*from ProductName_tbl order by prodname asc";
                    SqlCommand cmd1 = new SqlCommand(body1, DataBase.con);
                    SqlDataReader sdr1 = cmd1.ExecuteReader();
                    while (sdr1.Read())
                    {
                        ProductName_combo.Items.Add(sdr1["prodname"]);
                    }

                }

                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
            finally
            {

            }
        }





    }
}
