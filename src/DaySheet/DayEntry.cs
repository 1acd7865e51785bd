/*
 * Builds a shared form for entering dated, categorised amounts into a day-sheet table, with a grid
 * listing the rows for the date shown in the picker. A subclass passes in a title, the entry table
 * and the category table. The constructor lays out the controls, makes sure the category table
 * exists, loads its categories, wires the events and fills the grid. Changing the date or saving
 * re-runs the query that feeds the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.DaySheet
{
    /// <summary>
    /// The screen income and expense entry share: a date, a category from the category table, a
    /// description and an amount, saved as one row (dt, type, des, amount) of the day-sheet table,
    /// with the chosen day's rows listed below.
    /// </summary>
    public class DayEntry : Form
    {
        /// <summary>
        /// Entry table name given by the subclass; both the grid query and the insert use it.
        /// </summary>
        readonly string table;
        DateTimePicker dateTimePicker1 = new DateTimePicker { Name = "dateTimePicker1", Format = DateTimePickerFormat.Short, Location = new Point(10, 30), Size = new Size(120, 25) };
        Guna2ComboBox Category_combo = new Guna2ComboBox { Name = "Category_combo", Location = new Point(140, 30), Size = new Size(180, 25) };
        Guna2TextBox Description_txt = new Guna2TextBox { Name = "Description_txt", Location = new Point(330, 30), Size = new Size(250, 25) };
        Guna2TextBox Amount_txt = new Guna2TextBox { Name = "Amount_txt", Location = new Point(590, 30), Size = new Size(100, 25) };
        Guna2GradientButton Save_btn = new Guna2GradientButton { Name = "Save_btn", Text = "Save", Location = new Point(700, 28), Size = new Size(80, 30) };
        Guna2DataGridView dataGridView1 = new Guna2DataGridView { Name = "dataGridView1", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        /// <summary>
        /// Protected, so only subclasses create this form. Each subclass supplies its own table
        /// names.
        /// </summary>
        protected DayEntry(string title, string table, string categories)
        {
            Name = GetType().Name;
            Text = title;
            Size = new Size(800, 500);
            this.table = table;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 70 };
            string[] labels = { "Date", "Category", "Description", "Amount" };
            Control[] boxes = { dateTimePicker1, Category_combo, Description_txt, Amount_txt };
            // Labels and boxes are paired by index, and each label sits above its box at the box's
            // left edge. Both arrays must keep the same length and order.
            for (int i = 0; i < boxes.Length; i++)
            {
                top.Controls.Add(new Guna2HtmlLabel { Text = labels[i], AutoSize = true, Location = new Point(boxes[i].Left, 8) });
                top.Controls.Add(boxes[i]);
            }
            top.Controls.Add(Save_btn);
            Controls.Add(dataGridView1);
            Controls.Add(top);
            // The category table is made by its setting screen on first opening; made here alike
            // when income or expenses are entered first.
            SqlDataReader dr = new SqlCommand("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = '" + categories + "'", DataBase.con).ExecuteReader();
            // Any returned column row means the table exists. The reader is closed before the
            // shared connection runs the next command.
            bool exists = dr.Read();
            dr.Close();
            if (!exists)
                new SqlCommand("CREATE TABLE [dbo].[" + categories + "]([id] [bigint] IDENTITY(1,1) NOT NULL,[category] [nvarchar](max) NULL)", DataBase.con).ExecuteNonQuery();
            dr = new SqlCommand("select category from " + categories, DataBase.con).ExecuteReader();
            while (dr.Read())
                Category_combo.Items.Add(dr[0].ToString());
            dr.Close();
            // The handler is wired before the first grid() call, so later date changes reload the
            // list.
            dateTimePicker1.ValueChanged += (s, e) => grid();
            Save_btn.Click += Save_btn_Click;
            grid();
        }

        void grid()
        {
            SqlCommand cmd = new SqlCommand("select * from " + table + " where dt=@dt", DataBase.con);
            // The date is sent as yyyy-MM-dd text, the same form the insert stores, so the time
            // part of the picker never affects matching.
            cmd.Parameters.AddWithValue("@dt", dateTimePicker1.Value.ToString("yyyy-MM-dd"));
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            dataGridView1.DataSource = dt;
        }

        void Save_btn_Click(object sender, EventArgs e)
        {
            // Only category and amount are required; an empty description is saved as-is.
            if (Category_combo.Text == "" || Amount_txt.Text == "")
            {
                MessageBox.Show("Kindly check your details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // No column list is given, so the values rely on the table's column order of date,
                // category, description, amount.
                SqlCommand cmd = new SqlCommand("insert into " + table + " values(@dt,@type,@des,@amount)", DataBase.con);
                cmd.Parameters.AddWithValue("@dt", dateTimePicker1.Value.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@type", Category_combo.Text);
                cmd.Parameters.AddWithValue("@des", Description_txt.Text);
                // Text such as "12a" throws here, before ExecuteNonQuery, so no row is written and
                // the catch shows the message.
                cmd.Parameters.AddWithValue("@amount", Convert.ToDecimal(Amount_txt.Text));
                cmd.ExecuteNonQuery();
                // Date and category are kept, so several amounts for the same day and category can
                // be entered in a row.
                Description_txt.Text = Amount_txt.Text = "";
                grid();
                MessageBox.Show("Successfully saved your details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Every failure path lands here, and the inputs keep their values for correction.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
