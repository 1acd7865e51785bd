/*
 * Builds an overall stock report in a Windows Forms window. Each StockMng_tbl row with
 * deletedstatus 'Process' is paired with summed sales from SalesDetails_tbl and written to a
 * seven-column grid, and five read-only text boxes hold the column totals. Two radio buttons
 * switch between a product filter and a supplier filter. Picking an item in the visible combo box
 * rebuilds the grid with a WHERE clause, and Refresh brings back the unfiltered view. Printing,
 * preview and Excel export all read the grid and the total boxes. Printing keeps its position
 * across page calls in the fields i, pg and sno.
 */
namespace SalesShop.Report
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Form that holds the report grid, the filter controls and the output buttons. Every query
    /// runs on the static DataBase.con connection.
    /// </summary>
    public class OverallStockRepot : Form
    {
        /// <summary>
        /// Page number drawn in the print header. It goes up by one each time a page fills, and
        /// returns to 1 after the last page is drawn.
        /// </summary>
        int pg = 1;
        /// <summary>
        /// i is the grid row the next PrintPage call starts from, so a new page picks up where the
        /// last one stopped. sno is the serial number printed in the Sno column. Both are reset
        /// after the last page.
        /// </summary>
        int i = 0, sno = 1;
        /// <summary>
        /// Right-to-left string format that the print handler passes when drawing the numeric
        /// columns and the footer totals.
        /// </summary>
        StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        /// <summary>
        /// Offered as the initial file name in the Excel export save dialog.
        /// </summary>
        private string filename;
        /// <summary>
        /// Designer container. Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        private DataGridView dataGridView1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private Guna.UI2.WinForms.Guna2HtmlLabel label4;
        private Guna.UI2.WinForms.Guna2HtmlLabel label5;
        private Guna.UI2.WinForms.Guna2GradientButton close_btn;
        private Guna.UI2.WinForms.Guna2TextBox TotaSalesQty_txt;
        private Guna.UI2.WinForms.Guna2TextBox CurQty_txt;
        private Guna.UI2.WinForms.Guna2TextBox TotPurQty_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private ComboBox AgentName_combo;
        private ComboBox Product_combo;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
        private Guna.UI2.WinForms.Guna2RadioButton checkBox2;
        private Guna.UI2.WinForms.Guna2RadioButton checkBox1;
        private Guna.UI2.WinForms.Guna2GradientButton pdf_btn;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private PrintPreviewDialog printPreviewDialog1;
        private Guna.UI2.WinForms.Guna2GradientButton Refresh_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Export_btn;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label7;
        private Guna.UI2.WinForms.Guna2TextBox SalesAmt_txt;
        private Guna.UI2.WinForms.Guna2TextBox PurchaseAmt_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel4;

        public OverallStockRepot()
        {
            // Must run first, because grid, combo and product all write into controls created
            // here.
            InitializeComponent();

            // Called before grid issues the form's first query on DataBase.con.
            DataBase d = new DataBase();
            d.db();

            // Loads every product with no filter, so the form opens showing the full report and
            // its totals.
            grid();

            combo();

            product();

            // Both filter labels and combos stay hidden until a radio button chooses a filter
            // mode.
            guna2HtmlLabel2.Visible = false;
            guna2HtmlLabel3.Visible = false;
            Product_combo.Visible = false;
            AgentName_combo.Visible = false;
        }

        /// <summary>
        /// Fills the supplier combo with every agentname in AgentInfo_tbl, sorted ascending. It
        /// clears the list first, so calling it again does not duplicate entries. Any exception is
        /// shown in a message box.
        /// </summary>
        private void combo()
        {
            try
            {
                // Unlike product, this method makes its own db call before reading.
                DataBase d = new DataBase();
                d.db();
                AgentName_combo.Items.Clear();
                string se = "select*from AgentInfo_tbl order by agentname asc ";

                SqlCommand cmm = new SqlCommand(se, DataBase.con);
                SqlDataReader dr = cmm.ExecuteReader();
                while (dr.Read())
                {
                    // Adds the raw column value. The combo's Text is what
                    // AgentName_combo_SelectedIndexChanged later matches against
                    // StockMng_tbl.agentname.
                    AgentName_combo.Items.Add(dr["agentname"]); 
                }
            }
            catch (Exception ex) { MessageBox.Show("Exception :" + ex.ToString()); }
        }

        /// <summary>
        /// Fills the product combo from ProductName_tbl in name order. It queries DataBase.con
        /// directly, without its own db call, so it depends on the earlier calls made in the
        /// constructor.
        /// </summary>
        private void product()
        {
            try
            {
                Product_combo.Items.Clear();
                string pt = "select prodname from ProductName_tbl order by prodname asc";

                SqlCommand cmd = new SqlCommand(pt, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // The selected text is matched against StockMng_tbl.prodname when the product
                    // filter fires.
                    Product_combo.Items.Add(dr["prodname"]);
                }
            }
            catch (Exception ex) { MessageBox.Show("Exception :" + ex.ToString()); }

        }

        /// <summary>
        /// Rebuilds the grid from scratch with every 'Process' stock row. There is no try/catch
        /// here, so a query or conversion error propagates to the caller, which is the constructor
        /// or Refresh.
        /// </summary>
        private void grid()
        {
            dataGridView1.Rows.Clear();
            // DISTINCT and GROUP BY use the same four columns, so only fully identical rows merge.
            // Two rows for one prodid with different purqty or puramount each appear separately.
            string se = "select distinct prodid,prodname,purqty,puramount from StockMng_tbl where deletedstatus='Process'  GROUP BY  prodid,prodname,purqty,puramount";

            SqlCommand cmd = new SqlCommand(se, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                string prodid = dr[0].ToString();
                string prodname = dr[1].ToString();
                string purqty = dr[2].ToString();
                string puramt = dr[3].ToString();

                // puramount is treated as a per-unit rate. For example, purqty 10 and puramount
                // 25.50 give 255.00 in the PurAmt column.
                decimal puramt1 = Convert.ToDecimal(purqty) * Convert.ToDecimal(puramt);

                string saleqty = "";
                string salamt = "";
                // Sums sales for this product id, counting only rows with status 'Process' and a
                // positive qty.
                string sal = "select sum(qty), sum(amount) from SalesDetails_tbl where prodno=@prodno and status='Process' and qty > 0";

                SqlCommand cmm = new SqlCommand(sal, DataBase.con);
                cmm.Parameters.AddWithValue("@prodno", prodid);
                SqlDataReader ds = cmm.ExecuteReader();
                // An aggregate with no GROUP BY always returns one row. When no sales match, both
                // sums are NULL, and DBNull.ToString gives an empty string.
                if (ds.Read())
                {
                    saleqty = ds[0].ToString();
                    salamt = ds[1].ToString();
                }
                // Replaces empty sums with "0" so the Convert.ToDecimal calls below do not throw
                // FormatException.
                if (saleqty == "")
                {
                    saleqty = "0";
                }
                if (salamt == "")
                {
                    salamt = "0";
                }

                // Rows.Add returns the new row's index. Cells are set by position: 0 ProdId, 1
                // ProdName, 2 PurStock, 3 PurAmt, 4 SalStock, 5 SalAmt, 6 CurStock. This matches
                // the Column1 to Column7 order set in InitializeComponent.
                int n = dataGridView1.Rows.Add();
                dataGridView1.Rows[n].Cells[0].Value = prodid;
                dataGridView1.Rows[n].Cells[1].Value = prodname;
                dataGridView1.Rows[n].Cells[2].Value = purqty;
                // Stores the computed quantity times rate, not the raw puramount from the query.
                dataGridView1.Rows[n].Cells[3].Value = puramt1;
                dataGridView1.Rows[n].Cells[4].Value = saleqty;
                dataGridView1.Rows[n].Cells[5].Value = salamt;

                // Current stock is purchased minus sold. For example, 10 purchased and 4 sold
                // leaves 6. The result goes negative when sales exceed the purchase quantity.
                decimal qty = Convert.ToDecimal(purqty) - Convert.ToDecimal(saleqty);
                dataGridView1.Rows[n].Cells[6].Value = qty.ToString();

                // All five totals are recomputed over the whole grid after each row is added, so
                // after the last row they cover everything. If the query returns no rows, the loop
                // body never runs and the boxes keep their previous text.
                Decimal sum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value);
                }
                string prodqty = sum.ToString();
                TotPurQty_txt.Text = prodqty.ToString();

                Decimal sum1 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                }
                string prodqty1 = sum1.ToString();
                TotaSalesQty_txt.Text = prodqty1.ToString();

                Decimal sum2 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    sum2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                }
                string prodqty2 = sum2.ToString();
                CurQty_txt.Text = prodqty2.ToString();

                // Column 3 (PurAmt) totals into PurchaseAmt_txt, and below it column 5 (SalAmt)
                // totals into SalesAmt_txt.
                Decimal sum3 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    sum3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);
                }
                string prodqty3 = sum3.ToString();
                PurchaseAmt_txt.Text = prodqty3.ToString();

                Decimal sum4 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    sum4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }
                string prodqty4 = sum4.ToString();
                SalesAmt_txt.Text = prodqty4.ToString();

            }

        }

        private void guna2HtmlLabel3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same row building as grid, limited to stock rows whose prodname equals the combo text.
        /// Errors are caught and shown in a message box, so the grid may be left partly filled.
        /// </summary>
        private void Product_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.Rows.Clear();
                string se = "select distinct prodid,prodname,purqty,puramount from StockMng_tbl where prodname = @prodname and deletedstatus='Process'  GROUP BY  prodid,prodname,purqty,puramount";

                SqlCommand cmd = new SqlCommand(se, DataBase.con);
                cmd.Parameters.AddWithValue("@prodname", Product_combo.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string prodid = dr[0].ToString();
                    string prodname = dr[1].ToString();
                    string purqty = dr[2].ToString();
                    string puramt = dr[3].ToString();

                    decimal puramt1 = Convert.ToDecimal(purqty) * Convert.ToDecimal(puramt);

                    string saleqty = "";
                    string salamt = "";
                    // Unlike grid, the sales rows here must match both the product number and the
                    // product name.
                    string sal = "select sum(qty), sum(amount) from SalesDetails_tbl where prodno=@prodno and prodname=@prodname and status='Process' and qty > 0";

                    SqlCommand cmm = new SqlCommand(sal, DataBase.con);
                    cmm.Parameters.AddWithValue("@prodno", prodid);
                    cmm.Parameters.AddWithValue("@prodname", prodname);
                    SqlDataReader ds = cmm.ExecuteReader();
                    if (ds.Read())
                    {
                        saleqty = ds[0].ToString();
                        salamt = ds[1].ToString();
                    }
                    if (saleqty == "")
                    {
                        saleqty = "0";
                    }
                    if (salamt == "")
                    {
                        salamt = "0";
                    }

                    int n = dataGridView1.Rows.Add();
                    dataGridView1.Rows[n].Cells[0].Value = prodid;
                    dataGridView1.Rows[n].Cells[1].Value = prodname;
                    dataGridView1.Rows[n].Cells[2].Value = purqty;
                    dataGridView1.Rows[n].Cells[3].Value = puramt1;
                    dataGridView1.Rows[n].Cells[4].Value = saleqty;
                    dataGridView1.Rows[n].Cells[5].Value = salamt;

                    decimal qty = Convert.ToDecimal(purqty) - Convert.ToDecimal(saleqty);
                    dataGridView1.Rows[n].Cells[6].Value = qty.ToString();

                    // Totals are refreshed after each row, exactly as in grid, so they describe
                    // only the filtered rows.
                    Decimal sum = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value);
                    }
                    string prodqty = sum.ToString();
                    TotPurQty_txt.Text = prodqty.ToString();

                    Decimal sum1 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                    }
                    string prodqty1 = sum1.ToString();
                    TotaSalesQty_txt.Text = prodqty1.ToString();

                    Decimal sum2 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    string prodqty2 = sum2.ToString();
                    CurQty_txt.Text = prodqty2.ToString();

                    Decimal sum3 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);
                    }
                    string prodqty3 = sum3.ToString();
                    PurchaseAmt_txt.Text = prodqty3.ToString();

                    Decimal sum4 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    string prodqty4 = sum4.ToString();
                    SalesAmt_txt.Text = prodqty4.ToString();
                }



            }
            catch (Exception ex) { MessageBox.Show("Exception :" + ex.ToString()); }
        }



        /// <summary>
        /// Same row building, limited to stock rows whose agentname equals the supplier combo text.
        /// Sales are still summed by product id alone. A product stocked from several suppliers
        /// therefore shows its full sales total on each supplier's row.
        /// </summary>
        private void AgentName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.Rows.Clear();
                string se = "select distinct prodid,prodname,purqty,puramount from StockMng_tbl where agentname = @agentname and deletedstatus='Process'  GROUP BY  prodid,prodname,purqty,puramount";

                SqlCommand cmd = new SqlCommand(se, DataBase.con);
                cmd.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string prodid = dr[0].ToString();
                    string prodname = dr[1].ToString();
                    string purqty = dr[2].ToString();
                    string puramt = dr[3].ToString();

                    decimal puramt1 = Convert.ToDecimal(purqty) * Convert.ToDecimal(puramt);

                    string saleqty = "";
                    string salamt = "";
                    string sal = "select sum(qty), sum(amount) from SalesDetails_tbl where prodno=@prodno and status='Process' and qty > 0";

                    SqlCommand cmm = new SqlCommand(sal, DataBase.con);
                    cmm.Parameters.AddWithValue("@prodno", prodid);
                    SqlDataReader ds = cmm.ExecuteReader();
                    if (ds.Read())
                    {
                        saleqty = ds[0].ToString();
                        salamt = ds[1].ToString();
                    }
                    if (saleqty == "")
                    {
                        saleqty = "0";
                    }
                    if (salamt == "")
                    {
                        salamt = "0";
                    }

                    int n = dataGridView1.Rows.Add();
                    dataGridView1.Rows[n].Cells[0].Value = prodid;
                    dataGridView1.Rows[n].Cells[1].Value = prodname;
                    dataGridView1.Rows[n].Cells[2].Value = purqty;
                    dataGridView1.Rows[n].Cells[3].Value = puramt1;
                    dataGridView1.Rows[n].Cells[4].Value = saleqty;
                    dataGridView1.Rows[n].Cells[5].Value = salamt;

                    decimal qty = Convert.ToDecimal(purqty) - Convert.ToDecimal(saleqty);
                    dataGridView1.Rows[n].Cells[6].Value = qty.ToString();

                    Decimal sum = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value);
                    }
                    string prodqty = sum.ToString();
                    TotPurQty_txt.Text = prodqty.ToString();

                    Decimal sum1 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                    }
                    string prodqty1 = sum1.ToString();
                    TotaSalesQty_txt.Text = prodqty1.ToString();

                    Decimal sum2 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    string prodqty2 = sum2.ToString();
                    CurQty_txt.Text = prodqty2.ToString();

                    Decimal sum3 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);
                    }
                    string prodqty3 = sum3.ToString();
                    PurchaseAmt_txt.Text = prodqty3.ToString();

                    Decimal sum4 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        sum4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    string prodqty4 = sum4.ToString();
                    SalesAmt_txt.Text = prodqty4.ToString();
                }



            }
            catch (Exception ex) { MessageBox.Show("Exception :" + ex.ToString()); }
        }

        /// <summary>
        /// ProductWise radio. When checked, it shows the product picker and hides the supplier
        /// picker. When unchecked, it clears the supplier combo text, hides the product picker and
        /// sets the three quantity totals to "0.00". The grid and both amount totals are left as
        /// they were.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                // Setting the other radio to false raises its CheckedChanged, which runs that
                // handler's else branch.
                checkBox2.Checked = false;
                guna2HtmlLabel3.Visible = true;
                Product_combo.Visible = true;
                guna2HtmlLabel2.Visible = false;
                AgentName_combo.Visible = false;
            }
            else
            {
                AgentName_combo.Text = "";
                guna2HtmlLabel3.Visible = false;
                Product_combo.Visible = false;
                TotPurQty_txt.Text = "0.00";
                TotaSalesQty_txt.Text = "0.00";
                CurQty_txt.Text = "0.00";
            }
        }

        /// <summary>
        /// SupplierWise radio. It mirrors checkBox1: checking it shows the supplier label and
        /// combo, and unchecking it clears the product combo text and sets the three quantity
        /// totals to "0.00".
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                checkBox1.Checked = false;
                guna2HtmlLabel3.Visible = false;
                guna2HtmlLabel2.Visible = true;
                AgentName_combo.Visible = true;
                Product_combo.Focus();
            }
            else
            {
                Product_combo.Text = "";
                guna2HtmlLabel2.Visible = false;
                AgentName_combo.Visible = false;
                AgentName_combo.Visible = false;
                TotPurQty_txt.Text = "0.00";
                TotaSalesQty_txt.Text = "0.00";
                CurQty_txt.Text = "0.00";
            }
        }

        private void close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Draws one printed page and is called again while HasMorePages is true. Local positions
        /// start over on every call, while i, pg and sno carry progress between pages.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Pen p = new Pen(Color.Black, 1);
            // x is the running vertical position for the header. Each draw advances it inside its
            // own argument list, so the drawing order sets the layout.
            int x = 25;

            Font fontname = new Font("Cambria", 12, FontStyle.Bold);
            float stringWidth = e.Graphics.MeasureString("OverAll Stock Report", fontname).Width;
            // Centres the title horizontally. For example, a page 850 wide and a title measured at
            // 170 give x = 340.
            float x1 = (e.PageBounds.Width - stringWidth) / 2;
            int x2 = Convert.ToInt16(x1);
            e.Graphics.DrawString("OverAll Stock Report", new Font("Cambria", 12, FontStyle.Underline), Brushes.Black, new Point(x2, x = x + 10));

            // A filter caption line is printed only for the radio button that is checked. It adds
            // 20 to the header height.
            if (checkBox2.Checked)
            {
                e.Graphics.DrawString("SupplierName ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(20, x = x + 20));
                e.Graphics.DrawString(": " + AgentName_combo.Text, new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(130, x));
            }

            if (checkBox1.Checked)
            {
                e.Graphics.DrawString("ProductName ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(20, x = x + 20));
                e.Graphics.DrawString(": " + Product_combo.Text, new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(130, x));
            }

            e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(700, x = x + 15));
            // Full-width rule under the header block, drawn from x 0 to 1000.
            PointF point1 = new PointF(0, x = x + 20);
            PointF point2 = new PointF(1000, x);
            e.Graphics.DrawLine(p, point1, point2);

            // Headings use fixed x positions that line up with the data columns drawn in the loop
            // below.
            e.Graphics.DrawString("Sno", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(20, x = x + 10));
            e.Graphics.DrawString("ProdId", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(80, x));
            e.Graphics.DrawString("ProdName", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(160, x));
            e.Graphics.DrawString("Pur.Stock", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(370, x));
            e.Graphics.DrawString("Pur.Amt", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(460, x));
            e.Graphics.DrawString("Sal.Stock", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(550, x));
            e.Graphics.DrawString("Sal.Amt", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(655, x));
            e.Graphics.DrawString("Cur.Stock", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(750, x));

            PointF point3 = new PointF(0, x = x + 20);
            PointF point4 = new PointF(1000, x);//Right Side
            e.Graphics.DrawLine(p, point3, point4);

            // Rows start 20 below the second rule. With no filter line y starts at 120, giving 32
            // rows before the 1060 limit (120 + 31 × 30 = 1050). With a filter line y starts at
            // 140, giving 31 rows.
            int y = x = x + 20;

            while (i < dataGridView1.Rows.Count)
            {
                // When the page is full, the handler sets HasMorePages, advances pg and returns
                // early. The next call redraws the header and continues from the same row i.
                if (y >= 1060)
                {
                    e.HasMorePages = true;
                    y = x = x + 20;
                    pg++;
                    return;
                }
                else
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[0].FormattedValue.ToString(), new Font("Cambria", 10, FontStyle.Regular), Brushes.Black, new Point(80, y));
                    e.Graphics.DrawString(sno.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(20, y));

                    string s = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();

                    // The product name is measured with a width limit of 200 and drawn into a box
                    // of that size at x 160, so long names wrap inside the column.
                    Graphics g = e.Graphics;
                    //Size of the string.
                    SizeF size = g.MeasureString(s
                         , new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 200);
                    g.DrawString(s, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold)
                          , Brushes.Black, new RectangleF(new PointF(160, y), size)
                         , StringFormat.GenericTypographic);

                    // Names longer than 60 characters push the rest of this row down by 15.
                    // Because y carries over, that row then takes 45 instead of 30.
                    int len = s.Length;
                    if (len > 60)
                    {
                        y += 15;
                    }

                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(390, y));
                    // Numeric columns are drawn with the right-to-left format at fixed x
                    // positions.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 500, y, format);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 590, y, format);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[5].FormattedValue.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 700, y, format);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[6].FormattedValue.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(780, y), format);

                    // Moves to the next grid row, the next line position and the next serial
                    // number. All three persist across pages except y.
                    ++i;
                    y += 30;
                    sno++;
                }
            }

            //columns footer
            PointF point5 = new PointF(0, y = y + 15);
            PointF point6 = new PointF(1000, y);//Right Side
            // Rule separating the last data row from the footer totals.
            e.Graphics.DrawLine(p, point5, point6);

            string prodqty2 = ""; double sum2 = 0.0;
            // Each of these three blocks draws the same three quantity totals, taken from the text
            // boxes at fixed positions. The two amount totals are not printed.
            if (checkBox1.Checked == true)
            {
                e.Graphics.DrawString(TotPurQty_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 410, y, format);
                e.Graphics.DrawString(TotaSalesQty_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 600, y, format);
                e.Graphics.DrawString(CurQty_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 790, y, format);
            }
            else
            {
            }

            if (checkBox2.Checked == true)
            {
                e.Graphics.DrawString(TotPurQty_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 410, y, format);
                e.Graphics.DrawString(TotaSalesQty_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 600, y, format);
                e.Graphics.DrawString(CurQty_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 790, y, format);
            }
            else
            {

            }

            if (checkBox1.Checked == false && checkBox2.Checked == false)
            {
                e.Graphics.DrawString(TotPurQty_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 410, y, format);
                e.Graphics.DrawString(TotaSalesQty_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 600, y, format);
                e.Graphics.DrawString(CurQty_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 790, y, format);

            }

            PointF point7 = new PointF(0, y = y + 20);
            PointF point8 = new PointF(1000, y);//Right Side
            e.Graphics.DrawLine(p, point7, point8);

            // Reached only on the final page, because the early return skips it. The reset lets
            // the next preview or print start again at row 0, page 1.
            i = 0; pg = 1; sno = 1;
        }

        /// <summary>
        /// Preview runs printDocument2 through its PrintPage handler for as many pages as it
        /// requests.
        /// </summary>
        private void pdf_btn_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.Document = printDocument2;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Declares a P/Invoke to SetDefaultPrinter in Winspool.drv. It changes the system default
        /// printer by name and returns whether the call succeeded.
        /// </summary>
        public static class printer
        {
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }

        /// <summary>
        /// Unchecks both radios, which runs their else branches, hides both pickers and reloads the
        /// unfiltered grid and its totals.
        /// </summary>
        private void Refresh_btn_Click(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            guna2HtmlLabel2.Visible = false;
            AgentName_combo.Visible = false;
            guna2HtmlLabel3.Visible = false;
            Product_combo.Visible = false;
            grid();
        }

        /// <summary>
        /// Exports the visible grid columns to a new Excel workbook through COM Interop. A merged
        /// title fills rows 1 to 3, headers go in row 4 and data starts in row 5.
        /// </summary>
        private void Export_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Headers are written at startRowIndex + 1 = 4 and data at startRowIndex + 2 = 5
            // onward. This matches the A4:G4 header range styled below.
            int startRowIndex = 3;
            int stCol = 0;
            int r = 0;
            System.Reflection.Missing Default = System.Reflection.Missing.Value;
            int colCount = dataGridView1.Rows.Count + 5;

            object misValue = System.Reflection.Missing.Value;
            Excel._Application excel = new Excel.Application();
            Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
            Excel._Worksheet worksheet = null;
            worksheet = workbook.Sheets["Sheet1"];
            worksheet.Name = "Sheet1";
            List<DataGridViewColumn> list = new List<DataGridViewColumn>();

            // Only visible columns are exported, in the grid's column order. Cell values are
            // looked up by each column's Name.
            foreach (DataGridViewColumn gridCol in dataGridView1.Columns)
            {
                if (gridCol.Visible) list.Add(gridCol);
            }

            // Column Excel Format
            for (int i = 0; i < list.Count; i++)
            {
                worksheet.Cells[startRowIndex + 1, i + 1] = list[i].HeaderText;
            }

            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                for (int c = 0; c < list.Count; c++)
                {
                    stCol = c + 1;
                    r = startRowIndex + 2 + j;
                    // Values are written as strings, so Excel receives text rather than numbers.
                    worksheet.Cells[r, stCol] = dataGridView1.Rows[j].Cells[list[c].Name].Value.ToString();

                }
            }
            // Merges A1:G3, seven columns wide to match the grid, into one title block. The title
            // text goes into cell [1,1], the top-left cell of the merge.
            Excel.Range rge = worksheet.Range["A1", "G3"];
            rge.Merge(false);
            rge.Interior.Color = System.Drawing.Color.White;
            rge.Font.Color = System.Drawing.Color.Gray;
            rge.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rge.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rge.Font.Size = 15;
            worksheet.Cells[1, 1] = "OverAll Stock Report";

            Excel.Range hRange = worksheet.Range["A4", "G4"];
            hRange.Font.Bold = true;
            hRange.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
            hRange.Interior.Color = System.Drawing.ColorTranslator.FromHtml("#E6E6E6");
            // AutoFit runs after all data is written, so column widths reflect the exported
            // content.
            worksheet.Columns.AutoFit();

            SaveFileDialog save = new SaveFileDialog();
            save.FileName = filename;
            save.DefaultExt = ".xlsx";

            // SaveAs runs only when the dialog returns OK. The success message and excel.Quit run
            // whether or not the user saved.
            if (save.ShowDialog() == DialogResult.OK)
            {
                // Uses exclusive access mode and passes Missing for the other optional arguments,
                // so Excel applies its defaults.
                workbook.SaveAs(save.FileName, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    Excel.XlSaveAsAccessMode.xlExclusive, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            }
            MessageBox.Show("Successfully converted to excel..!", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            excel.Quit();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

        }

        /// <summary>
        /// PDF button. It sets the system default printer by name through the Winspool call, then
        /// prints printDocument2 directly without a preview.
        /// </summary>
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            printer.SetDefaultPrinter("Microsoft Print to PDF");
            printDocument2.Print();
        }

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components, then the base form.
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
        /// Designer layout. It creates the seven grid columns whose order fixes the cell indices
        /// used elsewhere. It places both filter combos at the same spot so only one shows at a
        /// time, and wires the click, change and print events.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverallStockRepot));
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Export_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.SalesAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.PurchaseAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Refresh_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.pdf_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.TotaSalesQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CurQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotPurQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.checkBox1 = new Guna.UI2.WinForms.Guna2RadioButton();
            this.checkBox2 = new Guna.UI2.WinForms.Guna2RadioButton();
            this.AgentName_combo = new ComboBox();
            this.Product_combo = new ComboBox();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Sitka Display", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Location = new Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(229, 41);
            this.label1.TabIndex = 312;
            this.label1.TabStop = false;
            this.label1.Text = "OverAllStockReport";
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
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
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
            this.dataGridView1.Location = new Point(12, 150);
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
            this.dataGridView1.Size = new Size(1343, 375);
            this.dataGridView1.TabIndex = 313;
            this.dataGridView1.TabStop = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ProdId";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = " ProdName";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "PurStock";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "PurAmt";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "SalStock";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "SalAmt";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "CurStock";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.guna2CustomGradientPanel1.BorderColor = Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.label7);
            this.guna2CustomGradientPanel1.Controls.Add(this.SalesAmt_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.PurchaseAmt_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label6);
            this.guna2CustomGradientPanel1.Controls.Add(this.label4);
            this.guna2CustomGradientPanel1.Controls.Add(this.label5);
            this.guna2CustomGradientPanel1.Controls.Add(this.TotaSalesQty_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.CurQty_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.TotPurQty_txt);
            this.guna2CustomGradientPanel1.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new Point(12, 534);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new Size(1343, 79);
            this.guna2CustomGradientPanel1.TabIndex = 314;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.ActiveCaptionText;
            this.label2.Location = new Point(642, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(144, 26);
            this.label2.TabIndex = 319;
            this.label2.TabStop = false;
            this.label2.Text = "Total Sales Amount";
            // 
            // guna2GradientButton1
            // 
            this.guna2GradientButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.guna2GradientButton1.BackColor = Color.Transparent;
            this.guna2GradientButton1.BorderRadius = 10;
            this.guna2GradientButton1.DisabledState.BorderColor = Color.DarkGray;
            this.guna2GradientButton1.DisabledState.CustomBorderColor = Color.DarkGray;
            this.guna2GradientButton1.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.guna2GradientButton1.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.guna2GradientButton1.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.guna2GradientButton1.FillColor = Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.FillColor2 = Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.guna2GradientButton1.ForeColor = Color.White;
            this.guna2GradientButton1.Location = new Point(957, 20);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Padding = new Padding(0, 0, 0, 3);
            this.guna2GradientButton1.Size = new Size(89, 30);
            this.guna2GradientButton1.TabIndex = 365;
            this.guna2GradientButton1.Text = "PDF";
            this.guna2GradientButton1.Click += new EventHandler(this.guna2GradientButton1_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = SystemColors.ActiveCaptionText;
            this.label7.Location = new Point(480, 6);
            this.label7.Name = "label7";
            this.label7.Size = new Size(143, 26);
            this.label7.TabIndex = 318;
            this.label7.TabStop = false;
            this.label7.Text = "Total Purchase Amt";
            // 
            // Export_btn
            // 
            this.Export_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Export_btn.BackColor = Color.Transparent;
            this.Export_btn.BorderRadius = 10;
            this.Export_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Export_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Export_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Export_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Export_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Export_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Export_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Export_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Export_btn.ForeColor = Color.White;
            this.Export_btn.Location = new Point(1050, 20);
            this.Export_btn.Name = "Export_btn";
            this.Export_btn.Padding = new Padding(0, 0, 0, 3);
            this.Export_btn.Size = new Size(89, 30);
            this.Export_btn.TabIndex = 364;
            this.Export_btn.Text = "Export";
            this.Export_btn.Click += new EventHandler(this.Export_btn_Click);
            // 
            // SalesAmt_txt
            // 
            this.SalesAmt_txt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.SalesAmt_txt.BackColor = SystemColors.Control;
            this.SalesAmt_txt.BorderColor = Color.DimGray;
            this.SalesAmt_txt.BorderRadius = 5;
            this.SalesAmt_txt.Cursor = Cursors.IBeam;
            this.SalesAmt_txt.DefaultText = "";
            this.SalesAmt_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.SalesAmt_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.SalesAmt_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.SalesAmt_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.SalesAmt_txt.FillColor = SystemColors.Control;
            this.SalesAmt_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.SalesAmt_txt.Font = new Font("Cambria", 11.25F);
            this.SalesAmt_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.SalesAmt_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.SalesAmt_txt.Location = new Point(642, 39);
            this.SalesAmt_txt.Margin = new Padding(4);
            this.SalesAmt_txt.Name = "SalesAmt_txt";
            this.SalesAmt_txt.PasswordChar = '\0';
            this.SalesAmt_txt.PlaceholderText = "";
            this.SalesAmt_txt.ReadOnly = true;
            this.SalesAmt_txt.SelectedText = "";
            this.SalesAmt_txt.Size = new Size(155, 28);
            this.SalesAmt_txt.TabIndex = 317;
            // 
            // PurchaseAmt_txt
            // 
            this.PurchaseAmt_txt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.PurchaseAmt_txt.BackColor = SystemColors.Control;
            this.PurchaseAmt_txt.BorderColor = Color.DimGray;
            this.PurchaseAmt_txt.BorderRadius = 5;
            this.PurchaseAmt_txt.Cursor = Cursors.IBeam;
            this.PurchaseAmt_txt.DefaultText = "";
            this.PurchaseAmt_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.PurchaseAmt_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.PurchaseAmt_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.PurchaseAmt_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.PurchaseAmt_txt.FillColor = SystemColors.Control;
            this.PurchaseAmt_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.PurchaseAmt_txt.Font = new Font("Cambria", 11.25F);
            this.PurchaseAmt_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.PurchaseAmt_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.PurchaseAmt_txt.Location = new Point(480, 39);
            this.PurchaseAmt_txt.Margin = new Padding(4);
            this.PurchaseAmt_txt.Name = "PurchaseAmt_txt";
            this.PurchaseAmt_txt.PasswordChar = '\0';
            this.PurchaseAmt_txt.PlaceholderText = "";
            this.PurchaseAmt_txt.ReadOnly = true;
            this.PurchaseAmt_txt.SelectedText = "";
            this.PurchaseAmt_txt.Size = new Size(155, 28);
            this.PurchaseAmt_txt.TabIndex = 316;
            // 
            // Refresh_btn
            // 
            this.Refresh_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Refresh_btn.BackColor = Color.Transparent;
            this.Refresh_btn.BorderRadius = 10;
            this.Refresh_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Refresh_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Refresh_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Refresh_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Refresh_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Refresh_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Refresh_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Refresh_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Refresh_btn.ForeColor = Color.White;
            this.Refresh_btn.Location = new Point(1143, 20);
            this.Refresh_btn.Name = "Refresh_btn";
            this.Refresh_btn.Padding = new Padding(0, 0, 0, 3);
            this.Refresh_btn.Size = new Size(89, 30);
            this.Refresh_btn.TabIndex = 363;
            this.Refresh_btn.Text = "Refresh";
            this.Refresh_btn.Click += new EventHandler(this.Refresh_btn_Click);
            // 
            // pdf_btn
            // 
            this.pdf_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pdf_btn.BackColor = Color.Transparent;
            this.pdf_btn.BorderRadius = 10;
            this.pdf_btn.DisabledState.BorderColor = Color.DarkGray;
            this.pdf_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.pdf_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.pdf_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.pdf_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.pdf_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.pdf_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.pdf_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pdf_btn.ForeColor = Color.White;
            this.pdf_btn.Location = new Point(865, 20);
            this.pdf_btn.Name = "pdf_btn";
            this.pdf_btn.Padding = new Padding(0, 0, 0, 3);
            this.pdf_btn.Size = new Size(89, 30);
            this.pdf_btn.TabIndex = 312;
            this.pdf_btn.Text = "Print";
            this.pdf_btn.Click += new EventHandler(this.pdf_btn_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = SystemColors.ActiveCaptionText;
            this.label6.Location = new Point(170, 9);
            this.label6.Name = "label6";
            this.label6.Size = new Size(118, 26);
            this.label6.TabIndex = 309;
            this.label6.TabStop = false;
            this.label6.Text = "TotalSalesStock";
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = SystemColors.ActiveCaptionText;
            this.label4.Location = new Point(326, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(99, 26);
            this.label4.TabIndex = 310;
            this.label4.TabStop = false;
            this.label4.Text = "CurrentStock";
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = SystemColors.ActiveCaptionText;
            this.label5.Location = new Point(16, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(106, 26);
            this.label5.TabIndex = 311;
            this.label5.TabStop = false;
            this.label5.Text = "TotalPurStock";
            // 
            // close_btn
            // 
            this.close_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.close_btn.BackColor = Color.Transparent;
            this.close_btn.BorderRadius = 10;
            this.close_btn.DisabledState.BorderColor = Color.DarkGray;
            this.close_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.close_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.close_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.close_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.close_btn.FillColor = Color.FromArgb(128, 53, 136);
            this.close_btn.FillColor2 = Color.FromArgb(128, 53, 136);
            this.close_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.close_btn.ForeColor = Color.White;
            this.close_btn.Location = new Point(1238, 20);
            this.close_btn.Name = "close_btn";
            this.close_btn.Padding = new Padding(0, 0, 0, 3);
            this.close_btn.Size = new Size(89, 30);
            this.close_btn.TabIndex = 308;
            this.close_btn.Text = "Close";
            this.close_btn.Click += new EventHandler(this.close_btn_Click);
            // 
            // TotaSalesQty_txt
            // 
            this.TotaSalesQty_txt.Anchor = AnchorStyles.Left;
            this.TotaSalesQty_txt.BackColor = SystemColors.Control;
            this.TotaSalesQty_txt.BorderColor = Color.DimGray;
            this.TotaSalesQty_txt.BorderRadius = 5;
            this.TotaSalesQty_txt.Cursor = Cursors.IBeam;
            this.TotaSalesQty_txt.DefaultText = "";
            this.TotaSalesQty_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.TotaSalesQty_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.TotaSalesQty_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.TotaSalesQty_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.TotaSalesQty_txt.FillColor = SystemColors.Control;
            this.TotaSalesQty_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotaSalesQty_txt.Font = new Font("Cambria", 11.25F);
            this.TotaSalesQty_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.TotaSalesQty_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotaSalesQty_txt.Location = new Point(170, 39);
            this.TotaSalesQty_txt.Margin = new Padding(4);
            this.TotaSalesQty_txt.Name = "TotaSalesQty_txt";
            this.TotaSalesQty_txt.PasswordChar = '\0';
            this.TotaSalesQty_txt.PlaceholderText = "";
            this.TotaSalesQty_txt.ReadOnly = true;
            this.TotaSalesQty_txt.SelectedText = "";
            this.TotaSalesQty_txt.Size = new Size(148, 28);
            this.TotaSalesQty_txt.TabIndex = 307;
            // 
            // CurQty_txt
            // 
            this.CurQty_txt.Anchor = AnchorStyles.Left;
            this.CurQty_txt.BackColor = SystemColors.Control;
            this.CurQty_txt.BorderColor = Color.DimGray;
            this.CurQty_txt.BorderRadius = 5;
            this.CurQty_txt.Cursor = Cursors.IBeam;
            this.CurQty_txt.DefaultText = "";
            this.CurQty_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.CurQty_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.CurQty_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.CurQty_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.CurQty_txt.FillColor = SystemColors.Control;
            this.CurQty_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CurQty_txt.Font = new Font("Cambria", 11.25F);
            this.CurQty_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.CurQty_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CurQty_txt.Location = new Point(326, 39);
            this.CurQty_txt.Margin = new Padding(4);
            this.CurQty_txt.Name = "CurQty_txt";
            this.CurQty_txt.PasswordChar = '\0';
            this.CurQty_txt.PlaceholderText = "";
            this.CurQty_txt.ReadOnly = true;
            this.CurQty_txt.SelectedText = "";
            this.CurQty_txt.Size = new Size(148, 28);
            this.CurQty_txt.TabIndex = 306;
            // 
            // TotPurQty_txt
            // 
            this.TotPurQty_txt.Anchor = AnchorStyles.Left;
            this.TotPurQty_txt.BackColor = SystemColors.Control;
            this.TotPurQty_txt.BorderColor = Color.DimGray;
            this.TotPurQty_txt.BorderRadius = 5;
            this.TotPurQty_txt.Cursor = Cursors.IBeam;
            this.TotPurQty_txt.DefaultText = "";
            this.TotPurQty_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.TotPurQty_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.TotPurQty_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.TotPurQty_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.TotPurQty_txt.FillColor = SystemColors.Control;
            this.TotPurQty_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotPurQty_txt.Font = new Font("Cambria", 11.25F);
            this.TotPurQty_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.TotPurQty_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotPurQty_txt.Location = new Point(14, 39);
            this.TotPurQty_txt.Margin = new Padding(4);
            this.TotPurQty_txt.Name = "TotPurQty_txt";
            this.TotPurQty_txt.PasswordChar = '\0';
            this.TotPurQty_txt.PlaceholderText = "";
            this.TotPurQty_txt.ReadOnly = true;
            this.TotPurQty_txt.SelectedText = "";
            this.TotPurQty_txt.Size = new Size(148, 28);
            this.TotPurQty_txt.TabIndex = 305;
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.guna2CustomGradientPanel2.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel2.BorderColor = Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.checkBox1);
            this.guna2CustomGradientPanel2.Controls.Add(this.checkBox2);
            this.guna2CustomGradientPanel2.Controls.Add(this.AgentName_combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.Product_combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel2.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel2.Location = new Point(12, 67);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new Size(1343, 74);
            this.guna2CustomGradientPanel2.TabIndex = 315;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.Transparent;
            this.checkBox1.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.checkBox1.CheckedState.BorderThickness = 0;
            this.checkBox1.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.checkBox1.CheckedState.InnerColor = Color.White;
            this.checkBox1.CheckedState.InnerOffset = -4;
            this.checkBox1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new Point(1180, 34);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(122, 23);
            this.checkBox1.TabIndex = 317;
            this.checkBox1.Text = "ProductWise";
            this.checkBox1.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.checkBox1.UncheckedState.BorderThickness = 2;
            this.checkBox1.UncheckedState.FillColor = Color.Transparent;
            this.checkBox1.UncheckedState.InnerColor = Color.Transparent;
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = Color.Transparent;
            this.checkBox2.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.checkBox2.CheckedState.BorderThickness = 0;
            this.checkBox2.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.checkBox2.CheckedState.InnerColor = Color.White;
            this.checkBox2.CheckedState.InnerOffset = -4;
            this.checkBox2.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.Location = new Point(1041, 34);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(125, 23);
            this.checkBox2.TabIndex = 316;
            this.checkBox2.Text = "SupplierWise";
            this.checkBox2.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.checkBox2.UncheckedState.BorderThickness = 2;
            this.checkBox2.UncheckedState.FillColor = Color.Transparent;
            this.checkBox2.UncheckedState.InnerColor = Color.Transparent;
            this.checkBox2.UseVisualStyleBackColor = false;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // AgentName_combo
            // 
            this.AgentName_combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.AgentName_combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.AgentName_combo.BackColor = SystemColors.Control;
            this.AgentName_combo.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.AgentName_combo.FormattingEnabled = true;
            this.AgentName_combo.Location = new Point(14, 34);
            this.AgentName_combo.Name = "AgentName_combo";
            this.AgentName_combo.Size = new Size(232, 27);
            this.AgentName_combo.TabIndex = 306;
            this.AgentName_combo.Visible = false;
            this.AgentName_combo.SelectedIndexChanged += new EventHandler(this.AgentName_combo_SelectedIndexChanged);
            // 
            // Product_combo
            // 
            this.Product_combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.Product_combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.Product_combo.BackColor = SystemColors.Control;
            this.Product_combo.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Product_combo.FormattingEnabled = true;
            this.Product_combo.Location = new Point(14, 34);
            this.Product_combo.Name = "Product_combo";
            this.Product_combo.Size = new Size(232, 27);
            this.Product_combo.TabIndex = 304;
            this.Product_combo.Visible = false;
            this.Product_combo.SelectedIndexChanged += new EventHandler(this.Product_combo_SelectedIndexChanged);
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.BackColor = Color.Transparent;
            this.guna2HtmlLabel2.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel2.ForeColor = SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel2.Location = new Point(14, 8);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new Size(106, 26);
            this.guna2HtmlLabel2.TabIndex = 303;
            this.guna2HtmlLabel2.TabStop = false;
            this.guna2HtmlLabel2.Text = "SupplierName";
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.BackColor = Color.Transparent;
            this.guna2HtmlLabel3.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel3.ForeColor = SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel3.Location = new Point(14, 4);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new Size(101, 26);
            this.guna2HtmlLabel3.TabIndex = 301;
            this.guna2HtmlLabel3.TabStop = false;
            this.guna2HtmlLabel3.Text = "ProductName";
            this.guna2HtmlLabel3.Visible = false;
            this.guna2HtmlLabel3.Click += new EventHandler(this.guna2HtmlLabel3_Click);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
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
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.guna2CustomGradientPanel4.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel4.BorderColor = Color.Black;
            this.guna2CustomGradientPanel4.BorderThickness = 1;
            this.guna2CustomGradientPanel4.Controls.Add(this.close_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2GradientButton1);
            this.guna2CustomGradientPanel4.Controls.Add(this.pdf_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.Refresh_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.Export_btn);
            this.guna2CustomGradientPanel4.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel4.Location = new Point(12, 620);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new Size(1343, 72);
            this.guna2CustomGradientPanel4.TabIndex = 316;
            // 
            // OverallStockRepot
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1370, 704);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Name = "OverallStockRepot";
            this.Text = "OverallStockRepot";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
