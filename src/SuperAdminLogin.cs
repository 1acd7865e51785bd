/*
 * Checks a fixed role and username plus a password from the app settings, then opens the
 * SuperAdmin window, writes a 'Login' row to LogReport_tbl through the shared DataBase.con
 * connection, and hides this form. A failed check clears both fields, and any exception is shown
 * as a message.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Data.SqlClient;
using Guna.UI2.WinForms;

namespace SalesShop
{
    public partial class SuperAdminLogin : Form
    {
        public SuperAdminLogin()
        {
            InitializeComponent();
        }

        private void Login_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // All three must match; the role box starts as "SuperAdmin" in the designer.
                if (Roll_combo.Text == "SuperAdmin" && UserName_txt.Text == "SuperAdmin" && Password_txt.Text == ConfigurationManager.AppSettings["SuperAdminPassword"])
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // The window opens before the log insert, so if the insert throws, it stays
                    // open and this form is not hidden.
                    SuperAdmin frmadmin = new SuperAdmin(UserName_txt.Text);
                    frmadmin.Show();
                    string ss;
                    ss = "insert into LogReport_tbl values(@UserName,@LogTime,'Login')";
                    // ExecuteNonQuery needs DataBase.con already open, and nothing here opens it.
                    SqlCommand Exesscmd = new SqlCommand(ss, DataBase.con);
                    Exesscmd.Parameters.AddWithValue("@UserName", UserName_txt.Text);
                    // The time is stored as text in the current culture's format.
                    Exesscmd.Parameters.AddWithValue("@LogTime", DateTime.Now.ToString());
                    Exesscmd.ExecuteNonQuery();
                    this.Hide();
                }
                else
                {
                    MessageBox.Show("Username Or Password Incorrect..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    UserName_txt.Text = "";
                    Password_txt.Text = "";
                    UserName_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            // This ends the whole process, not just this form.
            Environment.Exit(0);
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                // '\0' turns masking off, so the typed password shows.
                Password_txt.PasswordChar = '\0';
            }
            else
            {
                Password_txt.PasswordChar = '*';
            }
        }

        private void SuperAdminLogin_Load(object sender, EventArgs e)
        {

            UserName_txt.Focus();
        }
    }
}
