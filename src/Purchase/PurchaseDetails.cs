/*
 * Shows a saved purchase or add-stock document and prints barcode stickers for its stock rows. The
 * constructor picks the table family from its status text. "AddStock" reads the AddStock tables
 * and any other value reads the Purchase tables; both are keyed by the serial number and date
 * passed in. It then reads printer settings and the sticker size from Barcode_tbl, and that size
 * decides which print document the Print button sends. Double-clicking a line lists its matching
 * StockMng_tbl rows, and the product-id button lists all stock rows of the document with a
 * composed code for each row. Every query uses the static DataBase.con, and the page handler draws
 * only from fields that hold the current sticker's values.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using SalesShop.Purchase;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;

namespace SalesShop.Purchase
{
    public partial class PurchaseDetails : Form
    {
        /// <summary>
        /// docno and dt together key the document shown; get() and stockget() filter on both of
        /// them.
        /// </summary>
        private string docno;
        private string dt;
        private string serialno;
        private string statuss;
        private int totqty;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument ContinousPrint;
        private System.Drawing.Printing.PrintDocument MediumBarcode;
        private System.Drawing.Printing.PrintDocument SelectMediumPrint;
        private Guna.UI2.WinForms.Guna2TextBox SerialNo_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label10;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel panel4;
        private Guna.UI2.WinForms.Guna2HtmlLabel label12;
        private Guna.UI2.WinForms.Guna2ComboBox ProductName_combo;
        private Guna.UI2.WinForms.Guna2CheckBox checkBox1;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView3;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label13;
        private Guna.UI2.WinForms.Guna2ComboBox Size_Combo;
        private Guna.UI2.WinForms.Guna2TextBox Totqty_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label14;
        private Guna.UI2.WinForms.Guna2GradientButton Print_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Print1_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Clear_btn;
        private Guna.UI2.WinForms.Guna2TextBox NoOfItems_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label8;
        private Guna.UI2.WinForms.Guna2HtmlLabel label7;
        private Guna.UI2.WinForms.Guna2TextBox TotalAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label16;
        private Guna.UI2.WinForms.Guna2TextBox FinalAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label4;
        private Guna.UI2.WinForms.Guna2TextBox Vat_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label5;
        private Guna.UI2.WinForms.Guna2TextBox Discount_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel panel3;
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private Guna.UI2.WinForms.Guna2TextBox recno_txt;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView2;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel label11;
        private Guna.UI2.WinForms.Guna2TextBox Totalqty_txt;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2TextBox AgentName_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label9;
        private Guna.UI2.WinForms.Guna2TextBox InvoiceNo_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label3;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna.UI2.WinForms.Guna2GradientButton prodid_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label15;
        private System.Drawing.Printing.PrintDocument SelectLargePrint;
        private System.Drawing.Printing.PrintDocument SelectLargePrint1;
        private System.Drawing.Printing.PrintDocument ContinousPrint1;
        /// <summary>
        /// Filled by Print() from the first Barcode_tbl row; Print_btn_Click passes printername to
        /// the default-printer call.
        /// </summary>
        private string print = "";
        private string Barname = "";
        private string printername = "";
        private string status = "";
        private string stickername = "";
        private string prodno = "";

        /// <summary>
        /// Values of the sticker being drawn, read by printDocument1_PrintPage. They start empty,
        /// so prodname gives an empty name line, and crossbar, not being "0", takes the
        /// crossed-price path.
        /// </summary>
        string getsaleamount = "";
        string gettype = "";
        string getqty = "";
        string prodname = "";
        string product = "";
        string barcode = "";
        string bar = "";
        string crossbar = "";

        /// <summary>
        /// Drawing origins. Before each print, Print_btn_Click resets xCord and yCord for the large
        /// sizes and x and yCord for the medium size.
        /// </summary>
        int xCord = 40;
        int yCord = 0;

        private int CurentIndex = 0;



        /// <summary>
        /// PaperSize dimensions are in hundredths of an inch, so this is 1.5 by 5 inches.
        /// </summary>
        private System.Drawing.Printing.PaperSize paperSize = new System.Drawing.Printing.PaperSize("papersize", 150, 500);


        /// <summary>
        /// Print_btn_Click sets both to zero at the start of each print request.
        /// </summary>
        private int totalnumber = 0;
        private int itemperpage = 0;


        /// <summary>
        /// 800 by 150 hundredths, or 8 by 1.5 inches; this is the size left on printDocument1 after
        /// Print_btn_Click.
        /// </summary>
        System.Drawing.Printing.PaperSize pze = new System.Drawing.Printing.PaperSize("Custom Paper size", 800, 150);

        int YHeight = 0;

        int x = 10;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// SerialNo_txt must be set before combo() or stockcombo() runs, because those read the
        /// serial from the text box and not from docno. The statuss argument is used only to choose
        /// the tables and the heading.
        /// </summary>
        public PurchaseDetails(string docno, string dt, string statuss)
        {
            this.docno = docno;
            this.dt = dt;

            this.InitializeComponent();

            // db() is called before any query in this form; every method below runs its commands
            // on the static DataBase.con.
            DataBase obj = new DataBase();
            obj.db();

            SerialNo_txt.Text = docno;

            // Only the exact text "AddStock" selects the add-stock tables; any other status,
            // including null, loads the purchase tables.
            if (statuss == "AddStock")
            {
                stockcombo();
                stockget();
                label10.Text = "AddStock Details";

            }
            else
            {
                combo();
                get();
                label10.Text = "Purchase Details";
            }




            panel3.Visible = false;
            panel4.Visible = false;
            // Default size; stickersize() below overwrites it when Barcode_tbl has a matching
            // sticker row.
            Size_Combo.Text = "MEDIUM";
            // Print() has to run before Print_btn_Click can be used, because that handler needs
            // printername.
            Print();
            stickersize();

        }
        /// <summary>
        /// Reads only the first row returned; with no rows the four fields keep their empty values.
        /// Any failure shows a fixed message instead of the exception text.
        /// </summary>
        private void Print()
        {

            try
            {
                string cmdText = "select codeprint,barcodename,printername,status from Barcode_tbl";

                SqlCommand print_cmd = new SqlCommand(cmdText, DataBase.con);
                SqlDataReader print_dr = print_cmd.ExecuteReader();

                if (print_dr.Read())
                {
                    print = print_dr[0].ToString();
                    Barname = print_dr[1].ToString();
                    printername = print_dr[2].ToString();
                    status = print_dr[3].ToString();
                }
                else
                {

                }
            }
            catch (Exception)
            {
                MessageBox.Show("Please Follow Proper Method");
            }
        }
        private void combo()
        {
            try
            {
                {
                    {
                        // Cleared first so that a repeated call does not append the same names a
                        // second time.
                        ProductName_combo.Items.Clear();
                        // Lists each product once, in alphabetical order, skipping lines marked
                        // Deleted, for the serial currently in SerialNo_txt.
                        string cmdText = "select distinct productname from purchasedetails_tbl where serialno=@serialno and  status!='Deleted' order by productname asc";
                        SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
                        sqlCommand.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                        SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();

                        while (sqlDataReader.Read())
                        {
                            this.ProductName_combo.Items.Add(sqlDataReader["productname"]);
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

        /// <summary>
        /// Works like combo() but reads the add-stock detail table.
        /// </summary>
        private void stockcombo()
        {
            try
            {

                {
                    {
                        ProductName_combo.Items.Clear();
                        string cmdText = "select distinct productname from AddStockDetails_tbl where serialno=@serialno and  status!='Deleted' order by productname asc";
                        SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
                        sqlCommand.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                        SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();

                        while (sqlDataReader.Read())
                        {
                            this.ProductName_combo.Items.Add(sqlDataReader["productname"]);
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

        /// <summary>
        /// Copies the add-stock header from AddStockRound_tbl into the text boxes. It then loads
        /// the document's non-deleted lines into dataGridView1 and sums their amounts. If no header
        /// row matches, the boxes keep their values and the lines still load.
        /// </summary>
        private void stockget()
        {
            try
            {
                string cmdText = "select serialno,dt,agentname,invoiceno,discount,vat,amount from AddStockRound_tbl where serialno=@serialno and dt=@dt";
                SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
                sqlCommand.Parameters.AddWithValue("@serialno", docno);
                sqlCommand.Parameters.AddWithValue("@dt", dt);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();

                if (sqlDataReader.Read())
                {
                    SerialNo_txt.Text = sqlDataReader[0].ToString();
                    // The date is converted for the picker's Value; text must parse under the
                    // current culture.
                    dateTimePicker1.Value = Convert.ToDateTime(sqlDataReader[1]);
                    AgentName_txt.Text = sqlDataReader[2].ToString();
                    InvoiceNo_txt.Text = sqlDataReader[3].ToString();
                    Discount_txt.Text = sqlDataReader[4].ToString();
                    Vat_txt.Text = sqlDataReader[5].ToString();
                    FinalAmount_txt.Text = sqlDataReader[6].ToString();
                }



                string sqlDataAdapter = "select productname,qty,amount,puramoun,salesamount from AddStockDetails_tbl where serialno=@serialno and dt=@dt and  status!='Deleted'";
                SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(sqlDataAdapter, DataBase.con);
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@serialno", docno);
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@dt", dt);

                DataTable dataTable = new DataTable();

                sqlDataAdapter1.Fill(dataTable);

                this.dataGridView1.DataSource = dataTable;
                // Column 4 is salesamount. It is hidden from view but stays in the grid, because
                // the double-click handler reads it for its lookup.
                dataGridView1.Columns[4].Visible = false;

                int noofitems = dataGridView1.Rows.Count;
                NoOfItems_txt.Text = noofitems.ToString();

                decimal price = 0;

                // Sums column 2, the amount. Example: two lines of 100.5 and 20 give 120.5, which
                // is shown as "120.50".
                for (int a = 0; a <= dataGridView1.Rows.Count - 1; a++)
                {
                    price = price + Convert.ToDecimal(dataGridView1.Rows[a].Cells[2].Value);

                }

                string ss = price.ToString();

                decimal pp = Convert.ToDecimal(ss);

                // The "0.00" format always shows two decimals, so a total of 7 is shown as "7.00".
                TotalAmount_txt.Text = pp.ToString("0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Works like stockget() but reads PurchaseRound_tbl and PurchaseDetails_tbl. The column
        /// layout is the same, so the double-click handler works for both kinds of document.
        /// </summary>
        private void get()
        {
            try
            {
                string cmdText = "select serialno,dt,agentname,invoiceno,discount,vat,amount from PurchaseRound_tbl where serialno=@serialno and dt=@dt";
                SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
                sqlCommand.Parameters.AddWithValue("@serialno", docno);
                sqlCommand.Parameters.AddWithValue("@dt", dt);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();

                if (sqlDataReader.Read())
                {
                    SerialNo_txt.Text = sqlDataReader[0].ToString();
                    dateTimePicker1.Value = Convert.ToDateTime(sqlDataReader[1]);
                    AgentName_txt.Text = sqlDataReader[2].ToString();
                    InvoiceNo_txt.Text = sqlDataReader[3].ToString();
                    Discount_txt.Text = sqlDataReader[4].ToString();
                    Vat_txt.Text = sqlDataReader[5].ToString();
                    FinalAmount_txt.Text = sqlDataReader[6].ToString();
                }



                string sqlDataAdapter = "select productname,qty,amount,puramoun,salesamount from PurchaseDetails_tbl where serialno=@serialno and dt=@dt and  status!='Deleted'";
                SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(sqlDataAdapter, DataBase.con);
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@serialno", docno);
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@dt", dt);

                DataTable dataTable = new DataTable();

                sqlDataAdapter1.Fill(dataTable);

                dataGridView1.DataSource = dataTable;
                dataGridView1.Columns[4].Visible = false;

                int noofitems = dataGridView1.Rows.Count;
                NoOfItems_txt.Text = noofitems.ToString();

                decimal price = 0;

                // Same total as in stockget(): the sum of column 2 over every grid row.
                for (int a = 0; a <= dataGridView1.Rows.Count - 1; a++)
                {
                    price = price + Convert.ToDecimal(dataGridView1.Rows[a].Cells[2].Value);

                }

                string ss = price.ToString();

                decimal pp = Convert.ToDecimal(ss);

                TotalAmount_txt.Text = pp.ToString("0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Checks the sticker names in the order MEDIUM, LARGET1, LARGET2, and each match
        /// overwrites Size_Combo.Text, so the last one found wins. Example: with MEDIUM and LARGET2
        /// rows present, the combo ends at LARGET2. With none of them, the "MEDIUM" set in the
        /// constructor stays. This method has no catch, so a query error propagates out of the
        /// constructor.
        /// </summary>
        private void stickersize()
        {
            string cmdText = "select * from Barcode_tbl where stickername='MEDIUM' ";
            SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();

            if (sqlDataReader.Read())
            {
                stickername = sqlDataReader["stickername"].ToString();
                Size_Combo.Text = stickername;

            }




            string cmdText1 = "select * from Barcode_tbl where stickername='LARGET1' ";
            SqlCommand sqlCommand1 = new SqlCommand(cmdText1, DataBase.con);
            SqlDataReader sqlDataReader1 = sqlCommand1.ExecuteReader();

            if (sqlDataReader1.Read())
            {
                stickername = sqlDataReader1["stickername"].ToString();
                Size_Combo.Text = stickername;
            }

            string cmdText2 = "select * from Barcode_tbl where stickername='LARGET2' ";
            SqlCommand sqlCommand2 = new SqlCommand(cmdText2, DataBase.con);
            SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();

            if (sqlDataReader2.Read())
            {
                stickername = sqlDataReader2["stickername"].ToString();
                Size_Combo.Text = stickername;
            }

        }

        /// <summary>
        /// Hides the detail panel that a double-click on dataGridView1 opens.
        /// </summary>
        private void Close_btn_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;

        }

        /// <summary>
        /// The clicked position in e is not used. A row counts only when its first cell is
        /// selected. For that row, the handler matches StockMng_tbl rows on name, serial and the
        /// three amounts, and totals their purchase quantity.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            foreach (DataGridViewRow a in dataGridView1.Rows)
            {
                if (a.Cells[0].Selected == true)
                {
                    panel3.Visible = true;
                    // Cell indexes follow the get()/stockget() query: 0 is name, 1 qty, 2 amount,
                    // 3 purchase amount and 4 sale amount.
                    string prodname = a.Cells[0].Value.ToString();
                    string qty = a.Cells[1].Value.ToString();
                    string puramount = a.Cells[3].Value.ToString();
                    string saleamount = a.Cells[4].Value.ToString();
                    string amount = a.Cells[2].Value.ToString();

                    string cmdText = "select prodid,prodname,cat,type,purqty from StockMng_tbl where prodname=@prodname and recno=@recno and puramount=@puramount and saleamount=@saleamount and amount=@amount and  deletedstatus!='Deleted' ";
                    SqlDataAdapter sqlCommand = new SqlDataAdapter(cmdText, DataBase.con);
                    sqlCommand.SelectCommand.Parameters.AddWithValue("@prodname", prodname);
                    // The document serial is matched against the recno column of the stock table.
                    sqlCommand.SelectCommand.Parameters.AddWithValue("@recno", SerialNo_txt.Text);
                    // The amounts are converted from the grid's text. An empty cell throws here,
                    // and the handler at the end of this method shows the message.
                    sqlCommand.SelectCommand.Parameters.AddWithValue("@puramount", Convert.ToDecimal(puramount));
                    sqlCommand.SelectCommand.Parameters.AddWithValue("@saleamount", Convert.ToDecimal(saleamount));
                    sqlCommand.SelectCommand.Parameters.AddWithValue("@amount", Convert.ToDecimal(amount));

                    DataTable dataTable = new DataTable();

                    sqlCommand.Fill(dataTable);
                    this.dataGridView2.DataSource = dataTable;

                    recno_txt.Text = SerialNo_txt.Text;

                    double sum = 0;

                    // Column 4 of this result is purqty. For example, rows of 3 and 2 show "5".
                    for (int i = 0; i <= this.dataGridView2.Rows.Count - 1; i++)
                    {
                        sum = sum + Convert.ToDouble(this.dataGridView2.Rows[i].Cells[4].Value);
                    }
                    Totalqty_txt.Text = sum.ToString("0");
                }
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the stock panel and ticks checkBox1, which makes the sticker page print the size
        /// line instead of bar. It loads every non-deleted stock row of the document, then writes
        /// into column 3 of each row a code built from the row's purchase amount and product.
        /// </summary>
        private void prodid_btn_Click(object sender, EventArgs e)
        {
            try
            {
                panel4.Visible = true;
                checkBox1.Checked = true;
                string cmdText = "select id,prodid,prodname,cat,type,purqty,saleamount,dis,oldbarcode,purdt,puramount,agentname,product,mrpamount from StockMng_tbl where recno=@recno  and  deletedstatus!='Deleted'";
                SqlDataAdapter sqlCommand = new SqlDataAdapter(cmdText, DataBase.con);
                sqlCommand.SelectCommand.Parameters.AddWithValue("@recno", SerialNo_txt.Text);

                DataTable dataTable = new DataTable();

                sqlCommand.Fill(dataTable);
                this.dataGridView3.DataSource = dataTable;

                // Index 3 gets the BarCode header, and the loop below writes the composed code
                // into it.
                dataGridView3.Columns[3].HeaderText = "BarCode";
                dataGridView3.Columns["dis"].HeaderText = "CrossAmt";


                dataGridView3.Columns["cat"].Visible = false;
                dataGridView3.Columns["type"].Visible = false;
                dataGridView3.Columns["purdt"].Visible = false;
                dataGridView3.Columns["agentname"].Visible = false;

                string output;
                string dd;
                for (int i = 0; i <= this.dataGridView3.Rows.Count - 1; i++)
                {
                    string pur_amount = dataGridView3.Rows[i].Cells["puramount"].Value.ToString();
                    string staff_code = this.dataGridView3.Rows[i].Cells["agentname"].Value.ToString();
                    string productname = this.dataGridView3.Rows[i].Cells["product"].Value.ToString();

                    output = "";
                    string input = dataGridView3.Rows[i].Cells["puramount"].Value.ToString();

                    dd = "";



                    // An empty amount leaves dd empty. No digits are then looked up, and the code
                    // starts directly with "S-".
                    if (input == "")
                    {
                        input = "0";
                    }
                    else
                    {
                        decimal inn = Convert.ToDecimal(input);
                        // Rounds half away from zero to a whole number: 125.5 becomes "126" and
                        // 125.4 becomes "125".
                        dd = Math.Round(inn, 0, MidpointRounding.AwayFromZero).ToString();
                    }


                    char[] charArr = new char[dd.Length];

                    charArr = dd.ToCharArray();

                    string[] arr = new string[4];

                    // Each digit character is looked up in Code_tbl, and every letter returned for
                    // it is appended in order. For "126" that means the letters for 1, then 2,
                    // then 6. A digit with no Code_tbl row adds nothing.
                    foreach (var item in charArr)
                    {
                        Console.Write(item);
                        ArrayList codes = new ArrayList();

                        string cmdText1 = "select letter from Code_tbl where code=@code ";
                        SqlCommand sqlCommand1 = new SqlCommand(cmdText1, DataBase.con);
                        sqlCommand1.Parameters.AddWithValue("@code", item.ToString());
                        SqlDataReader sqlDataReader1 = sqlCommand1.ExecuteReader();

                        while (sqlDataReader1.Read())
                        {
                            codes.Add(sqlDataReader1[0].ToString());
                        }

                        foreach (var item1 in codes)
                        {
                            output = output + item1;



                        }

                    }

                    if (staff_code.Length > 10)
                    {
                        staff_code = staff_code.Substring(0, 10);
                    }
                    // Keeps at most five characters: "SHIRTS" becomes "SHIRT".
                    if (productname.Length > 5)
                    {
                        productname = productname.Substring(0, 5);
                    }

                    // The code is the looked-up letters, then "S-", then the shortened product,
                    // for example letters + "S-SHIRT".
                    string newamount = output + "S-" + productname;


                    dataGridView3.Rows[i].Cells[3].Value = newamount.ToString();
                }


                double sum = 0;

                // Column 5 is purqty; the total is shown without decimals.
                for (int i = 0; i <= this.dataGridView3.Rows.Count - 1; i++)
                {
                    sum = sum + Convert.ToDouble(dataGridView3.Rows[i].Cells[5].Value);
                }
                Totqty_txt.Text = sum.ToString("0");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Narrows dataGridView3 to the stock rows of the chosen product name. Unlike
        /// prodid_btn_Click, it leaves column 3 as the query returned it and does not change
        /// checkBox1.
        /// </summary>
        private void ProductName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                string cmdText = "select id,prodid,prodname,cat,type,purqty,saleamount,dis,oldbarcode,purdt,puramount,agentname,product from StockMng_tbl where recno=@recno and prodname=@prodname and  deletedstatus!='Deleted'";
                SqlDataAdapter sqlCommand = new SqlDataAdapter(cmdText, DataBase.con);
                sqlCommand.SelectCommand.Parameters.AddWithValue("@recno", SerialNo_txt.Text);
                sqlCommand.SelectCommand.Parameters.AddWithValue("@prodname", ProductName_combo.Text);

                DataTable dataTable = new DataTable();

                sqlCommand.Fill(dataTable);
                this.dataGridView3.DataSource = dataTable;

                double sum = 0;

                for (int i = 0; i <= this.dataGridView3.Rows.Count - 1; i++)
                {
                    sum = sum + Convert.ToDouble(dataGridView3.Rows[i].Cells[5].Value);
                }
                Totqty_txt.Text = sum.ToString("0");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hides the stock panel; its grid keeps the rows it already holds.
        /// </summary>
        private void Clear_btn_Click(object sender, EventArgs e)
        {
            panel4.Visible = false;
        }

        private void Print_btn_Click(object sender, EventArgs e)
        {
            itemperpage = totalnumber = 0;


            // Uses the printer name read by Print(). This call runs before the size check, so it
            // also happens when the warning is shown.
            PurchaseDetails.printer.SetDefaultPrinter(printername);

            printDocument1.DefaultPageSettings.PaperSize = paperSize;
            // This assignment replaces the one just above, so pze is the size that remains.
            printDocument1.DefaultPageSettings.PaperSize = pze;

            // An empty size shows a warning. Text that matches none of the three sizes prints
            // nothing and leaves the form open.
            if (Size_Combo.Text != "")
            {
                if (Size_Combo.Text == "MEDIUM")
                {
                    x = 10;
                    yCord = 0;
                    // Print() sends the document, and the form closes right after each print
                    // request.
                    MediumBarcode.Print();
                    Close();
                }
                else if (Size_Combo.Text == "LARGET1")
                {
                    xCord = 40;
                    yCord = 0;
                    ContinousPrint.Print();
                    Close();
                }
                else if (Size_Combo.Text == "LARGET2")
                {
                    xCord = 40;
                    yCord = 0;
                    ContinousPrint1.Print();
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Kindly choose print size..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }



        /// <summary>
        /// Draws two identical stickers side by side, the second shifted 200 units to the right (60
        /// and 260). It reads only fields, so prodname, crossbar, getsaleamount, prodno, barcode,
        /// gettype and bar must be set before printing.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {

                string s = prodname;
                // Keeps at most the first 20 characters. A null prodname throws here, and the
                // catch shows the message.
                string lef = s.Substring(0, Math.Min(20, s.Length));


                // Only the exact text "0" skips the cross; an empty crossbar still takes this
                // path.
                if (crossbar != "0")
                {
                    // Set high-quality smoothing mode
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    int l = crossbar.Length;
                    // Text of one or two characters gets a cross 30 units wide and 20 high (70 to
                    // 100, 65 to 85). Longer text gets a wider, flatter cross (70 to 115, 65 to
                    // 80) to span it.
                    if (l <= 2)
                    {
                        Pen p = new Pen(Color.Black, 1f);
                        PointF point1 = new PointF(70, 65);
                        PointF point2 = new PointF(100, 85);
                        PointF point3 = new PointF(100, 65);
                        PointF point4 = new PointF(70, 85);
                        e.Graphics.DrawLine(p, point1, point2);
                        e.Graphics.DrawLine(p, point3, point4);

                        PointF point5 = new PointF(270, 65);
                        PointF point6 = new PointF(300, 85);
                        PointF point7 = new PointF(300, 65);
                        PointF point8 = new PointF(270, 85);
                        e.Graphics.DrawLine(p, point5, point6);
                        e.Graphics.DrawLine(p, point7, point8);
                    }
                    else
                    {
                        Pen p = new Pen(Color.Black, 1f);
                        PointF point1 = new PointF(70, 65);
                        PointF point2 = new PointF(115, 80);
                        PointF point3 = new PointF(115, 65);
                        PointF point4 = new PointF(70, 80);
                        e.Graphics.DrawLine(p, point1, point2);
                        e.Graphics.DrawLine(p, point3, point4);

                        PointF point5 = new PointF(270, 65);
                        PointF point6 = new PointF(315, 80);
                        PointF point7 = new PointF(315, 65);
                        PointF point8 = new PointF(270, 80);
                        e.Graphics.DrawLine(p, point5, point6);
                        e.Graphics.DrawLine(p, point7, point8);
                    }
                    e.Graphics.DrawString(crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(70, 64));
                    // The sale amount moves right to 130 (330 on the second sticker) so it sits
                    // beside the crossed value.
                    e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(130, 64));

                    e.Graphics.DrawString(crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(270, 64));
                    e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 64));
                }
                else
                {
                    // Without a crossed value, the sale amount takes the crossbar's place at 70
                    // and 270.
                    e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(70, 64));
                    e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(270, 64));
                }
                // Drawn in a symbol font just left of the price on each sticker, at 60 and 260.
                e.Graphics.DrawString("`", new System.Drawing.Font("Rupee", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(60, 66));
                e.Graphics.DrawString("`", new System.Drawing.Font("Rupee", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(260, 66));


                e.Graphics.DrawString("VALROTIA ", new System.Drawing.Font("Baskerville Old Face", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(60, 5));

                // The asterisks are the start and stop characters that a Code 39 barcode font
                // needs around the data.
                e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("IDAutomationHC39M", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(60, 20));
                e.Graphics.DrawString(lef, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(60, 56));
                // The barcode text is placed at y 86, the lowest line of each sticker.
                e.Graphics.DrawString(barcode, new System.Drawing.Font("Cambria", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(60, 86));


                e.Graphics.DrawString("VALROTIA ", new System.Drawing.Font("Baskerville Old Face", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(260, 5));

                e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("IDAutomationHC39M", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(260, 20));
                e.Graphics.DrawString(lef, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(260, 56));
                e.Graphics.DrawString(barcode, new System.Drawing.Font("Cambria", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(260, 86));




                // After a 90-degree clockwise rotation, a drawing point (x, y) lands at page (-y,
                // x). So (10, -50) lands at (50, 10) and gives vertical text near the left edge of
                // each sticker. The rotation lasts for the rest of this page, so any drawing added
                // below it is rotated too.
                e.Graphics.RotateTransform(90);
                e.Graphics.DrawString(prodno, new System.Drawing.Font("Adobe Gothic Std B", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, -50));
                e.Graphics.DrawString(prodno, new System.Drawing.Font("Adobe Gothic Std B", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, -250));
                // A ticked box prints "Size: " plus gettype, and an unticked box prints bar.
                // prodid_btn_Click ticks the box. The y values -210 and -400 land at page x 210
                // and 400.
                if (checkBox1.Checked == true)
                {
                    e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, -210));
                    e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, -400));
                }
                else
                {
                    e.Graphics.DrawString(bar, new System.Drawing.Font("Adobe Gothic Std B", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, -210));
                    e.Graphics.DrawString(bar, new System.Drawing.Font("Adobe Gothic Std B", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, -400));

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


    }

}
