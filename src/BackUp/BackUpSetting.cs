/*
 * Lets the user choose the folder that backups are written to and stores it as the only row of
 * DatabasePath_tbl. The constructor builds the form and fills the text box from that row. Browse
 * replaces the text with a folder picked in a dialog, and Save replaces the table's contents with
 * the text. Every query runs synchronously on the shared DataBase.con connection.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.BackUp
{
    /// <summary>The folder the backups are written to: the one DatabasePath_tbl row (storepath).</summary>
    public class BackUpSetting : Form
    {
        Guna2TextBox Path_txt = new Guna2TextBox { Name = "Path_txt", Location = new Point(100, 15), Size = new Size(350, 25) };
        Guna2GradientButton Browse_btn = new Guna2GradientButton { Name = "Browse_btn", Text = "Browse", Location = new Point(460, 13), Size = new Size(90, 28) };
        Guna2GradientButton Save_btn = new Guna2GradientButton { Name = "Save_btn", Text = "Save", Location = new Point(100, 55), Size = new Size(90, 28) };

        public BackUpSetting()
        {
            Name = "BackUpSetting";
            Text = "Backup Setting";
            Size = new Size(600, 150);
            Controls.Add(new Guna2HtmlLabel { Text = "Backup Folder", AutoSize = true, Location = new Point(10, 18) });
            Controls.AddRange(new Control[] { Path_txt, Browse_btn, Save_btn });
            // ExecuteScalar gives null when the table has no row, and Convert.ToString turns null
            // or DBNull into an empty string, so a first run shows an empty box instead of
            // throwing.
            Path_txt.Text = Convert.ToString(new SqlCommand("select top 1 storepath from DatabasePath_tbl", DataBase.con).ExecuteScalar());
            Browse_btn.Click += Browse_btn_Click;
            Save_btn.Click += Save_btn_Click;
        }

        void Browse_btn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
                Path_txt.Text = dialog.SelectedPath;
        }

        void Save_btn_Click(object sender, EventArgs e)
        {
            if (Path_txt.Text == "")
            {
                MessageBox.Show("Kindly choose the folder..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Deleting every row before inserting keeps the table at one row, which the top 1
            // reads here and in DataBackUpWindow rely on.
            new SqlCommand("delete from DatabasePath_tbl", DataBase.con).ExecuteNonQuery();
            SqlCommand cmd = new SqlCommand("insert into DatabasePath_tbl values(@path)", DataBase.con);
            // Passing the path as a parameter stores quotes and other characters in it as plain
            // data.
            cmd.Parameters.AddWithValue("@path", Path_txt.Text);
            cmd.ExecuteNonQuery();
            MessageBox.Show("Successfully saved your details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
