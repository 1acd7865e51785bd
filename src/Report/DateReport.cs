/*
 * A subclass hands the base constructor its query and the columns to total. Search binds the
 * picked dates, and the filter text when the query names @filter, then fills the grid and the
 * totals label. Printing reads the grid and that label rather than querying again, so it prints
 * whatever the last Search showed. The printRow field carries the next row to draw from one
 * PrintPage call to the next.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Report
{
    /// <summary>
    /// The screen every date report shares: From and To dates, an optional filter box, Search
    /// filling the grid from the report's query (@from, @to and @filter), the row count and the
    /// totals of the named columns, and a print preview of the grid. A report that lists bills
    /// overrides Open to show the bill a double-click picks.
    /// </summary>
    public class DateReport : Form
    {
        private readonly string query;
        private readonly string[] totals;
        /// <summary>
        /// Zero between print runs, which is also how PrintPage knows it is on the first page.
        /// </summary>
        private int printRow = 0;

        protected DateReport(string title, string query, string filter, params string[] totals)
        {
            InitializeComponent();
            this.query = query;
            this.totals = totals;
            Text = title;
            Title_lbl.Text = title;
            Filter_lbl.Text = filter ?? "";
            Filter_lbl.Visible = Filter_txt.Visible = filter != null;
        }

        /// <summary>Opens the details screen of the double-clicked row; reports of bills override it.</summary>
        protected virtual void Open(DataGridViewRow row)
        {
        }

        /// <summary>The row's Date cell as the billing code writes dates (yyyy-MM-dd).</summary>
        protected static string Day(DataGridViewRow row)
        {
            return Convert.ToDateTime(row.Cells["Date"].Value).ToString("yyyy-MM-dd");
        }

        private void Search_btn_Click(object sender, EventArgs e)
        {
            SqlDataAdapter sda = new SqlDataAdapter(query, DataBase.con);
            // Only the date parts are bound, so @from and @to are midnight of each picked day.
            sda.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.Date);
            sda.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.Date);
            // A query without @filter gets no such parameter, so reports without a filter box need
            // not use one.
            if (query.Contains("@filter"))
            {
                sda.SelectCommand.Parameters.AddWithValue("@filter", Filter_txt.Text);
            }
            DataTable dt = new DataTable();
            sda.Fill(dt);
            dataGridView1.DataSource = dt;

            string text = "Count: " + dt.Rows.Count;
            // Each named column is summed over all fetched rows, skipping DBNull; for example,
            // amounts 10.5, null and 4 give "Amount: 14.50" after the count.
            foreach (string column in totals)
            {
                decimal sum = 0;
                foreach (DataRow row in dt.Rows)
                {
                    if (row[column] != DBNull.Value)
                    {
                        sum += Convert.ToDecimal(row[column]);
                    }
                }
                text += "     " + column + ": " + sum.ToString("0.00");
            }
            Total_lbl.Text = text;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                Open(dataGridView1.Rows[e.RowIndex]);
            }
        }

        private void Print_btn_Click(object sender, EventArgs e)
        {
            // The preview drives printDocument1, calling PrintPage once per page until
            // HasMorePages stays false.
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Draws the title and dates, then the grid's header and rows in equal columns, as many
        /// rows as fit on each page, and the count and totals line after the last row.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = new Font("Calibri", 9);
            Font bold = new Font("Calibri", 9, FontStyle.Bold);
            int y = 20;
            // The title and date range go only on the first page.
            if (printRow == 0)
            {
                e.Graphics.DrawString(Text + "   " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " - " + dateTimePicker2.Value.ToString("dd/MM/yyyy"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, 20, y);
                y += 30;
            }
            // Columns share the page width less two 20-unit margins; an 850-wide page with 6
            // columns gives 135 each, and Max keeps an empty grid from dividing by zero.
            int width = (e.PageBounds.Width - 40) / Math.Max(1, dataGridView1.Columns.Count);
            int x = 20;
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                e.Graphics.DrawString(column.HeaderText, bold, Brushes.Black, new RectangleF(x, y, width, 18));
                x += width;
            }
            y += 22;
            while (printRow < dataGridView1.Rows.Count)
            {
                // Stops 60 units above the page bottom; printRow already points at the undrawn
                // row, so the next page redraws the header and resumes there.
                if (y > e.PageBounds.Height - 60)
                {
                    e.HasMorePages = true;
                    return;
                }
                x = 20;
                foreach (DataGridViewCell cell in dataGridView1.Rows[printRow].Cells)
                {
                    e.Graphics.DrawString(Convert.ToString(cell.FormattedValue), font, Brushes.Black, new RectangleF(x, y, width, 18));
                    x += width;
                }
                y += 18;
                printRow++;
            }
            // Reached only on the last page, so the totals follow the final row.
            e.Graphics.DrawString(Total_lbl.Text, bold, Brushes.Black, 20, y + 10);
            // Reset so a later preview starts again from the first row with the title.
            printRow = 0;
        }

        private IContainer components = null;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2HtmlLabel Title_lbl;
        private Guna2HtmlLabel label1;
        private Guna2HtmlLabel label2;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private Guna2HtmlLabel Filter_lbl;
        private Guna2TextBox Filter_txt;
        private Guna2GradientButton Search_btn;
        private Guna2GradientButton Print_btn;
        private Guna2GradientButton Close_btn;
        private DataGridView dataGridView1;
        private Guna2HtmlLabel Total_lbl;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with no new-row line, so every grid row is a data row for printing
        /// and Open.
        /// </summary>
        private void InitializeComponent()
        {
            this.guna2CustomGradientPanel1 = new Guna2CustomGradientPanel();
            this.Title_lbl = new Guna2HtmlLabel();
            this.label1 = new Guna2HtmlLabel();
            this.label2 = new Guna2HtmlLabel();
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            this.Filter_lbl = new Guna2HtmlLabel();
            this.Filter_txt = new Guna2TextBox();
            this.Search_btn = new Guna2GradientButton();
            this.Print_btn = new Guna2GradientButton();
            this.Close_btn = new Guna2GradientButton();
            this.dataGridView1 = new DataGridView();
            this.Total_lbl = new Guna2HtmlLabel();
            this.printDocument1 = new PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.guna2CustomGradientPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Controls.Add(this.Title_lbl);
            this.guna2CustomGradientPanel1.Controls.Add(this.label1);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker2);
            this.guna2CustomGradientPanel1.Controls.Add(this.Filter_lbl);
            this.guna2CustomGradientPanel1.Controls.Add(this.Filter_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Search_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Print_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel1.Dock = DockStyle.Top;
            this.guna2CustomGradientPanel1.Location = new Point(0, 0);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new Size(1000, 70);
            this.guna2CustomGradientPanel1.TabIndex = 0;
            // 
            // Title_lbl
            // 
            this.Title_lbl.Font = new Font("Cambria", 12F, FontStyle.Bold);
            this.Title_lbl.Location = new Point(12, 8);
            this.Title_lbl.Name = "Title_lbl";
            this.Title_lbl.Size = new Size(300, 22);
            this.Title_lbl.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "From";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(55, 37);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(120, 22);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new Point(185, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(30, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "To";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(215, 37);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(120, 22);
            this.dateTimePicker2.TabIndex = 4;
            // 
            // Filter_lbl
            // 
            this.Filter_lbl.Location = new Point(345, 40);
            this.Filter_lbl.Name = "Filter_lbl";
            this.Filter_lbl.Size = new Size(80, 20);
            this.Filter_lbl.TabIndex = 5;
            // 
            // Filter_txt
            // 
            this.Filter_txt.Location = new Point(425, 37);
            this.Filter_txt.Name = "Filter_txt";
            this.Filter_txt.Size = new Size(170, 22);
            this.Filter_txt.TabIndex = 6;
            // 
            // Search_btn
            // 
            this.Search_btn.Location = new Point(605, 34);
            this.Search_btn.Name = "Search_btn";
            this.Search_btn.Size = new Size(90, 28);
            this.Search_btn.TabIndex = 7;
            this.Search_btn.Text = "Search";
            this.Search_btn.Click += new EventHandler(this.Search_btn_Click);
            // 
            // Print_btn
            // 
            this.Print_btn.Location = new Point(705, 34);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Size = new Size(90, 28);
            this.Print_btn.TabIndex = 8;
            this.Print_btn.Text = "Print";
            this.Print_btn.Click += new EventHandler(this.Print_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new Point(805, 34);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new Size(90, 28);
            this.Close_btn.TabIndex = 9;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new EventHandler(this.Close_btn_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 70);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(1000, 500);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Total_lbl
            // 
            this.Total_lbl.Dock = DockStyle.Bottom;
            this.Total_lbl.Font = new Font("Cambria", 11F, FontStyle.Bold);
            this.Total_lbl.Location = new Point(0, 570);
            this.Total_lbl.Name = "Total_lbl";
            this.Total_lbl.Size = new Size(1000, 30);
            this.Total_lbl.TabIndex = 2;
            this.Total_lbl.Text = "Count: 0";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.ClientSize = new Size(800, 600);
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // DateReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Total_lbl);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Name = "DateReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
