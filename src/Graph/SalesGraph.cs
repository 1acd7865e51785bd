/*
 * Draws a column chart of amounts summed per period between two picked dates. A subclass supplies
 * four things: the title, a query that returns dt and amount and takes @from and @to, a label
 * format that also chooses the grouping, and the first start date. The constructor builds the
 * controls and calls Show_btn_Click once, so the chart is filled as soon as the form exists. Each
 * later click runs the query again and rebinds the chart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Guna.UI2.WinForms;

namespace SalesShop.Graph
{
    /// <summary>
    /// The screen the graphs share: the bill amounts the query returns (dt, amount) between the
    /// two dates, summed per day, month or year (the label format) into a table (date, amount)
    /// bound to the "Amount" series of chart1, as the dashboard's income graph binds its sums.
    /// </summary>
    public class SalesGraph : Form
    {
        /// <summary>
        /// Fixed per subclass; format is both the grouping selector and the x-axis label pattern.
        /// </summary>
        readonly string query, format;
        DateTimePicker dateTimePicker1 = new DateTimePicker { Name = "dateTimePicker1", Format = DateTimePickerFormat.Short, Location = new Point(55, 12), Size = new Size(120, 25) };
        DateTimePicker dateTimePicker2 = new DateTimePicker { Name = "dateTimePicker2", Format = DateTimePickerFormat.Short, Location = new Point(215, 12), Size = new Size(120, 25) };
        Guna2GradientButton Show_btn = new Guna2GradientButton { Name = "Show_btn", Text = "Show", Location = new Point(350, 10), Size = new Size(90, 28) };
        Chart chart1 = new Chart { Name = "chart1", Dock = DockStyle.Fill };

        /// <summary>
        /// dateTimePicker2 keeps its default value, the current date and time, so the first range
        /// runs from 'from' to today.
        /// </summary>
        protected SalesGraph(string title, string query, string format, DateTime from)
        {
            // Each subclass gets its own form name from its type.
            Name = GetType().Name;
            Text = title;
            Size = new Size(1000, 600);
            this.query = query;
            this.format = format;
            dateTimePicker1.Value = from;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 50 };
            top.Controls.Add(new Guna2HtmlLabel { Text = "From", AutoSize = true, Location = new Point(12, 15) });
            top.Controls.Add(dateTimePicker1);
            top.Controls.Add(new Guna2HtmlLabel { Text = "To", AutoSize = true, Location = new Point(185, 15) });
            top.Controls.Add(dateTimePicker2);
            top.Controls.Add(Show_btn);
            chart1.ChartAreas.Add(new ChartArea("ChartArea1"));
            chart1.Series.Add(new Series("Amount") { ChartType = SeriesChartType.Column, IsValueShownAsLabel = true });
            chart1.ChartAreas[0].AxisX.Title = "Date";
            chart1.ChartAreas[0].AxisY.Title = "Amount";
            chart1.Titles.Add(title);
            Controls.Add(chart1);
            Controls.Add(top);
            Show_btn.Click += Show_btn_Click;
            // Called directly with null arguments, which the handler never reads, to draw the
            // first chart.
            Show_btn_Click(null, null);
        }

        void Show_btn_Click(object sender, EventArgs e)
        {
            SqlDataAdapter sda = new SqlDataAdapter(query, DataBase.con);
            // Only the date parts of both pickers are sent.
            sda.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.Date);
            sda.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.Date);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            SortedDictionary<DateTime, decimal> sums = new SortedDictionary<DateTime, decimal>();
            foreach (DataRow row in dt.Rows)
            {
                DateTime day = Convert.ToDateTime(row["dt"]);
                // Only "yyyy" and "MMM yyyy" are recognised; any other format groups by calendar
                // day. Example: with "MMM yyyy", bills of 150 on the 3rd and 250 on the 28th of
                // one month share the first-of-month key and sum to 400.
                DateTime key = format == "yyyy" ? new DateTime(day.Year, 1, 1) : format == "MMM yyyy" ? new DateTime(day.Year, day.Month, 1) : day.Date;
                // A key seen for the first time starts from 0.
                sums[key] = (sums.ContainsKey(key) ? sums[key] : 0) + Convert.ToDecimal(row["amount"]);
            }
            // The SortedDictionary hands the keys over in date order, so the points are added
            // chronologically even though their labels are plain strings; an empty result binds an
            // empty table.
            DataTable points = new DataTable();
            points.Columns.Add("date");
            points.Columns.Add("amount", typeof(decimal));
            foreach (KeyValuePair<DateTime, decimal> sum in sums)
                points.Rows.Add(sum.Key.ToString(format), sum.Value);
            chart1.DataSource = points;
            chart1.Series["Amount"].XValueMember = "date";
            chart1.Series["Amount"].YValueMembers = "amount";
            chart1.DataBind();
        }
    }
}
