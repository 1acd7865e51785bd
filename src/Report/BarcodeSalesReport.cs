/*
 * A Windows Forms report screen that lists non-cancelled sales detail rows dated between two
 * picked days. The Search button lists every product, while Enter in the barcode box lists one
 * product code. Both paths fill a DataTable through a parameterized SqlDataAdapter on the static
 * DataBase.con, bind it to the grid, hide one column, format the date column, then write the row
 * count, total quantity and total amount into the read-only boxes. Double-clicking a selected row
 * opens an OldBillDetails window for that bill number and date.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using Guna.UI2.WinForms;

namespace SalesShop.Report
{
    public class BarcodeSalesReport : Form
    {
        public BarcodeSalesReport()
        {
            InitializeComponent();
            // The DataBase instance stays local to the constructor; the handlers later read only
            // the static DataBase.con.
            DataBase DB = new DataBase();
            DB.db();
        }

        private System.Drawing.Printing.PrintDocument printDocument1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private PrintPreviewDialog printPreviewDialog1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2HtmlLabel label2;
        private Guna2HtmlLabel label3;
        private Guna2HtmlLabel label5;
        private Guna2TextBox Barcode_txt;
        private Guna2GradientButton Search_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label8;
        private Guna2HtmlLabel label6;
        private Guna2TextBox TotalSales_txt;
        private Guna2TextBox TotQty_txt;
        private Guna2TextBox Count_txt;
        private Guna2HtmlLabel label4;
        private Guna2HtmlLabel label11;
        private Guna2HtmlLabel label1;
        private Guna2GradientButton Close_btn;
        private DataGridView dataGridView1;
        private System.ComponentModel.IContainer components = null;

        private void Search_btn_Click(object sender, EventArgs e)
        {
            // The grid code below finds columns by position, so this select list must keep its
            // order: index 3 is Date and index 7 is purdt. Both bounds are midnight of the picked
            // days and BETWEEN is inclusive, so a dt value with a time part later on the To day is
            // not matched.
            string query = "select serialno as BillNo,prodno as Barcode,prodname as ProdName,dt as Date,unitprc as Price,qty as Qty,amount as Amount,purdt from SalesDetails_tbl where dt between @fromDate and @toDate and status!='Cancel'  order by dt desc";
            SqlDataAdapter sda = new SqlDataAdapter(query, DataBase.con);
            // The pickers' displayed text is parsed back with the current culture, and .Date drops
            // any time of day.
            sda.SelectCommand.Parameters.AddWithValue("@fromDate", Convert.ToDateTime(dateTimePicker1.Text).Date);
            sda.SelectCommand.Parameters.AddWithValue("@toDate", Convert.ToDateTime(dateTimePicker2.Text).Date);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            dataGridView1.DataSource = dt;

            // Hides purdt, the eighth selected column, which is fetched but not shown.
            dataGridView1.Columns[7].Visible = false;

            // Changes only how the Date cells display; the cell values stay DateTime.
            dataGridView1.Columns[3].DefaultCellStyle.Format = "dd/MM/yyyy";

            // AllowUserToAddRows is false, so this count has no blank new-row entry and equals the
            // number of fetched rows.
            int ccount = dataGridView1.Rows.Count;
            Count_txt.Text = ccount.ToString();

            decimal tot;
            tot = 0;
            string gtot;
            decimal gtt;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                // Grid column lookup by name ignores case, so "qty" finds the column aliased Qty.
                tot += Convert.ToDecimal(dataGridView1.Rows[i].Cells["qty"].Value);
            }
            gtot = tot.ToString();
            gtt = Convert.ToDecimal(gtot);
            // Format "0" rounds to a whole number, e.g. quantities 1.25 and 2 sum to 3.25 and show
            // as "3".
            TotQty_txt.Text = gtt.ToString("0");


            decimal tot1;
            tot1 = 0;
            string gtot1;
            decimal gtt1;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                tot1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
            }
            gtot1 = tot1.ToString();
            gtt1 = Convert.ToDecimal(gtot1);
            // Format "0.00" always shows two decimals, e.g. amounts 10.5 and 4 show as "14.50".
            TotalSales_txt.Text = gtt1.ToString("0.00");
        }

        private void Barcode_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter runs the search; other keys pass through untouched.
                if (e.KeyCode == Keys.Return)
                {
                    // Only an exactly empty box is rejected; spaces count as input.
                    if (Barcode_txt.Text == "")
                    {
                        MessageBox.Show("Please Enter Barcode...", "TalroNia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Unbinds the old result before the new query runs.
                        dataGridView1.DataSource = null;
                        string bcode = Barcode_txt.Text;
                        string idate = bcode;

                        string query = "select serialno as BillNo,prodno as Barcode,prodname as ProdName,dt as Date,unitprc as Price,qty as Qty,amount as Amount,purdt from salesdetails_tbl where dt between @fromDate and @toDate and prodno=@prodno and status!='Cancel'";
                        SqlDataAdapter sda = new SqlDataAdapter(query, DataBase.con);
                        sda.SelectCommand.Parameters.AddWithValue("@fromDate", Convert.ToDateTime(dateTimePicker1.Text).Date);
                        sda.SelectCommand.Parameters.AddWithValue("@toDate", Convert.ToDateTime(dateTimePicker2.Text).Date);
                        // Matches prodno exactly against the whole text typed in the box.
                        sda.SelectCommand.Parameters.AddWithValue("@prodno", idate);
                        DataTable dt1 = new DataTable();
                        sda.Fill(dt1);
                        dataGridView1.DataSource = dt1;

                        dataGridView1.Columns[7].Visible = false;

                        dataGridView1.Columns[3].DefaultCellStyle.Format = "dd/MM/yyyy";

                        int ccount = dataGridView1.Rows.Count;
                        Count_txt.Text = ccount.ToString();

                        decimal tot;
                        tot = 0;
                        string gtot;
                        decimal gtt;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            tot += Convert.ToDecimal(dataGridView1.Rows[i].Cells["qty"].Value);
                        }
                        gtot = tot.ToString();
                        gtt = Convert.ToDecimal(gtot);
                        TotQty_txt.Text = gtt.ToString("0");

                        decimal tot1;
                        tot1 = 0;
                        string gtot1;
                        decimal gtt1;
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            tot1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                        }
                        gtot1 = tot1.ToString();
                        gtt1 = Convert.ToDecimal(gtot1);
                        TotalSales_txt.Text = gtt1.ToString("0.00");
                    }
                }
            }
            catch (Exception)
            {
                // The catch covers date parsing, the query and the totals, so any failure in this
                // branch shows this same warning.
                MessageBox.Show("Kindly Enter Valid Barcode Number..", "Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Barcode_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // With FullRowSelect, any selected row has its first cell selected, so one
            // OldBillDetails window opens per selected row.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells[0].Selected)
                {
                    string bNo = row.Cells["BillNo"].Value.ToString();
                    // Value.ToString gives the DateTime's default culture string, not the
                    // dd/MM/yyyy display format.
                    string getdate = row.Cells["Date"].Value.ToString();
                    OldBillDetails obd = new OldBillDetails(bNo, getdate);
                    obd.Show();
                }
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {

        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the Search click, barcode KeyDown, grid
        /// double-click and Close handlers, so it must run before any handler can use the controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeSalesReport));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dateTimePicker2 = new DateTimePicker();
            this.dateTimePicker1 = new DateTimePicker();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.guna2CustomGradientPanel1 = new Guna2CustomGradientPanel();
            this.Search_btn = new Guna2GradientButton();
            this.Barcode_txt = new Guna2TextBox();
            this.label5 = new Guna2HtmlLabel();
            this.label3 = new Guna2HtmlLabel();
            this.label2 = new Guna2HtmlLabel();
            this.guna2CustomGradientPanel2 = new Guna2CustomGradientPanel();
            this.Close_btn = new Guna2GradientButton();
            this.label7 = new Guna2HtmlLabel();
            this.label8 = new Guna2HtmlLabel();
            this.label6 = new Guna2HtmlLabel();
            this.TotalSales_txt = new Guna2TextBox();
            this.TotQty_txt = new Guna2TextBox();
            this.Count_txt = new Guna2TextBox();
            this.label4 = new Guna2HtmlLabel();
            this.label11 = new Guna2HtmlLabel();
            this.label1 = new Guna2HtmlLabel();
            this.dataGridView1 = new DataGridView();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CalendarFont = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Location = new Point(232, 29);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(200, 26);
            this.dateTimePicker2.TabIndex = 41;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Location = new Point(26, 29);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(200, 26);
            this.dateTimePicker1.TabIndex = 40;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.guna2CustomGradientPanel1.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel1.BorderColor = Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.Search_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Barcode_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label5);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker2);
            this.guna2CustomGradientPanel1.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new Point(15, 56);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new Size(1035, 66);
            this.guna2CustomGradientPanel1.TabIndex = 172;
            // 
            // Search_btn
            // 
            this.Search_btn.BackColor = Color.Transparent;
            this.Search_btn.BorderRadius = 10;
            this.Search_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Search_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Search_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Search_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Search_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Search_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Search_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Search_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search_btn.ForeColor = Color.White;
            this.Search_btn.Location = new Point(438, 25);
            this.Search_btn.Name = "Search_btn";
            this.Search_btn.Padding = new Padding(0, 0, 0, 3);
            this.Search_btn.Size = new Size(89, 30);
            this.Search_btn.TabIndex = 279;
            this.Search_btn.Text = "Search";
            this.Search_btn.Click += new EventHandler(this.Search_btn_Click);
            // 
            // Barcode_txt
            // 
            this.Barcode_txt.BackColor = SystemColors.Control;
            this.Barcode_txt.BorderColor = Color.DimGray;
            this.Barcode_txt.BorderRadius = 5;
            this.Barcode_txt.Cursor = Cursors.IBeam;
            this.Barcode_txt.DefaultText = "";
            this.Barcode_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Barcode_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Barcode_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Barcode_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Barcode_txt.FillColor = SystemColors.Control;
            this.Barcode_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Barcode_txt.Font = new Font("Cambria", 11.25F);
            this.Barcode_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.Barcode_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Barcode_txt.Location = new Point(534, 29);
            this.Barcode_txt.Margin = new Padding(4);
            this.Barcode_txt.Name = "Barcode_txt";
            this.Barcode_txt.PasswordChar = '\0';
            this.Barcode_txt.PlaceholderText = "";
            this.Barcode_txt.SelectedText = "";
            this.Barcode_txt.Size = new Size(176, 28);
            this.Barcode_txt.TabIndex = 176;
            this.Barcode_txt.TextChanged += new EventHandler(this.Barcode_txt_TextChanged);
            this.Barcode_txt.KeyDown += new KeyEventHandler(this.Barcode_txt_KeyDown);
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = SystemColors.ActiveCaptionText;
            this.label5.Location = new Point(534, 3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(113, 26);
            this.label5.TabIndex = 175;
            this.label5.TabStop = false;
            this.label5.Text = "Search Barcode";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = SystemColors.ActiveCaptionText;
            this.label3.Location = new Point(232, 3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(22, 26);
            this.label3.TabIndex = 174;
            this.label3.TabStop = false;
            this.label3.Text = "To";
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.ActiveCaptionText;
            this.label2.Location = new Point(26, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(42, 26);
            this.label2.TabIndex = 173;
            this.label2.TabStop = false;
            this.label2.Text = "From";
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.guna2CustomGradientPanel2.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel2.BorderColor = Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.label7);
            this.guna2CustomGradientPanel2.Controls.Add(this.label8);
            this.guna2CustomGradientPanel2.Controls.Add(this.label6);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotalSales_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotQty_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Count_txt);
            this.guna2CustomGradientPanel2.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel2.Location = new Point(12, 548);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new Size(1038, 74);
            this.guna2CustomGradientPanel2.TabIndex = 173;
            // 
            // Close_btn
            // 
            this.Close_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Close_btn.BackColor = Color.Transparent;
            this.Close_btn.BorderRadius = 10;
            this.Close_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Close_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Close_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Close_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Close_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Close_btn.FillColor = Color.FromArgb(128, 53, 136);
            this.Close_btn.FillColor2 = Color.FromArgb(128, 53, 136);
            this.Close_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Close_btn.ForeColor = Color.White;
            this.Close_btn.Location = new Point(935, 31);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Padding = new Padding(0, 0, 0, 3);
            this.Close_btn.Size = new Size(89, 30);
            this.Close_btn.TabIndex = 291;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new EventHandler(this.Close_btn_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = SystemColors.ActiveCaptionText;
            this.label7.Location = new Point(19, 3);
            this.label7.Name = "label7";
            this.label7.Size = new Size(46, 26);
            this.label7.TabIndex = 178;
            this.label7.TabStop = false;
            this.label7.Text = "Count";
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = SystemColors.ActiveCaptionText;
            this.label8.Location = new Point(202, 3);
            this.label8.Name = "label8";
            this.label8.Size = new Size(70, 26);
            this.label8.TabIndex = 177;
            this.label8.TabStop = false;
            this.label8.Text = "Total Qty";
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = SystemColors.ActiveCaptionText;
            this.label6.Location = new Point(386, 3);
            this.label6.Name = "label6";
            this.label6.Size = new Size(82, 26);
            this.label6.TabIndex = 176;
            this.label6.TabStop = false;
            this.label6.Text = "Total Sales";
            // 
            // TotalSales_txt
            // 
            this.TotalSales_txt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.TotalSales_txt.BackColor = SystemColors.Control;
            this.TotalSales_txt.BorderColor = Color.DimGray;
            this.TotalSales_txt.BorderRadius = 5;
            this.TotalSales_txt.Cursor = Cursors.IBeam;
            this.TotalSales_txt.DefaultText = "";
            this.TotalSales_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.TotalSales_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.TotalSales_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.TotalSales_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.TotalSales_txt.FillColor = SystemColors.Control;
            this.TotalSales_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotalSales_txt.Font = new Font("Cambria", 11.25F);
            this.TotalSales_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.TotalSales_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotalSales_txt.Location = new Point(386, 33);
            this.TotalSales_txt.Margin = new Padding(4);
            this.TotalSales_txt.Name = "TotalSales_txt";
            this.TotalSales_txt.PasswordChar = '\0';
            this.TotalSales_txt.PlaceholderText = "";
            this.TotalSales_txt.ReadOnly = true;
            this.TotalSales_txt.SelectedText = "";
            this.TotalSales_txt.Size = new Size(176, 28);
            this.TotalSales_txt.TabIndex = 179;
            // 
            // TotQty_txt
            // 
            this.TotQty_txt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.TotQty_txt.BackColor = SystemColors.Control;
            this.TotQty_txt.BorderColor = Color.DimGray;
            this.TotQty_txt.BorderRadius = 5;
            this.TotQty_txt.Cursor = Cursors.IBeam;
            this.TotQty_txt.DefaultText = "";
            this.TotQty_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.TotQty_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.TotQty_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.TotQty_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.TotQty_txt.FillColor = SystemColors.Control;
            this.TotQty_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotQty_txt.Font = new Font("Cambria", 11.25F);
            this.TotQty_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.TotQty_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotQty_txt.Location = new Point(202, 33);
            this.TotQty_txt.Margin = new Padding(4);
            this.TotQty_txt.Name = "TotQty_txt";
            this.TotQty_txt.PasswordChar = '\0';
            this.TotQty_txt.PlaceholderText = "";
            this.TotQty_txt.ReadOnly = true;
            this.TotQty_txt.SelectedText = "";
            this.TotQty_txt.Size = new Size(176, 28);
            this.TotQty_txt.TabIndex = 178;
            // 
            // Count_txt
            // 
            this.Count_txt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.Count_txt.BackColor = SystemColors.Control;
            this.Count_txt.BorderColor = Color.DimGray;
            this.Count_txt.BorderRadius = 5;
            this.Count_txt.Cursor = Cursors.IBeam;
            this.Count_txt.DefaultText = "";
            this.Count_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Count_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Count_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Count_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Count_txt.FillColor = SystemColors.Control;
            this.Count_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Count_txt.Font = new Font("Cambria", 11.25F);
            this.Count_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.Count_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Count_txt.Location = new Point(19, 33);
            this.Count_txt.Margin = new Padding(4);
            this.Count_txt.Name = "Count_txt";
            this.Count_txt.PasswordChar = '\0';
            this.Count_txt.PlaceholderText = "";
            this.Count_txt.ReadOnly = true;
            this.Count_txt.SelectedText = "";
            this.Count_txt.Size = new Size(176, 28);
            this.Count_txt.TabIndex = 177;
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = SystemColors.ActiveCaptionText;
            this.label4.Location = new Point(12, 628);
            this.label4.Name = "label4";
            this.label4.Size = new Size(321, 26);
            this.label4.TabIndex = 179;
            this.label4.TabStop = false;
            this.label4.Text = "Double Click BillNo Coulmn Cell For Old Bill";
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = SystemColors.ActiveCaptionText;
            this.label11.Location = new Point(12, 122);
            this.label11.Name = "label11";
            this.label11.Size = new Size(94, 26);
            this.label11.TabIndex = 180;
            this.label11.TabStop = false;
            this.label11.Text = "Sales Details";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Sitka Display", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Location = new Point(15, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(242, 41);
            this.label1.TabIndex = 283;
            this.label1.TabStop = false;
            this.label1.Text = "Barcode Sales Report";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.BackgroundColor = Color.Gainsboro;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.Window;
            dataGridViewCellStyle1.Padding = new Padding(0, 5, 0, 5);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 27;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ActiveCaptionText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.Location = new Point(15, 152);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(1035, 390);
            this.dataGridView1.TabIndex = 314;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // BarcodeSalesReport
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(1062, 666);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = SystemColors.ActiveCaptionText;
            this.Margin = new Padding(4);
            this.Name = "BarcodeSalesReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BarcodeSalesReport";
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
