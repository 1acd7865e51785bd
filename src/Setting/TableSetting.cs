/*
 * Subclasses call Setup first in their constructors: it builds a text box per column, lays out the
 * panel and loads the grid, and Field, Choice and Button then swap in other controls or add
 * buttons on that layout. Values move between controls and the database through get and set, which
 * turn picture boxes into PNG bytes and date pickers into yyyy-MM-dd text. Each button builds its
 * SQL through command from cols and picked, runs it on DataBase.con, writes a log row and reloads
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Setting
{
    /// <summary>
    /// The form every table setting screen shares: a grid of the table's rows, a field for each
    /// column the screen names, and Add/Update/Delete. Clicking a row fills the fields; Update and
    /// Delete act on that row, found by its id where the table has one, else by all its values (rows
    /// with the same values go together). Each change is logged to LogReport_tbl.
    /// </summary>
    public class TableSetting : Form
    {
        /// <summary>
        /// login is the user written to LogReport_tbl and stays empty unless a subclass sets it.
        /// table is the name spliced into every statement.
        /// </summary>
        protected string login = "", table;
        /// <summary>
        /// The row last clicked in the grid, or null when nothing is picked. Update and Delete
        /// require it, and both reset it after success.
        /// </summary>
        protected DataRow picked;
        /// <summary>
        /// Column names in layout order. cols[0] must be filled to add a row, and it names the row
        /// in log entries.
        /// </summary>
        protected string[] cols;
        /// <summary>
        /// Maps each column to its input control. The number of entries decides where the next new
        /// field goes.
        /// </summary>
        protected Dictionary<string, Control> fields = new Dictionary<string, Control>();
        protected Guna2Panel Fields_pnl = new Guna2Panel();
        protected Guna2DataGridView dataGridView1 = new Guna2DataGridView();
        protected Guna2GradientButton Add_btn, Update_btn, Delete_btn;
        /// <summary>
        /// Number of buttons placed so far, which sets each new button's x position.
        /// </summary>
        int buttons;

        /// <summary>
        /// Must run before Field, Choice or Button in a subclass, since it fixes the panel height
        /// they use and creates the text boxes they replace. It also queries the table, so building
        /// any of these forms runs a query.
        /// </summary>
        protected void Setup(string title, string table, params string[] cols)
        {
            Name = GetType().Name;
            Text = title;
            Size = new Size(1000, 600);
            this.table = table;
            this.cols = cols;
            foreach (string col in cols)
                Field(col, new Guna2TextBox());
            Fields_pnl.Dock = DockStyle.Top;
            // Fields sit four to a row, 55 pixels apart, with 30 above for the first labels and 40
            // below for buttons. With 6 columns, (6 + 3) / 4 = 2 rows, so the height is 30 + 110 +
            // 40 = 180.
            Fields_pnl.Height = 30 + (cols.Length + 3) / 4 * 55 + 40;
            // The buttons are placed after the height is set, because their y is the panel height
            // minus 38.
            Add_btn = Button("Add", Add_btn_Click);
            Update_btn = Button("Update", Update_btn_Click);
            Delete_btn = Button("Delete", Delete_btn_Click);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.CellClick += dataGridView1_CellClick;
            // The Fill grid is added before the Top panel so that docking gives the panel its
            // strip first and the grid takes what is left.
            Controls.Add(dataGridView1);
            Controls.Add(Fields_pnl);
            grid();
        }

        /// <summary>Makes c the field for col, in the place of the one there.</summary>
        protected T Field<T>(string col, T c) where T : Control
        {
            // A replacement takes the old control's spot and keeps its label. Only a new column
            // gets a label, placed 20 pixels above the field.
            if (fields.ContainsKey(col))
            {
                c.Location = fields[col].Location;
                Fields_pnl.Controls.Remove(fields[col]);
            }
            else
            {
                // The position comes from the field's index n, at column n % 4 and row n / 4. For
                // example, the sixth field (n = 5) goes to (10 + 240, 30 + 55) = (250, 85).
                c.Location = new Point(10 + fields.Count % 4 * 240, 30 + fields.Count / 4 * 55);
                Fields_pnl.Controls.Add(new Guna2HtmlLabel { Text = col, AutoSize = true, Location = new Point(c.Left, c.Top - 20) });
            }
            // The _txt name and the 220 x 25 size apply to every field, whatever control is
            // passed.
            c.Name = col + "_txt";
            c.Size = new Size(220, 25);
            Fields_pnl.Controls.Add(c);
            fields[col] = c;
            return c;
        }

        /// <summary>
        /// Replaces col's field with a combo box listing items in the given order. The list is read
        /// only once, when the form is built.
        /// </summary>
        protected Guna2ComboBox Choice(string col, IEnumerable<string> items)
        {
            Guna2ComboBox combo = new Guna2ComboBox();
            foreach (string item in items)
                combo.Items.Add(item);
            return Field(col, combo);
        }

        protected Guna2ComboBox Choice(string col, params string[] items)
        {
            return Choice(col, (IEnumerable<string>)items);
        }

        protected Guna2GradientButton Button(string text, EventHandler click)
        {
            Guna2GradientButton button = new Guna2GradientButton { Text = text, Name = text.Replace(" ", "") + "_btn", Size = new Size(120, 30) };
            // Buttons run in one row, 38 pixels above the panel's bottom and 130 apart. Add,
            // Update and Delete take slots 0 to 2, so a subclass's first button lands at x = 400.
            button.Location = new Point(10 + buttons++ * 130, Fields_pnl.Height - 38);
            button.Click += click;
            Fields_pnl.Controls.Add(button);
            return button;
        }

        /// <summary>The first column of each row query returns, e.g. the names for a pick list.</summary>
        protected static List<string> Items(string query)
        {
            List<string> items = new List<string>();
            // The reader is closed before returning, so that later commands on DataBase.con do not
            // meet an open reader.
            SqlDataReader dr = new SqlCommand(query, DataBase.con).ExecuteReader();
            while (dr.Read())
                items.Add(dr[0].ToString());
            dr.Close();
            return items;
        }

        protected static bool Exists(string table)
        {
            // True when INFORMATION_SCHEMA.COLUMNS lists at least one column under this name,
            // meaning a table or view of that name exists. Only the first row is read.
            SqlCommand cmd = new SqlCommand("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = @name ", DataBase.con);
            cmd.Parameters.AddWithValue("@name", table);
            SqlDataReader dr = cmd.ExecuteReader();
            bool exists = dr.Read();
            dr.Close();
            return exists;
        }

        protected static List<string> Printers()
        {
            List<string> items = new List<string>();
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                items.Add(printer);
            return items;
        }

        /// <summary>
        /// The rows the grid shows. The command method matches a picked row by the columns this
        /// returns, so an override should return columns of table, including id where the table has
        /// one.
        /// </summary>
        protected virtual string query { get { return "select * from " + table; } }

        protected void grid()
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(new SqlCommand(query, DataBase.con)).Fill(dt);
            // Hiding id keeps it out of the grid but leaves it in the DataTable, so picked["id"]
            // still finds the row.
            if (dt.Columns.Contains("id"))
                dt.Columns["id"].ColumnMapping = MappingType.Hidden;
            // A new DataTable replaces the rows, so any row picked earlier belongs to the old
            // table.
            dataGridView1.DataSource = dt;
        }

        /// <summary>
        /// Turns a field into the value stored for its column. A date picker gives yyyy-MM-dd text,
        /// an empty picture box gives DBNull, an image gives PNG bytes, and anything else gives its
        /// Text.
        /// </summary>
        object get(Control c)
        {
            if (c is DateTimePicker)
                return ((DateTimePicker)c).Value.ToString("yyyy-MM-dd");
            if (c is PictureBox)
            {
                if (((PictureBox)c).Image == null)
                    return DBNull.Value;
                MemoryStream ms = new MemoryStream();
                ((PictureBox)c).Image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
            return c.Text;
        }

        /// <summary>
        /// Reverses get for a clicked row. A null date shows today, a non-byte value clears a
        /// picture box, and other controls take the value's text, which is empty for DBNull.
        /// </summary>
        void set(Control c, object value)
        {
            if (c is DateTimePicker)
                ((DateTimePicker)c).Value = value == DBNull.Value ? DateTime.Today : Convert.ToDateTime(value);
            else if (c is PictureBox)
                ((PictureBox)c).Image = value is byte[] ? Image.FromStream(new MemoryStream((byte[])value)) : null;
            else
                c.Text = value.ToString();
        }

        void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and select nothing.
            if (e.RowIndex < 0)
                return;
            // The grid row is bound to a DataRowView, whose Row keeps every column, including the
            // hidden id.
            DataRow row = ((DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row;
            picked = row;
            // Each field is filled from the column of the same name, so every key in fields must
            // be a column the query returns.
            foreach (KeyValuePair<string, Control> field in fields)
                set(field.Value, row[field.Key]);
        }

        /// <summary>
        /// sql with the fields' values as @column, and, for a row picked, the where clause that
        /// finds it.
        /// </summary>
        SqlCommand command(string sql, bool values, bool row)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Values are gathered for insert and update only, one @column parameter per field.
            if (values)
                foreach (string col in cols)
                    parameters["@" + col] = get(fields[col]);
            // With an id column the match is exact, and only that row is touched.
            if (row && picked.Table.Columns.Contains("id"))
            {
                sql += " where id=@id";
                parameters["@id"] = picked["id"];
            }
            else if (row)
            {
                // Without an id, every column of the picked row is compared. Nulls use "is null",
                // since = never matches null, and byte columns are left out. The rest compare to
                // @old parameters, kept apart from the new @column values an update sets.
                List<string> match = new List<string>();
                foreach (DataColumn column in picked.Table.Columns)
                {
                    string col = column.ColumnName;
                    if (picked[col] == DBNull.Value)
                        match.Add("[" + col + "] is null");
                    else if (!(picked[col] is byte[]))
                    {
                        match.Add("[" + col + "]=@old" + col);
                        parameters["@old" + col] = picked[col];
                    }
                }
                // For example, deleting a ReligionSetting_tbl row gives "delete from
                // ReligionSetting_tbl where [religion]=@oldreligion", which removes every row with
                // that value.
                sql += " where " + string.Join(" and ", match);
            }
            SqlCommand cmd = new SqlCommand(sql, DataBase.con);
            foreach (KeyValuePair<string, object> parameter in parameters)
                cmd.Parameters.AddWithValue(parameter.Key, parameter.Value);
            return cmd;
        }

        void log(string action)
        {
            // The insert has no column list, so user, time text and action fill LogReport_tbl's
            // columns in order. The action is the form name, the first field's text and the
            // suffix, for example SalesPerson:E01_Added.
            SqlCommand cmd = new SqlCommand("insert into LogReport_tbl values(@user,@date,@action)", DataBase.con);
            cmd.Parameters.AddWithValue("@user", login);
            cmd.Parameters.AddWithValue("@date", DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@action", Name + ":" + fields[cols[0]].Text + action);
            cmd.ExecuteNonQuery();
        }

        /// <summary>Runs before a row is added; a screen whose setting needs more than the row does it here.</summary>
        protected virtual void adding()
        {
        }

        void Add_btn_Click(object sender, EventArgs e)
        {
            // Only the first column is required; the others may be blank.
            if (fields[cols[0]].Text == "")
            {
                MessageBox.Show("Kindly check your details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // adding runs inside the try, so an exception from it stops the insert and is
                // shown like a database error.
                adding();
                // For ProductCategory_tbl this becomes "insert into
                // ProductCategory_tbl([product],[category]) values(@product,@category)".
                command("insert into " + table + "([" + string.Join("],[", cols) + "]) values(@" + string.Join(",@", cols) + ")", true, false).ExecuteNonQuery();
                // The log and reload follow only a successful insert, and picked is left as it
                // was.
                log("_Added");
                grid();
                MessageBox.Show("Successfully saved your details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void Update_btn_Click(object sender, EventArgs e)
        {
            if (picked == null)
            {
                MessageBox.Show("Kinldy select gridcells to update..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Every field column is written, so a blank text field stores an empty string and
                // an empty picture stores null.
                List<string> sets = new List<string>();
                foreach (string col in cols)
                    sets.Add("[" + col + "]=@" + col);
                command("update " + table + " set " + string.Join(",", sets), true, true).ExecuteNonQuery();
                // Clearing picked means the next Update or Delete needs a fresh click on the
                // reloaded grid.
                picked = null;
                log("_Update");
                grid();
                MessageBox.Show("Successfully Updated...!", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void Delete_btn_Click(object sender, EventArgs e)
        {
            if (picked == null)
            {
                MessageBox.Show("Kinldy select gridcells to delete..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Do you wish to Delete the selected row?", "Warning..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Only the where clause needs parameters, so field values are not collected.
                command("delete from " + table, false, true).ExecuteNonQuery();
                // The log entry uses whatever the first field currently holds.
                log("_Delete");
                picked = null;
                grid();
                MessageBox.Show("Successfully deleted your details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
