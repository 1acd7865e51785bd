/*
 * Keeps one checkbox in step with row 1 of Permissions_tbl: the constructor loads its status, and
 * Save writes it back. Both use DataBase.con, which must be open before the window is constructed.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Setting
{
    /// <summary>
    /// The Permissions_tbl switches: row id 1 ("true"/"false") decides whether billing checks
    /// stock and moves it.
    /// </summary>
    public class PermissionsWindow : Form
    {
        Guna2CheckBox Stock_check = new Guna2CheckBox { Name = "Stock_check", Text = "Check and move stock", AutoSize = true, Location = new Point(20, 20) };
        Guna2GradientButton Save_btn = new Guna2GradientButton { Name = "Save_btn", Text = "Save", Location = new Point(20, 60), Size = new Size(90, 28) };

        public PermissionsWindow()
        {
            Name = "PermissionsWindow";
            Text = "Permissions";
            Size = new Size(350, 150);
            Controls.AddRange(new Control[] { Stock_check, Save_btn });
            // Only the exact lowercase text "true" checks the box; a missing row or a null status
            // becomes an empty string through Convert.ToString, which leaves it unchecked.
            Stock_check.Checked = Convert.ToString(new SqlCommand("select status from Permissions_tbl where id=1", DataBase.con).ExecuteScalar()) == "true";
            Save_btn.Click += Save_btn_Click;
        }

        void Save_btn_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("update Permissions_tbl set status=@status where id=1", DataBase.con);
            // Writes the same lowercase text that the constructor compares against, so a saved
            // state reads back unchanged.
            cmd.Parameters.AddWithValue("@status", Stock_check.Checked ? "true" : "false");
            cmd.ExecuteNonQuery();
            MessageBox.Show("Successfully Updated...!", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
