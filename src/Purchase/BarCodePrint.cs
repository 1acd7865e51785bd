/*
 * Lists the stock rows for this machine that are still marked NotPrint and prints barcode stickers
 * for them. The constructor calls DataBase.db(), works out this machine's pc name, loads the
 * printer settings and then fills the grid. The pc name has to be set first because the grid query
 * filters on it. get() builds a coded price string for each row by mapping every digit through
 * Code_tbl, then adds a supplier or product name, and the Default_tbl flags read by agentname()
 * choose between them. The print buttons pick a PrintDocument by the sticker size in Size_Combo,
 * and the page handler draws two identical labels side by side from shared fields.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;
namespace SalesShop.Purchase
{
    public partial class BarCodePrint : Form
    {
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2ComboBox PCName_combo;
        private Guna.UI2.WinForms.Guna2CheckBox checkBox1;
        private Guna.UI2.WinForms.Guna2CheckBox checkBox2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2ComboBox Size_Combo;
        private Guna.UI2.WinForms.Guna2GradientButton button1;
        private Guna.UI2.WinForms.Guna2GradientButton button2;
        private Guna.UI2.WinForms.Guna2GradientButton Print_btn;
        private Guna.UI2.WinForms.Guna2TextBox Totqty_txt;
        private Guna.UI2.WinForms.Guna2GradientButton PrintAll_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label8;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel6;
        private Guna.UI2.WinForms.Guna2HtmlLabel label15;
        private Guna.UI2.WinForms.Guna2GradientButton PrintStatus_btn;
        private DataGridView dataGridView1;
        private PrintDocument SelectLargePrint1;
        private PrintDocument ContinousPrint1;
        private IContainer components = null;

        /// <summary>
        /// The pc name that PcSetting_tbl holds for this machine. It stays empty when the machine
        /// has no row, and get() filters on it, so every stock query matches only rows whose system
        /// equals this value.
        /// </summary>
        private string pcname = "";
        /// <summary>
        /// Holds whichever sticker name stickersize() found last, and that name is also shown in
        /// Size_Combo.
        /// </summary>
        private string stickername = "";
        /// <summary>
        /// Holds the status text of the 'agentname show in barcode' setting. Only the exact text
        /// "True" makes get() append the supplier name instead of the product name.
        /// </summary>
        private string Suppliername = "";
        private string mrpstatus = "";
        private string mrpprintstatus = "";
        private string suppname = "";
        private string agentstatus = "";

        private string prodno = "";
        private string getsaleamount = "";
        private string gettype = "";
        private string getqty = "";
        private string prodname = "";
        private string product = "";
        private string barcode = "";
        private string bar = "";
        /// <summary>
        /// Printed as a struck-through cross amount unless it equals "0". Its length decides which
        /// size of cross is drawn.
        /// </summary>
        private string crossbar = "";
        private int xCord = 40;
        private int yCord = 0;
        private int CurentIndex = 0;
        private int x = 10;
        /// <summary>
        /// PaperSize is given in hundredths of an inch, so this sheet is 1.5 by 5 inches. The print
        /// buttons set it on printDocument1 before printing.
        /// </summary>
        private PaperSize paperSize = new PaperSize("papersize", 150, 500);
        private int totalnumber = 0;
        private int totqty = 0;
        private int itemperpage = 0;
        /// <summary>
        /// An 8 by 1.5 inch size that the print buttons put back on printDocument1 once printing
        /// has been started.
        /// </summary>
        private PaperSize pze = new PaperSize("Custom Paper size", 800, 150);
        private PrintDocument printDocument1;
        private int YHeight = 0;
        private PrintDocument LargePrintDoc;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument ContinousPrint;
        private PrintDocument MediumBarcode;
        private PrintDocument SelectMediumPrint;
        private PrintDocument SelectLargePrint;
        private string print = "";
        private string Barname = "";
        /// <summary>
        /// The first Barcode_tbl row sets this in Print(), and the print buttons make it the
        /// default printer before printing.
        /// </summary>
        private string printername = "";
        private string status = "";

        private string printerName = "";

        public BarCodePrint()
        {
            // All queries below go through the shared DataBase.con. Order matters here: system()
            // sets pcname and Print() sets printername before get() fills the grid.
            InitializeComponent();
            DataBase web = new DataBase();
            web.db();
            system();
            Print();
            get();
            // Positions follow the select list in get(). That leaves only 5 (purqty) and 6 (dis)
            // editable, so quantity and cross amount can be changed before printing.
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[2].ReadOnly = true;
            dataGridView1.Columns[3].ReadOnly = true;
            dataGridView1.Columns[4].ReadOnly = true;
            dataGridView1.Columns[5].ReadOnly = false;
            dataGridView1.Columns[6].ReadOnly = false;
            dataGridView1.Columns[7].ReadOnly = true;
            dataGridView1.Columns[8].ReadOnly = true;
            dataGridView1.Columns[10].ReadOnly = true;
            dataGridView1.Columns[11].ReadOnly = true;
            dataGridView1.Columns[12].ReadOnly = true;
            // Checked by default, so each label prints "Size: " plus the type instead of the coded
            // bar text.
            checkBox1.Checked = true;
            label6.Visible = false;
            PCName_combo.Visible = false;
            // Runs after get(), so the combo list is not used to pick rows for the grid.
            systemname();
            stickersize();
            agentname();
            
        }

        private void system()
        {
            // Takes the Windows machine name and looks up the pc name it is mapped to. If there is
            // no match, pcname stays empty.
            string getname = System.Environment.MachineName;
            string c = "select * from PcSetting_tbl where machine=@machine";
            SqlCommand cmd = new SqlCommand(c, DataBase.con);
            cmd.Parameters.AddWithValue("@machine", getname);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                pcname = dr["pcname"].ToString();
            }
        }
        private void stickersize()
        {
            // The three sticker queries run in a fixed order, and each hit overwrites the one
            // before. LARGET2 therefore wins over LARGET1, and LARGET1 over MEDIUM. For example,
            // with only MEDIUM and LARGET1 rows present, the combo shows LARGET1.
            string c = "select * from Barcode_tbl where stickername='MEDIUM' ";
            SqlCommand cmd = new SqlCommand(c, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                stickername = dr["stickername"].ToString();
                Size_Combo.Text = stickername;
            }
            string c1 = "select * from Barcode_tbl where stickername='LARGET1' ";
            SqlCommand cmd1 = new SqlCommand(c1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                stickername = dr1["stickername"].ToString();
                Size_Combo.Text = stickername;
            }
            string c2 = "select * from Barcode_tbl where stickername='LARGET2' ";
            SqlCommand cmd2 = new SqlCommand(c2, DataBase.con);
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                stickername = dr2["stickername"].ToString();
                Size_Combo.Text = stickername;
            }

        }
        private void systemname()
        {
            // Fills the pc-name combo with each distinct name in PcSetting_tbl. The combo is
            // hidden when the form opens.
            string c = "select distinct pcname from PcSetting_tbl";
            SqlCommand cmd = new SqlCommand(c, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                PCName_combo.Items.Add(dr[0]).ToString();
            }
        }
        private void agentname()
        {
            //supplier
            string c = "select * from Default_tbl where type='agentname show in barcode' ";
            // Each setting is read from the status column of the first matching Default_tbl row. A
            // missing row leaves the field as it was, and later code only tests for the text
            // "True".
            SqlCommand cmd = new SqlCommand(c, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                Suppliername = dr["status"].ToString();
            }
            //mrp status
            string c1 = "select * from Default_tbl where type='mrp status'";
            SqlCommand cmd1 = new SqlCommand(c1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                mrpstatus = dr1["status"].ToString();
            }
            //mrp Print status
            string c2 = "select * from Default_tbl where type='Mrp PrintStatus'";
            SqlCommand cmd2 = new SqlCommand(c2, DataBase.con);
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                mrpprintstatus = dr2["status"].ToString();
            }

        }
        private void get()
        {
            try
            {
                agentname();
                // Loads only rows not yet printed, not deleted and belonging to this machine's pc
                // name, ordered by id. The DataTable then becomes the grid's source.
                string getvalue = "select id,prodid,prodname,type,cat,purqty,dis,curstock,agentname,product,oldbarcode,puramount,saleamount,sno,mrpamount from StockMng_tbl where barstatus='NotPrint' and system=@system and deletedstatus!='Deleted' order by id";
                SqlDataAdapter adapter = new SqlDataAdapter(getvalue, DataBase.con);
                adapter.SelectCommand.Parameters.AddWithValue("@system", pcname);
                DataTable data = new DataTable();
                adapter.Fill(data);
                dataGridView1.DataSource = data;
                string a = "";
                string m = "";
                dataGridView1.Columns["dis"].HeaderText = "CrossAmt";
                //MRP Values Add To Dis
                if (mrpstatus == "True" && mrpprintstatus == "True")
                {

                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (!row.IsNewRow)
                        {
                            row.Cells["dis"].Value = row.Cells["mrpamount"].Value;
                        }
                    }
                    dataGridView1.Columns["mrpamount"].Visible = false;
                    dataGridView1.Columns["dis"].Visible = true;
                }
                else
                {
                    dataGridView1.Columns["dis"].Visible = true;
                    dataGridView1.Columns["mrpamount"].Visible = false;
                    
                }
                dataGridView1.Columns["cat"].Visible = false;
                dataGridView1.Columns["agentname"].Visible = false;
                dataGridView1.Columns["product"].Visible = false;
                dataGridView1.Columns["curstock"].Visible = false;
                dataGridView1.Columns["oldbarcode"].Visible = false;

                // Each row gets a label string: a letter code of its purchase amount followed by
                // "S-" and a short name. The string is written into column 4 (cat), which stays
                // hidden.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {

                    string saleamount = dataGridView1.Rows[i].Cells["puramount"].Value.ToString();
                    string agentname = dataGridView1.Rows[i].Cells["agentname"].Value.ToString();
                    string productname = dataGridView1.Rows[i].Cells["product"].Value.ToString();
                    string id = "";
                    string g = dataGridView1.Rows[i].Cells["puramount"].Value.ToString();
                    string result = "";
                    // When the amount is empty, result stays empty, so no code letters are
                    // produced. Otherwise the amount is rounded to a whole number with halves
                    // going up. For example, 124.5 becomes "125" and 124.4 becomes "124".
                    if (g == "")
                    {
                        g = "0";
                    }
                    else
                    {
                        decimal a1 = Convert.ToDecimal(g);
                        result = Math.Round(a1, 0, MidpointRounding.AwayFromZero).ToString();
                    }
                    char[] list = new char[result.Length];
                    list = result.ToCharArray();
                    string[] values = new string[4];
            
                    // Each digit of the rounded amount is looked up in Code_tbl, and every
                    // matching letter is appended in digit order. For "125", the letters for '1',
                    // '2' and '5' are joined into id.
                    foreach (char c in list)
                    {
                        Console.Write(c);
                        ArrayList a3 = new ArrayList();

                        string one = "select letter from Code_tbl where code=@code ";
                        SqlCommand com1 = new SqlCommand(one, DataBase.con);
                        com1.Parameters.AddWithValue("@code", c.ToString());
                        SqlDataReader reader1 = com1.ExecuteReader();
                        while (reader1.Read())
                        {
                            a3.Add(reader1[0].ToString());
                        }
                        foreach (string empId in a3)
                        {
                            id += empId;
                        }

                    }


                    // The first unprinted row for the agent decides where the supplier comes from.
                    // Status "Purchase" reads AgentInfo_tbl, and anything else reads
                    // ShiftAgent_tbl.
                    string tt = "select status from StockMng_tbl where agentname=@agentname and barstatus='NotPrint' and system=@system and deletedstatus!='Deleted'";
                    SqlCommand g3 = new SqlCommand(tt, DataBase.con);
                    g3.Parameters.AddWithValue("@agentname", agentname);
                    g3.Parameters.AddWithValue("@system", pcname);
                    SqlDataReader dr1 = g3.ExecuteReader();
                    if (dr1.Read())
                    {
                        agentstatus = dr1["status"].ToString();
                        if (agentstatus == "Purchase")
                        {
                            string query2sup = "select supname from AgentInfo_tbl where agentname=@agentname ";
                            SqlCommand cmdsup = new SqlCommand(query2sup, DataBase.con);
                            cmdsup.Parameters.AddWithValue("@agentname", agentname);
                            SqlDataReader readersup = cmdsup.ExecuteReader();
                            if (readersup.Read())
                            {
                                suppname = readersup["supname"].ToString();
                            }
                        }
                        else
                        {
                            string query2sup = "select supname from ShiftAgent_tbl where agentname=@agentname";
                            SqlCommand cmdsup = new SqlCommand(query2sup, DataBase.con);
                            cmdsup.Parameters.AddWithValue("@agentname", agentname);
                            SqlDataReader readersup = cmdsup.ExecuteReader();
                            if (readersup.Read())
                            {
                                suppname = readersup["supname"].ToString();
                            }
                        }
                    }
                    // suppname is a field and is never cleared, so a row whose agent has no
                    // supplier match keeps the previous row's supplier. Names are cut to 8
                    // characters, so "Wholesale" becomes "Wholesal".
                    if (suppname.Length > 8)
                        suppname = suppname.Substring(0, 8);

                    // The product name is cut to 5 characters.
                    if (productname.Length > 5)
                        productname = productname.Substring(0, 5);

                    // For example, id "AB" with supplier "Wholesal" gives "ABS-Wholesal". With the
                    // flag off and product "Shirt" it gives "ABS-Shirt".
                    if (Suppliername == "True")
                    {
                        bar = id + "S-" + suppname;
                    }
                    else
                    {
                        bar = id + "S-" + productname;
                    }
                    dataGridView1.Rows[i].Cells[4].Value = bar.ToString();

                }
                // Adds up column 5 (purqty) over all rows and shows the total with no decimals.
                // For example, 2 + 3.5 is shown as "6".
                decimal ws = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {

                    ws += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);

                }
                string tot = ws.ToString();

                decimal result3 = Convert.ToDecimal(tot);
                Totqty_txt.Text = result3.ToString("0");

            }
            catch (Exception es) { MessageBox.Show(es.Message); }
        }

        private void Print_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the page counters so each print job starts from the first row.
                itemperpage = totalnumber = 0;
                printDocument1.DefaultPageSettings.PaperSize = paperSize;
                // Switches the default printer to the one stored in Barcode_tbl. The documents
                // below are printed with their own settings.
                BarCodePrint.printer.SetDefaultPrinter(printername);
                if (Size_Combo.Text != "")
                {
                    // MEDIUM resets x, and the LARGET sizes reset xCord, each with yCord at 0. A
                    // non-empty size other than these three prints nothing and shows no warning.
                    if (Size_Combo.Text == "MEDIUM")
                    {
                        x = 10;
                        yCord = 0;
                        SelectMediumPrint.Print();
                    }
                    else if (Size_Combo.Text == "LARGET1")
                    {
                        xCord = 40;
                        yCord = 0;
                        SelectLargePrint.Print();
                    }
                    else if (Size_Combo.Text == "LARGET2")
                    {
                        xCord = 40;
                        yCord = 0;
                        SelectLargePrint1.Print();
                    }
                }
                else
                {
                    MessageBox.Show("Kindly choose print size..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Runs whether or not a job was started, putting the 8 by 1.5 inch size back.
                printDocument1.DefaultPageSettings.PaperSize = pze;
            }
            catch (Exception et) { MessageBox.Show(et.Message); }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
        }

        private void PrintAll_btn_Click(object sender, EventArgs e)
        {
            try
            {
                itemperpage = totalnumber = 0;
                // Sets ContinousPrint as the preview document, even though the code below prints
                // directly without showing a preview.
                printPreviewDialog1.Document = ContinousPrint;
                printDocument1.DefaultPageSettings.PaperSize = paperSize;
                BarCodePrint.printer.SetDefaultPrinter(printername);
                if (Size_Combo.Text != "")
                {
                    if (Size_Combo.Text == "MEDIUM")
                    {
                        x = 10;
                        yCord = 0;
                        MediumBarcode.Print();
                        // The form closes right after Print() is called. The paper size reset
                        // below still runs, because Close does not leave this method.
                        this.Close();

                    }
                    else if (Size_Combo.Text == "LARGET1")
                    {
                        xCord = 40;
                        yCord = 0;
                        ContinousPrint.Print();
                        this.Close();

                    }
                    else if (Size_Combo.Text == "LARGET2")
                    {
                        xCord = 40;
                        yCord = 0;
                        ContinousPrint1.Print();
                        this.Close();

                    }
                }
                else
                {
                    MessageBox.Show("Kindly choose print size..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                printDocument1.DefaultPageSettings.PaperSize = pze;
            }
            catch (Exception et) { MessageBox.Show(et.Message); }
        }

        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // A cross amount other than "0" is drawn with an X over it, and the sale amount is
                // drawn beside it. With "0", only the sale amount is drawn, in its place.
                if (crossbar != "0")
                {
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    int j = crossbar.Length;
                    // One or two characters get a cross 30 wide and 20 tall, from x 70 to 100.
                    // Longer values get one 45 wide and 15 tall. For example, "99" gets the narrow
                    // cross and "150" the wide one. The right label repeats this 200 units further
                    // right.
                    if (j <= 2)
                    {

                        Pen pen = new Pen(Color.Black, 1);
                        PointF point1 = new PointF(70 + 0.0F, 65 + 0.0F);
                        PointF point2 = new PointF(100 + 0.0F, 85 + 0.0F);
                        PointF point3 = new PointF(100 + 0.0F, 65 + 0.0F);
                        PointF point4 = new PointF(70 + 0.0F, 85 + 0.0F);
                        e.Graphics.DrawLine(pen, point1, point2);
                        e.Graphics.DrawLine(pen, point3, point4);


                        PointF point5 = new PointF(270 + 0.0F, 65 + 0.0F);
                        PointF point6 = new PointF(300 + 0.0F, 85 + 0.0F);
                        PointF point7 = new PointF(300 + 0.0F, 65 + 0.0F);
                        PointF point8 = new PointF(270 + 0.0F, 85 + 0.0F);
                        e.Graphics.DrawLine(pen, point5, point6);
                        e.Graphics.DrawLine(pen, point7, point8);
                    }
                    else
                    {
                        Pen pen = new Pen(Color.Black, 1);
                        PointF point1 = new PointF(70 + 0.0F, 65 + 0.0F);
                        PointF point2 = new PointF(115 + 0.0F, 80 + 0.0F);
                        PointF point3 = new PointF(115 + 0.0F, 65 + 0.0F);
                        PointF point4 = new PointF(70 + 0.0F, 80 + 0.0F);
                        e.Graphics.DrawLine(pen, point1, point2);
                        e.Graphics.DrawLine(pen, point3, point4);


                        PointF point5 = new PointF(270 + 0.0F, 65 + 0.0F);
                        PointF point6 = new PointF(315 + 0.0F, 80 + 0.0F);
                        PointF point7 = new PointF(315 + 0.0F, 65 + 0.0F);
                        PointF point8 = new PointF(270 + 0.0F, 80 + 0.0F);
                        e.Graphics.DrawLine(pen, point5, point6);
                        e.Graphics.DrawLine(pen, point7, point8);
                    }

                    e.Graphics.DrawString(crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(70, 64));
                    e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(130, 64));

                    e.Graphics.DrawString(crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(270, 64));
                    e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(330, 64));
                }
                else
                {
                    e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(70, 64));
                    e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(270, 64));
                }
                // The product name is limited to 20 characters.
                string s = prodname;
                string result = s.Substring(0, Math.Min(20, s.Length));

                e.Graphics.DrawString(Barname, new System.Drawing.Font("Baskerville Old Face", 9, FontStyle.Bold), Brushes.Black, new Point(60, 5));
                // The asterisks bracket the product number as start and stop characters for the
                // barcode font.
                e.Graphics.DrawString("*"+prodno+"*", new System.Drawing.Font("IDAutomationHC39M", 7, FontStyle.Bold), Brushes.Black, new Point(60, 20));
                e.Graphics.DrawString(result??"", new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(60, 56));
                e.Graphics.DrawString("`", new System.Drawing.Font("Rupee", 13, FontStyle.Bold), Brushes.Black, new Point(60, 66));
                e.Graphics.DrawString(barcode??"", new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(60, 86));

                e.Graphics.DrawString(Barname, new System.Drawing.Font("Baskerville Old Face", 9, FontStyle.Bold), Brushes.Black, new Point(260, 5));
                e.Graphics.DrawString("*"+prodno+"*", new System.Drawing.Font("IDAutomationHC39M", 7, FontStyle.Bold), Brushes.Black, new Point(260, 20));
                e.Graphics.DrawString(result??"", new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(260, 56));
                e.Graphics.DrawString("`", new System.Drawing.Font("Rupee", 13, FontStyle.Bold), Brushes.Black, new Point(260, 66));

                e.Graphics.DrawString(barcode??"", new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(260, 86));
                // After a 90 degree rotation, a point (x, y) lands on the page at (-y, x), so the
                // text below runs downward. For example, (10, -50) lands at x 50, y 10 on the left
                // label, and (10, -250) lands at x 250 on the right label.
                e.Graphics.RotateTransform(90);

                e.Graphics.DrawString(prodno??"", new System.Drawing.Font("Adobe Gothic Std B", 11, FontStyle.Bold), Brushes.Black, new Point(10, -50));
              
                e.Graphics.DrawString(prodno??"", new System.Drawing.Font("Adobe Gothic Std B", 11, FontStyle.Bold), Brushes.Black, new Point(10, -250));
                // The size text and the coded bar text share the same spot, at page x 210 and x
                // 400, so only one of them is printed.
                if (checkBox1.Checked)
                {
                    e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(10, -210));
                    e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(10, -400));
                }
                else
                {
                    e.Graphics.DrawString(bar??"", new System.Drawing.Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(10, -210));
                    
                    e.Graphics.DrawString(bar??"", new System.Drawing.Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(10, -400));
                }
            }
            catch (Exception eb) { MessageBox.Show(eb.Message); }
        }
        private void Print()
        {
            try
            {
                // Only the first Barcode_tbl row is read. With no rows, the printer name and the
                // other fields stay empty, and any failure only shows a generic message.
                string c = "select codeprint,barcodename,printername,status from Barcode_tbl";
                SqlCommand cmd = new SqlCommand(c, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    print = dr[0].ToString();
                    Barname = dr[1].ToString();
                    printername = dr[2].ToString();
                    status = dr[3].ToString();
                }
                else
                {


                }
            }
            catch { MessageBox.Show("Please Follow Proper Method"); }
        }
    }
}
