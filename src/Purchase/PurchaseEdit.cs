/*
 * Loads a saved purchase bill by its serial number and lets its product lines be reopened for
 * editing. Pressing Enter in the serial box fills the header fields from PurchaseRound_tbl and the
 * line grid dataGridView1 from PurchaseDetails_tbl. Double-clicking a line copies its values into
 * the editing controls and fills dataGridView2 with that line's stock rows from stockmng_tbl,
 * matched on the bill serial and the line's sno. panel9 then totals the stock-row quantities back
 * into the quantity and amount boxes. Every query runs on the shared DataBase.con connection, and
 * the constructor fills the lookup lists and applies the GST and MRP settings before any bill is
 * loaded.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Printing;
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;

namespace SalesShop.Purchase
{
    public partial class PurchaseEdit : Form
    {
      /// <summary>
      /// Values read from settings tables: pcname comes from PcSetting_tbl, mrpstatus from
      /// Default_tbl, gstmethod and status from GstDetails_tbl, and taxgststatus from the loaded
      /// bill's gstmethod column.
      /// </summary>
      string pcname = "", mrpstatus = "", mrpprintstatus = "", gstmethod = "", status = "", taxgststatus = "";
        /// <summary>
        /// Holds "no" until a line is opened for editing by double-click, which sets it to "yes".
        /// </summary>
        string gridsignal = "no";
        private string login;
        string idno = "";
        /// <summary>
        /// sno counts the detail rows loaded for the current bill, and indexRow is the grid row
        /// index of the line last opened for editing.
        /// </summary>
        int sno, indexRow;
        decimal total;
        decimal getnet = 0;
        string prodno = "";
        string salesamount1 = "";
        string getsaleamount = "";
        string prodname1 = "";
        string category1 = "";
        string gettype = "";
        string prod = "";
        string status1 = "";
        string getsno = "";
        string pname = "";
        string getidres = "";
        double res;
        string barcode = "";
        BarCodePrint BCP;

        private System.ComponentModel.IContainer components = null;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument1;
        private DateTimePicker dateTimePicker1;
        private Guna2TextBox SerialNo_txt;
        private Guna2TextBox InvoiceNo_txt;
        private Guna2TextBox AgentName_combo;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2TextBox PerAmount_txt;
        private Guna2TextBox Quantity_txt;
        private Guna2TextBox Amount_txt;
        private Guna2GradientButton Delete_btn;
        private Guna2GradientButton Add_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2CustomGradientPanel panel5;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2TextBox NoOfItems_txt;
        private Guna2TextBox TotalQty_txt;
        private Guna2TextBox TotalAmount_txt;
        private Guna2TextBox DisPerc_txt;
        private Guna2TextBox Discount_txt;
        private Guna2TextBox PayType_txt;
        private Guna2TextBox RounOff_txt;
        private Guna2TextBox FinalAmount_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2GradientButton BarCode_btn;
        private Guna2GradientButton Clear_btn;
        private Guna2GradientButton Save_btn;
        private Guna2GradientButton Close_btn;
        private Guna2HtmlLabel label1;
        private Guna2HtmlLabel label10;
        private Guna2HtmlLabel label9;
        private Guna2HtmlLabel label2;
        private Guna2HtmlLabel label3;
        private Guna2HtmlLabel label4;
        private Guna2HtmlLabel label12;
        private Guna2HtmlLabel label18;
        private Guna2HtmlLabel label17;
        private Guna2HtmlLabel label5;
        private Guna2HtmlLabel label6;
        private Guna2HtmlLabel label24;
        private Guna2HtmlLabel label8;
        private Guna2HtmlLabel label11;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label19;
        private Guna2HtmlLabel label14;
        private Guna2HtmlLabel label15;
        private Guna2HtmlLabel label22;
        private Guna2HtmlLabel label21;
        private Guna2HtmlLabel label16;
        private Guna2HtmlLabel label13;
        private Guna2HtmlLabel label20;
        private Guna2GradientButton panel9;
        private Guna2TextBox SalesAmount_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2TextBox Vaatamt_txt;
        private Guna2ComboBox Vat_txt;
        private Label label27;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox Taxable_txt;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private ComboBox Brand_combo;
        private ComboBox ProductName_combo;
        private ComboBox Category_Combo;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2TextBox HSN_txt;
        private Guna2TextBox Total_txt;
        private ComboBox Name_txt;
        private Guna2TextBox System_txt;
        private Guna2GradientButton SingleDelete_btn;
        private Guna2GradientButton Addnew_btn;
        private Guna2DataGridView dataGridView2;
        private DataGridView dataGridView1;
        private Guna2TextBox GstMethod_txt;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2TextBox Gender_txt;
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
        private DataGridViewTextBoxColumn prodid;
        private DataGridViewTextBoxColumn tblbrand;
        private DataGridViewTextBoxColumn mrpamount;
        private DataGridViewTextBoxColumn prodname;
        private DataGridViewTextBoxColumn Cat;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn puramount;
        private DataGridViewTextBoxColumn salesamount;
        private DataGridViewTextBoxColumn sno1;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn product;
        private DataGridViewTextBoxColumn hsn;
        private DataGridViewTextBoxColumn brand;
        private DataGridViewTextBoxColumn gen;

        /// <summary>
        /// The constructor fills the lookup combos, the GST rate list and the machine name before
        /// the bill grid is configured, so these lists are ready before a bill is loaded.
        /// </summary>
        public PurchaseEdit(string login)
        {
            InitializeComponent();
            panel5.Visible = false;
            SerialNo_txt.Focus();
            
            this.login = login;
            label20.Text = login;
            // Category filters by whatever ProductName_combo holds at this moment, because
            // productname only fills the list and does not pick an item.
            Category();
            productname();
            gststatus();
            brandname();
            productcombo();
            system();
            // Columns 0 to 3 and 9 to 12 are locked first, then columns 3 to 8 and 13 are
            // unlocked. Because the later assignment wins, column 3 ends up editable.
            dataGridView2.Columns[0].ReadOnly = true;
            dataGridView2.Columns[1].ReadOnly = true;
            dataGridView2.Columns[2].ReadOnly = true;
            dataGridView2.Columns[3].ReadOnly = true;



            dataGridView2.Columns[9].ReadOnly = true;
            dataGridView2.Columns[10].ReadOnly = true;
            dataGridView2.Columns[11].ReadOnly = true;
            dataGridView2.Columns[12].ReadOnly = true;

            

            dataGridView2.Columns[3].ReadOnly = false;
            dataGridView2.Columns[4].ReadOnly = false;
            dataGridView2.Columns[5].ReadOnly = false;
            dataGridView2.Columns[6].ReadOnly = false;
            dataGridView2.Columns[7].ReadOnly = false;
            dataGridView2.Columns[8].ReadOnly = false;
            dataGridView2.Columns[13].ReadOnly = false;
           
            // This runs last so that the MRP setting decides which of columns 10, 12 and 13 are
            // visible, after the read-only flags have been set.
            mrpprint();
        }   
        /// <summary>
        /// Looks up this computer's row in PcSetting_tbl by Environment.MachineName and shows its
        /// pcname. If no row matches, pcname and System_txt keep their current values.
        /// </summary>
        private void system()
        {
            string macAddresses = Environment.MachineName;
            string qq = "select * from PcSetting_tbl where machine=@machine";
            SqlCommand dq = new SqlCommand(qq, DataBase.con);
            dq.Parameters.AddWithValue("@machine", macAddresses);
            SqlDataReader gh = dq.ExecuteReader();
            if (gh.Read())
            {
                pcname = gh["pcname"].ToString();
                System_txt.Text = pcname;
            }
        }
        /// <summary>
        /// Copies the HSN code of the product whose name is in ProductName_combo. Any database
        /// error is swallowed, so HSN_txt keeps its old text when the lookup fails.
        /// </summary>
        private void hsn0()
        {
            try
            {
                string s = "select * from ProductName_tbl where prodname=@prodname";
                SqlCommand cmd = new SqlCommand(s, DataBase.con);
                cmd.Parameters.AddWithValue("@prodname", ProductName_combo.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                // Only the first matching row is used. When the name matches nothing, the box is
                // left unchanged.
                if (dr.Read())
                {

                    HSN_txt.Text = dr["hsn"].ToString();
                }
            }
            catch { }
        }
        /// <summary>
        /// Refills the product combo with every product in Product_tbl, sorted ascending. Clearing
        /// first keeps repeated calls from adding duplicates.
        /// </summary>
        private void productcombo()
        {

         
            try
            {
                this.Name_txt.Items.Clear();
                string s2 = "select*from Product_tbl order by product asc  ";
                SqlCommand cmd1 = new SqlCommand(s2, DataBase.con);
                SqlDataReader check;
                check = cmd1.ExecuteReader();
                while (check.Read())
                {

                    Name_txt.Items.Add(check["product"]);



                }
            }
            catch (Exception ex)
            {
                // A failed query is reported to the user, and the list stays cleared or partly
                // filled.
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Refills the brand list from Brand_tbl in ascending order, clearing it first so repeated
        /// calls do not add duplicates.
        /// </summary>
        private void brandname()
        {
            try
            {
                this.Brand_combo.Items.Clear();
                string s2 = "select * from Brand_tbl  order by brand asc";
                SqlCommand cmd1 = new SqlCommand(s2, DataBase.con);
                SqlDataReader check;
                check = cmd1.ExecuteReader();
                while (check.Read())
                {

                    Brand_combo.Items.Add(check["brand"]);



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
        /// Refills the product-name list from ProductName_tbl in ascending order. The selected text
        /// is not changed, so Category and hsn0 still read whatever was typed or set before.
        /// </summary>
        private void productname()
        {
            try
            {
                this.ProductName_combo.Items.Clear();
                string s2 = "select*from ProductName_tbl order by prodname asc";
                SqlCommand cmd1 = new SqlCommand(s2, DataBase.con);
                SqlDataReader check;
                check = cmd1.ExecuteReader();
                while (check.Read())
                {

                    ProductName_combo.Items.Add(check["prodname"]);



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
        /// Switches dataGridView2 between the MRP layout and the regular layout, using the status
        /// value of the 'Mrp status' row in Default_tbl.
        /// </summary>
        private void mrpprint()
        {
            string s = "select * from Default_tbl where type='Mrp status'";
            SqlCommand cmd = new SqlCommand(s, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                mrpstatus = dr["status"].ToString();
                // The comparison is an exact string match, so only the text "True" turns on the
                // MRP column. Any other value, including "true", selects the other layout.
                if (mrpstatus == "True")
                {
                    dataGridView2.Columns[13].Visible = true;
                    // When MRP mode is on, column 13 is shown at a fixed width of 110 and columns
                    // 10 and 12 are hidden. The else branch reverses this. If the settings row is
                    // missing, neither branch runs and the designer's visibility is kept.
                    dataGridView2.Columns[13].Width = 110;
                    dataGridView2.Columns[10].Visible = false;
                    dataGridView2.Columns[12].Visible = false;



                }
                else
                {
                    dataGridView2.Columns[13].Visible = false;
                    dataGridView2.Columns[10].Visible = true;
                    dataGridView2.Columns[12].Visible = true;

                }
            }
        }





        /// <summary>
        /// Lists the categories stored for the product currently named in ProductName_combo, sorted
        /// by Category. The list is cleared even when the query returns nothing.
        /// </summary>
        private void Category()
        {

            try
            {
                this.Category_Combo.Items.Clear();
                string s2 = "select * from ProductCategory_tbl  where product=@product order by Category asc";
                SqlCommand cmd1 = new SqlCommand(s2, DataBase.con);
                cmd1.Parameters.AddWithValue("@product", ProductName_combo.Text);
                SqlDataReader check;
                check = cmd1.ExecuteReader();
                while (check.Read())
                {

                    Category_Combo.Items.Add(check["Category"]);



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
        /// Reads the purchase GST setting and limits the rate choices to match it. Only the first
        /// row named 'Purchase' is used.
        /// </summary>
        private void gststatus()
        {
            try
            {
                string s = "select * from GstDetails_tbl where name='Purchase' ";
                SqlCommand cmd = new SqlCommand(s, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    gstmethod = dr["gst"].ToString();
                    status = dr["status"].ToString();
                    // For a NonGst setting the method takes the status text itself and 0 is the
                    // only rate offered. Otherwise the rates 0, 5 and 12 are offered. If no row
                    // exists, the rate list and gstmethod are left as they were.
                    if (status == "NonGst")
                    {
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
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Enter loads the bill whose serial number is typed. Other keys are ignored, and any
        /// exception from the queries or conversions is shown in a message box.
        /// </summary>
        private void SerialNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (SerialNo_txt.Text == "")
                    {
                        MessageBox.Show("Kindly check your billno...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SerialNo_txt.Focus();
                    }
                    else
                    {
                        // The line counter and the grid are reset before loading, so lines from a
                        // previously loaded bill never mix with the new one.
                        sno = 0;

                        dataGridView1.Rows.Clear();

                        string s = "select * from PurchaseRound_tbl where serialno=@serialno";
                        SqlCommand cmd = new SqlCommand(s, DataBase.con);
                        cmd.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                        SqlDataReader dr = cmd.ExecuteReader();
                        // The header row must exist before the lines are read. An unknown serial
                        // clears the box and asks again without touching the line grid, which has
                        // already been emptied.
                        if (dr.Read())
                        {
                            NoOfItems_txt.Text = dr["itemscount"].ToString();
                            // Convert.ToDateTime throws if the stored dt is null or not a date,
                            // and the catch below then shows the error with the bill only partly
                            // filled.
                            dateTimePicker1.Value = Convert.ToDateTime(dr["dt"]);
                            AgentName_combo.Text = dr["agentname"].ToString();
                            InvoiceNo_txt.Text = dr["invoiceno"].ToString();
                            TotalAmount_txt.Text = dr["netamount"].ToString();
                            // The stored netamount goes into both TotalAmount_txt and Total_txt.
                            Total_txt.Text = dr["netamount"].ToString();
                            Vat_txt.Text = dr["vat"].ToString();
                            Vaatamt_txt.Text = dr["vatamount"].ToString();
                            Taxable_txt.Text = dr["taxable"].ToString();
                            DisPerc_txt.Text = dr["disperc"].ToString();
                            Discount_txt.Text = dr["discount"].ToString();
                            FinalAmount_txt.Text = dr["amount"].ToString();
                            PayType_txt.Text = dr["paytype"].ToString();
                            // The bill's own gstmethod is kept in taxgststatus separately from the
                            // current setting in gstmethod, so a bill saved under another GST
                            // method shows the method it was saved with.
                            taxgststatus= dr["gstmethod"].ToString();
                            GstMethod_txt.Text = dr["gstmethod"].ToString();
                            // Only lines whose status is not 'Deleted' are loaded, so removed
                            // lines stay in the table but are not shown or counted.
                            string q = "select * from PurchaseDetails_tbl where serialno=@serialno and status !='Deleted'";
                            SqlCommand cmd1 = new SqlCommand(q, DataBase.con);
                            cmd1.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                            SqlDataReader dr1 = cmd1.ExecuteReader();
                          
                            while (dr1.Read())
                            {
                                int n = dataGridView1.Rows.Add();
                                dataGridView1.Rows[n].Cells["Cat"].Value = dr1["category"].ToString();
                                dataGridView1.Rows[n].Cells["prodname"].Value = dr1["productname"].ToString();
                                dataGridView1.Rows[n].Cells["quantity"].Value = dr1["qty"].ToString();
                                dataGridView1.Rows[n].Cells["amount"].Value = dr1["amount"].ToString();
                                dataGridView1.Rows[n].Cells["puramount"].Value = dr1["puramoun"].ToString();
                                dataGridView1.Rows[n].Cells["salesamount"].Value = dr1["salesamount"].ToString();
                                dataGridView1.Rows[n].Cells["id"].Value = dr1["id"].ToString();
                                dataGridView1.Rows[n].Cells["product"].Value = dr1["product"].ToString();
                               
                                dataGridView1.Rows[n].Cells["hsn"].Value = dr1["hsn"].ToString();

                                // sno counts the rows loaded, while the row's displayed serial is
                                // the sno stored with the line. These two can differ when some
                                // lines are skipped as deleted.
                                sno += 1;
                                // This stored sno is what the double-click handler later uses,
                                // together with the bill serial, to find the line's stock rows.
                                dataGridView1.Rows[n].Cells["Sno1"].Value = dr1["sno"].ToString();
                                dataGridView1.Rows[n].Cells["brand"].Value = dr1["brand"].ToString();
                                dataGridView1.Rows[n].Cells["gen"].Value = dr1["gender"].ToString();
                            }
                            // Adds up the value in column index 2 of every grid row and shows the
                            // total to two decimals. For example, rows holding 2 and 3.5 give
                            // "5.50". Convert.ToDecimal turns a null cell into 0, and non-numeric
                            // text throws into the catch.
                            decimal sum = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                sum = sum + Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value);
                            }
                            string res = sum.ToString();
                            decimal res1 = Convert.ToDecimal(res);
                            TotalQty_txt.Text = res1.ToString("0.00");
                            dataGridView1.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly check your billno, Billno is invalid...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            SerialNo_txt.Text = "";
                            SerialNo_txt.Focus();
                        }
                    }
                }
               
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

        }

        /// <summary>
        /// Opens the line whose first cell is selected for editing, whatever cell was
        /// double-clicked. If no row's first cell is selected, nothing happens.
        /// </summary>
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow rows in dataGridView1.Rows)
                {
                    if (rows.Cells[0].Selected == true)
                    {
                        idno = rows.Cells["id"].Value.ToString();
                        // The id is compared with the literal text "null". A cell that is truly
                        // null throws on ToString, and the catch reports it instead.
                        if (idno != "null")
                        {
                            // indexRow records the clicked row index from the event, not the row
                            // found by the loop, so the two can differ when the selection is
                            // elsewhere.
                            indexRow = e.RowIndex;
                            gridsignal = "yes";
                            panel5.Visible = true;
                            string product = rows.Cells["prodname"].Value.ToString();
                            string category = rows.Cells["cat"].Value.ToString();
                            string purchasepr = rows.Cells["puramount"].Value.ToString();
                            idno = rows.Cells["id"].Value.ToString();
                            string Amoun1 = rows.Cells["amount"].Value.ToString();
                            string product11 = rows.Cells["product"].Value.ToString();
                            string sno1 = rows.Cells["sno1"].Value.ToString();
                            string brand = rows.Cells["brand"].Value.ToString();
                            string hsn = rows.Cells["hsn"].Value.ToString();
                            // The line's values go into the editing controls by setting combo
                            // text, so the combos show these values even when the lists do not
                            // contain them.
                            ProductName_combo.Text = product.ToString();
                            Category_Combo.Text = category.ToString();
                            PerAmount_txt.Text = purchasepr.ToString();
                            Brand_combo.Text = brand.ToString();
                            HSN_txt.Text = hsn.ToString();
                            

                            // The stock grid is emptied first, so it holds only the stock rows of
                            // the line just opened.
                            dataGridView2.Rows.Clear();

                            // Stock rows are matched on recno, which is the serial number still in
                            // SerialNo_txt, and on the line's stored sno. Rows marked 'Deleted'
                            // are left out. Changing the serial box without reloading would
                            // therefore fetch another bill's stock.
                            string g1 = "select * from stockmng_tbl where  recno=@recno and sno=@sno and deletedstatus!='Deleted'";
                            SqlCommand cmd2 = new SqlCommand(g1, DataBase.con);
                            cmd2.Parameters.AddWithValue("@recno", SerialNo_txt.Text);
                            cmd2.Parameters.AddWithValue("@sno", sno1);
                            SqlDataReader rd = cmd2.ExecuteReader();
                            while (rd.Read())
                            {
                                int n = dataGridView2.Rows.Add();
                               
                                dataGridView2.Rows[n].Cells["tblPurAmount"].Value = rd["puramount"].ToString();
                                dataGridView2.Rows[n].Cells["tblProduct"].Value = rd["prodname"].ToString();
                                dataGridView2.Rows[n].Cells["TblCat"].Value = rd["cat"].ToString();
                                dataGridView2.Rows[n].Cells["tblType"].Value = rd["type"].ToString();
                                dataGridView2.Rows[n].Cells["tblQty"].Value = rd["purqty"].ToString();
                                dataGridView2.Rows[n].Cells["tblSalesPerc"].Value = rd["salesperc"].ToString();
                                dataGridView2.Rows[n].Cells["tblSalesAmount"].Value = rd["saleamount"].ToString();
                                dataGridView2.Rows[n].Cells["tblbrand"].Value = rd["brand"].ToString();
                                dataGridView2.Rows[n].Cells["wsaleperc"].Value = rd["wsalesperc"].ToString();
                                dataGridView2.Rows[n].Cells["wsaleamt"].Value = rd["wsalesamount"].ToString();
                                dataGridView2.Rows[n].Cells["mrpamount"].Value = rd["mrpamount"].ToString();
                                dataGridView2.Rows[n].Cells["oldbarcode"].Value = rd["oldbarcode"].ToString();
                                dataGridView2.Rows[n].Cells["name"].Value = rd["product"].ToString();
                                dataGridView2.Rows[n].Cells["prodid"].Value = rd["prodid"].ToString();
                                // Name_txt is overwritten on every row, so after the loop it holds
                                // the product of the last stock row returned. If no rows come
                                // back, it keeps its previous text.
                                Name_txt.Text = rd["product"].ToString();



                            }

                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

        }

        /// <summary>
        /// Closes the edit panel and recomputes the line quantity and amount. The quantity is the
        /// sum of the tblQty cells in dataGridView2, and the amount is that quantity times the
        /// per-unit price.
        /// </summary>
        private void panel9_Click(object sender, EventArgs e)
        {
            panel5.Visible = false;
            // A per-unit price is required. Without it, nothing is recalculated and focus goes
            // back to the price box.
            if (PerAmount_txt.Text == "")
            {
                MessageBox.Show("Kindly check your perproduct amount..");
                PerAmount_txt.Focus();
            }
            else
            { 
                string P12 = "";
                if (PerAmount_txt.Text=="")
                {
                    P12 = "0";
                }
                else
                {
                    P12 = PerAmount_txt.Text;
                }
                string Q12 = "";
                if (Quantity_txt.Text=="")
                {
                    Q12 = "0";
                }
                else
                {
                    Q12 = Quantity_txt.Text;
                }
                // The first amount uses the quantity already in the box, or 0 if it is empty. This
                // runs outside the try, so non-numeric text in either box throws here without the
                // message box.
                decimal J12= Convert.ToDecimal(P12) * Convert.ToDecimal(Q12);
                Amount_txt.Text = J12.ToString();
                try
                {
                    decimal sum = 0;
                    foreach (DataGridViewRow row in dataGridView2.Rows)
                    {
                        string quantityavailable = "";
                        // An empty quantity cell counts as 0 in the total, while the cell itself
                        // is left empty.
                        if (row.Cells[dataGridView2.Columns["tblQty"].Index].Value == null)
                        {
                            quantityavailable = "0";
                        }
                        else
                        {

                            quantityavailable = row.Cells[dataGridView2.Columns["tblQty"].Index].Value.ToString();
                        }
                        decimal a;
                        // Text that is not a number resets the cell to 0 and ends the handler at
                        // once. Quantity_txt then keeps the partial sum, Amount_txt keeps the
                        // first amount, and focus does not move to Add_btn.
                        if (!decimal.TryParse(quantityavailable, out a))
                        {
                            row.Cells[dataGridView2.Columns["tblQty"].Index].Value = 0;
                            return;
                        }
                        // The running total is written back to Quantity_txt after every row, so
                        // the box shows the full sum once the loop finishes. With an empty stock
                        // grid, the quantity box is left as it was.
                        sum += Convert.ToDecimal(row.Cells[dataGridView2.Columns["tblQty"].Index].Value);
                        string sum1 = sum.ToString();
                        decimal sum2 = Convert.ToDecimal(sum1);
                        Quantity_txt.Text = sum2.ToString();
                    }

                    string P1 = "";
                    if (PerAmount_txt.Text == "")
                    {
                        P1 = "0";
                    }
                    else
                    {
                        P1 = PerAmount_txt.Text;
                    }
                    string Q1 = "";
                    if (Quantity_txt.Text == "")
                    {
                        Q1 = "0";
                    }
                    else
                    {
                        Q1 = Quantity_txt.Text;
                    }
                    // Price times summed quantity. For example, a per-unit price of 40 with stock
                    // quantities 2 and 3 gives a quantity of 5 and an amount of 200.
                    decimal J = Convert.ToDecimal(P1) * Convert.ToDecimal(Q1);
                    Amount_txt.Text = J.ToString();
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
                // Focus moves to Add_btn only after a successful recalculation, ready to add the
                // edited line.
                Add_btn.Focus();

            }
        }
    }
   
}
