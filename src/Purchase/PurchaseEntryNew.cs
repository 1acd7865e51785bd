/*
 * A purchase-entry Windows Forms screen that reads and writes SQL Server tables through the shared
 * connection DataBase.con. When the form is built it fills the lookup combos, works out the next
 * purchase serial number, finds this machine's configured PC name and reloads any 'Process' lines
 * kept in the temp purchase table for that serial into dataGridView1, with their totals. It also
 * sets the VAT rate choices from the GST settings and shows or hides dataGridView2 columns from
 * the MRP setting. Most methods run one query and copy the result into controls or fields. Several
 * later steps read control text that earlier steps set, so the call order in the constructor
 * matters.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Purchase
{
    public partial class PurchaseEntryNew : Form
    {
        /// <summary>
        /// The user name passed to the constructor; it is also shown in label21.
        /// </summary>
        string login;
        /// <summary>
        /// sno is incremented once for each temp row loaded in TempPurchase, but the grid's serial
        /// cell takes the stored sno column, not this counter.
        /// </summary>
        int indexRow, sno;
        string getsno;
        decimal total;
        BarCodePrint BCP;
        private decimal finalnet;

        private DateTimePicker dateTimePicker1;
        private PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private DateTimePicker dateTimePicker2;
        private Guna2TextBox SerialNo_txt;
        private Guna2TextBox System_txt;
        private Guna2TextBox InvoiceNo_txt;
        private Guna2GradientButton button1;
        private Guna2GradientButton Refresh_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2GradientButton prodnameadd_btn;
        private Guna2GradientButton prodnamerefresh_btn;
        private Guna2GradientButton CategoryAdd_btn;
        private Guna2GradientButton button2;
        private Guna2TextBox PerAmount_txt;
        private Guna2TextBox Quantity_txt;
        private Guna2TextBox Amount_txt;
        private Guna2GradientButton Add_btn;
        private Guna2GradientButton Delete_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2CustomGradientPanel panel5;
        private Guna2TextBox NoOfItems_txt;
        private Guna2TextBox TotalQty_txt;
        private Guna2TextBox TotalAmount_txt;
        private Guna2TextBox DisPerc_txt;
        private Guna2TextBox Discount_txt;
        private Guna2TextBox RounOff_txt;
        private Guna2ComboBox PayType_combo;
        private Guna2TextBox FinalAmount_txt;
        private Guna2GradientButton Save_btn;
        private Guna2GradientButton Clear_btn;
        private Guna2GradientButton BarCode_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2TextBox Name_txt;
        private Guna2TextBox SalesAmount_txt;
        private Guna2GradientButton Close_btn;
        private Guna2HtmlLabel label9;
        private Guna2HtmlLabel label37;
        private Guna2HtmlLabel label10;
        private Guna2HtmlLabel label2;
        private Guna2HtmlLabel label20;
        private Guna2HtmlLabel label3;
        private Guna2HtmlLabel label4;
        private Guna2HtmlLabel label18;
        private Guna2HtmlLabel label12;
        private Guna2HtmlLabel label6;
        private Guna2HtmlLabel label5;
        private Guna2HtmlLabel label17;
        private Guna2HtmlLabel label25;
        private Guna2HtmlLabel label24;
        private Guna2HtmlLabel label26;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label11;
        private Guna2HtmlLabel label8;
        private Guna2HtmlLabel label15;
        private Guna2HtmlLabel label14;
        private Guna2HtmlLabel label19;
        private Guna2HtmlLabel label16;
        private Guna2HtmlLabel label23;
        private Guna2HtmlLabel label22;
        private Guna2HtmlLabel label13;
        private Guna2HtmlLabel label1;
        private Guna2HtmlLabel label21;
        private Guna2GradientButton panel9;
        private ComboBox Product_combo;
        private Guna2GradientButton guna2GradientButton1;
        private Guna2GradientButton guna2GradientButton2;
        private Guna2ComboBox Vat_txt;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2TextBox Taxable_txt;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2TextBox vaatamt_txt;
        private Label label27;
        private Guna2GradientButton RecordPlus_btn;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox HSN_txt;
        private Guna2TextBox Total_txt;
        private ComboBox Category_Combo;
        private ComboBox ProductName_combo;
        private ComboBox AgentName_combo;
        private Guna2GradientButton guna2GradientButton3;
        private Timer timer1;
        private ComboBox Brand_combo;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2GradientButton guna2GradientButton4;
        private Guna2GradientButton guna2GradientButton5;
        private DataGridView dataGridView2;
        private DataGridView dataGridView1;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2TextBox Gender_txt;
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

        /// <summary>
        /// Holds the status text of the 'Mrp status' row in Default_tbl; only the exact string
        /// "True" switches the grid to the MRP column layout.
        /// </summary>
        private string mrpstatus = "";
        string mrpprintstatus = "";
        /// <summary>
        /// Set from the gst column of the 'Purchase' GST row, or replaced with "NonGst" when that
        /// row's status is "NonGst".
        /// </summary>
        string gstmethod = "";
        string status = "";
        /// <summary>
        /// The PC name configured for this machine in PcSetting_tbl, set by system(); delete() uses
        /// it to remove only this PC's TempQty_tbl rows. It stays "" when the machine has no
        /// setting row.
        /// </summary>
        string pcname = "";
        /// <summary>
        /// Unrounded sum of the Amount cells of the reloaded temp lines, set by TempPurchase.
        /// </summary>
        decimal getnet = 0;
        int temno = 0;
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

        string getcounts = "";
        string selectqty = "0";
        string snum = "";

        private System.ComponentModel.IContainer components = null;

        public PurchaseEntryNew(string login)
        {
            InitializeComponent();
            // system() runs first so pcname is set before anything uses it. Number() must run
            // before TempPurchase() because TempPurchase filters the temp lines by
            // SerialNo_txt.Text, which Number() fills.
            system();
            combo();
            Number();
            panel5.Visible = false;
            productname();
            brandname();
            this.login = login;
            label21.Text = login;
            productcombo();
            InvoiceNo_txt.Focus();
            // gststatus fills the Vat_txt choices; if no 'Purchase' GST row exists, the list is
            // left as the designer set it.
            gststatus();
            TempPurchase();
            // Columns 10 and 11 start hidden. mrpprint() then sets them again: hidden in MRP mode,
            // shown otherwise. They stay hidden only when Default_tbl has no 'Mrp status' row.
            dataGridView2.Columns[10].Visible = false;
            dataGridView2.Columns[11].Visible = false;
            mrpprint();
        }
        /// <summary>
        /// Reloads unsaved lines for the current serial number: every StoreTempPurchaseDetails_tbl
        /// row with status 'Process', oldest id first. It then recomputes the quantity total, the
        /// amount total and the item count.
        /// </summary>
        private void TempPurchase()
        {
            // Clearing first keeps a reload from adding the same lines to the grid twice.
            dataGridView1.Rows.Clear();
            // The order of the selected columns matches the grid cell indexes 0 to 11. Index 10 is
            // the row id, stored in the TempID cell so each grid line can be traced back to its
            // temp row.
            string sqlse = "select category as Category,productname as ProductName,qty as qty,amount as Amount,puramoun as Puramoun,salesamount as salesamount,sno as Sno,product,hsn,brand as Brand,id,gender as Gender from StoreTempPurchaseDetails_tbl  where serialno=@serialno  and status= 'Process' order by id asc";
            SqlCommand cmd3 = new SqlCommand(sqlse, DataBase.con);
            cmd3.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
            SqlDataReader dr3 = cmd3.ExecuteReader();

            while (dr3.Read())
            {
                int n1 = dataGridView1.Rows.Add();
                dataGridView1.Rows[n1].Cells[0].Value = dr3[0].ToString();
                dataGridView1.Rows[n1].Cells[1].Value = dr3[1].ToString();
                dataGridView1.Rows[n1].Cells[2].Value = dr3[2].ToString();
                dataGridView1.Rows[n1].Cells[3].Value = dr3[3].ToString();
                dataGridView1.Rows[n1].Cells[4].Value = dr3[4].ToString();
                dataGridView1.Rows[n1].Cells[5].Value = dr3[5].ToString();
                sno = sno + 1;
                dataGridView1.Rows[n1].Cells[6].Value = dr3["sno"].ToString();
                dataGridView1.Rows[n1].Cells[7].Value = dr3[7].ToString();
                dataGridView1.Rows[n1].Cells[8].Value = dr3[8].ToString();
                dataGridView1.Rows[n1].Cells[9].Value = dr3[9].ToString();
                dataGridView1.Rows[n1].Cells["TempID"].Value = dr3[10].ToString();
                dataGridView1.Rows[n1].Cells[11].Value = dr3[11].ToString();

                // For each loaded line, this reads the earliest row for the serial, whatever its
                // status, and copies its agent and invoice number into the header. The header
                // therefore always reflects the first row saved for this serial.
                string sql = "select* from StoreTempPurchaseDetails_tbl  where serialno=@serialno   order by id asc";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                cmd.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    AgentName_combo.Text = dr["agentname"].ToString();
                    InvoiceNo_txt.Text = dr["invoiceno"].ToString();

                }

            }

            // Quantity total over cell 2. Each cell holds a ToString() result, so a value that is
            // not a number makes Convert.ToDecimal throw. Example: lines with qty 2 and 3.5 give
            // TotalQty_txt "5.50".
            decimal sum = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value);
            }

            // Converting the sum to a string and back leaves its value unchanged; only the "0.00"
            // format shapes the displayed text.
            string val = sum.ToString();
            decimal conval = Convert.ToDecimal(val);
            TotalQty_txt.Text = conval.ToString("0.00");

            decimal sum1 = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);
            }

            // Amount total over cell 3. It is shown with two decimals, while getnet keeps the full
            // value; for example 10.125 shows as "10.13" but getnet stays 10.125.
            decimal conval7 = Convert.ToDecimal(sum1);
            TotalAmount_txt.Text = conval7.ToString("0.00");
            getnet = Convert.ToDecimal(conval7);
            // A blank Total_txt is given "0", so later code reading it as a number has a value
            // even when no lines were reloaded.
            if (Total_txt.Text == "") { Total_txt.Text = "0"; }

            // The item count is the number of grid rows, that is, one per reloaded temp line.
            int s = dataGridView1.Rows.Count;
            NoOfItems_txt.Text = s.ToString();
        }
        /// <summary>
        /// Switches dataGridView2 between two layouts from the 'Mrp status' setting. "True" shows
        /// column 12 at width 110 and hides columns 7, 8, 10 and 11; any other status does the
        /// reverse. With no setting row, no column changes.
        /// </summary>
        private void mrpprint()
        {
            string sql2 = "select * from Default_tbl where type='Mrp status'";
            SqlCommand cmd2 = new SqlCommand(sql2, DataBase.con);
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                mrpstatus = dr2["status"].ToString();
                if (mrpstatus == "True")
                {
                    dataGridView2.Columns[12].Visible = true;
                    dataGridView2.Columns[12].Width = 110;
                    dataGridView2.Columns[7].Visible = false;
                    dataGridView2.Columns[8].Visible = false;
                    dataGridView2.Columns[10].Visible = false;
                    dataGridView2.Columns[11].Visible = false;
                }
                else
                {
                    dataGridView2.Columns[12].Visible = false;
                    dataGridView2.Columns[10].Visible = true;
                    dataGridView2.Columns[11].Visible = true;
                    dataGridView2.Columns[7].Visible = true;
                    dataGridView2.Columns[8].Visible = true;
                }
            }
        }
        /// <summary>
        /// Fills HSN_txt from the first ProductName_tbl row whose prodname matches the chosen
        /// product name. If nothing matches, HSN_txt keeps its old text. Any exception is ignored,
        /// so a failed lookup leaves the form as it was.
        /// </summary>
        private void hsn0()
        {
            try
            {
                string sql = "select * from ProductName_tbl where prodname=@prodname";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                cmd.Parameters.AddWithValue("@prodname", ProductName_combo.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    HSN_txt.Text = dr["hsn"].ToString();
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Reads the 'Purchase' GST row to set gstmethod and the VAT rates offered. A "NonGst"
        /// status limits Vat_txt to "0"; any other status offers "0", "5" and "12". Errors are
        /// shown in a message box.
        /// </summary>
        private void gststatus()
        {
            try
            {
                string sql = "select * from GstDetails_tbl where name='Purchase' ";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    gstmethod = dr["gst"].ToString();
                    status = dr["status"].ToString();
                    if (status == "NonGst")
                    {
                        // In non-GST mode, gstmethod carries the status text instead of the gst
                        // column, so later checks of gstmethod see "NonGst".
                        gstmethod = status;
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
        /// Removes the TempQty_tbl rows tagged with this PC's name, so other machines' rows are
        /// kept. If pcname is still "", only rows whose system value is empty match.
        /// </summary>
        private void delete()
        {
            try
            {
                string sql = "delete from TempQty_tbl where system=@system";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                cmd.Parameters.AddWithValue("@system", pcname);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the next purchase serial: the highest stored serialno plus one (last 41 gives 42).
        /// Nothing is written here. If PurchaseSerial_tbl is empty, SerialNo_txt stays "". A stored
        /// value that is not an integer makes Convert.ToInt32 throw.
        /// </summary>
        private void Number()
        {
            SerialNo_txt.Text = "";
            string sql = "select top 1 serialno from PurchaseSerial_tbl order by serialno desc";
            SqlCommand cmd = new SqlCommand(sql, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                string lastSerial = dr["serialno"].ToString();
                int lastNumber = Convert.ToInt32(lastSerial);
                int nextNumber = lastNumber + 1;
                SerialNo_txt.Text = nextNumber.ToString();
            }
            // The reader is closed here, which frees the shared connection for the queries the
            // constructor runs next.
            dr.Close();
            dr.Dispose();
        }

        /// <summary>
        /// Looks up this computer's MachineName in PcSetting_tbl and, on a match, stores and shows
        /// the configured PC name.
        /// </summary>
        private void system()
        {
            string name = System.Environment.MachineName;
            string sql1 = "select * from PcSetting_tbl where machine=@machine";
            SqlCommand cmd1 = new SqlCommand(sql1, DataBase.con);
            cmd1.Parameters.AddWithValue("@machine", name);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                pcname = dr1["pcname"].ToString();
                System_txt.Text = pcname;
            }
        }

        /// <summary>
        /// Reserves the next serial by inserting the highest stored serialno plus one into
        /// PurchaseSerial_tbl. SerialNo_txt is cleared and not refilled here. If the table is
        /// empty, nothing is inserted.
        /// </summary>
        private void Numberafterinsert()
        {
            SerialNo_txt.Text = "";
            string sql = "select top 1 serialno from PurchaseSerial_tbl order by serialno desc";
            SqlCommand cmd = new SqlCommand(sql, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                string lastSerial = dr["serialno"].ToString();
                int lastNumber = Convert.ToInt32(lastSerial);
                int nextNumber = lastNumber + 1;

                // The reader must be closed before the insert, because the insert runs on the same
                // shared connection.
                dr.Close();
                dr.Dispose();
                // nextNumber is an int built from Convert.ToInt32, so the text joined into the
                // statement can only be digits, with a minus sign if negative.
                string sql1 = "insert into PurchaseSerial_tbl values(" + nextNumber + ")";
                SqlCommand cmd1 = new SqlCommand(sql1, DataBase.con);
                cmd1.ExecuteNonQuery();

            }
        }
        /// <summary>
        /// Lists every agent name in ascending order. Clearing the items first keeps repeated calls
        /// from duplicating entries. Query errors are shown in a message box.
        /// </summary>
        private void combo()
        {
            try
            {
                {
                    AgentName_combo.Items.Clear();
                    string query = "select*from AgentInfo_tbl order by agentname asc";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        AgentName_combo.Items.Add(dr["agentname"]);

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
        /// Fills Product_combo with every product from Product_tbl in ascending order, replacing
        /// the earlier items.
        /// </summary>
        private void productcombo()
        {
            try
            {
                {
                    Product_combo.Items.Clear();
                    string query = "select*from Product_tbl order by product asc  ";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Product_combo.Items.Add(dr["product"]);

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
        /// Fills PayType_combo with the payment types from PaytypeSetting_tbl in ascending order,
        /// replacing the earlier items.
        /// </summary>
        private void payment()
        {
            try
            {
                {
                    PayType_combo.Items.Clear();
                    string query = "select*from PaytypeSetting_tbl order by paytype asc";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        PayType_combo.Items.Add(dr["paytype"]);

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
        /// Lists the categories linked to the product name currently typed or chosen in
        /// ProductName_combo. The product name must be set before this call, or the list comes back
        /// empty.
        /// </summary>
        private void Category()
        {
            try
            {
                {
                    Category_Combo.Items.Clear();
                    string query = "select * from ProductCategory_tbl where product=@product order by category asc";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@product", ProductName_combo.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {

                        Category_Combo.Items.Add(dr["category"]);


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
        /// Sets Gender_txt from column index 5 of each ProductName_tbl row for the chosen product
        /// name. With several rows, the last one in ascending gender order wins. With no match,
        /// Gender_txt keeps its text.
        /// </summary>
        private void Gender()
        {
            try
            {
                {
                    // Category_Combo loses its items here too, even though this method fills only
                    // Gender_txt, so categories must be reloaded after calling it.
                    Category_Combo.Items.Clear();
                    string query = "select * from ProductName_tbl where prodname=@prodname order by gender asc";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@prodname", ProductName_combo.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Gender_txt.Text = dr[5].ToString();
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
        /// Fills Brand_combo with every brand from Brand_tbl in ascending order, replacing the
        /// earlier items.
        /// </summary>
        private void brandname()
        {
            try
            {
                {
                    Brand_combo.Items.Clear();
                    string query = "select * from Brand_tbl  order by brand asc";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Brand_combo.Items.Add(dr["brand"]);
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
        /// Fills ProductName_combo with every product name from ProductName_tbl in ascending order.
        /// Category(), Gender() and hsn0() later read the selected name from this combo.
        /// </summary>
        private void productname()
        {
            try
            {
                {
                    ProductName_combo.Items.Clear();
                    string query = "select*from ProductName_tbl order by prodname asc";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        ProductName_combo.Items.Add(dr["prodname"]);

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
}
