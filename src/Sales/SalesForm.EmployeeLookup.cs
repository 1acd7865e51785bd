/*
 * Handles keyboard entry in the sales form's employee id box. On Enter it looks the id up in
 * Employee_tbl on the shared DataBase.con connection, fills EmployeeName_txt when an active row
 * exists, and accepts empty or "0" as no employee. Any other id gets a warning and the box is
 * cleared. F4 runs the save handler, F1 jumps to FinalDis_txt, and a key filter limits what can be
 * typed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FontAwesome.Sharp;
using System.Data.SqlClient;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        private void Employeeid_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Employeeid_txt.Text == "")
                {
                    // An empty id is stored as "0" so the sale continues with no employee, and
                    // focus moves on to Id_txt.
                    Employeeid_txt.Text = "0";
                    Id_txt.Focus();
                }
                else
                {
                    string str4 = "select * from Employee_tbl where employeeid=@employeeid and status ='Active' ";
                    SqlCommand cmd4 = new SqlCommand(str4, DataBase.con);
                    cmd4.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                    SqlDataReader sdr4 = cmd4.ExecuteReader();
                    // Only an active row passes here; the second query then reads the name for the
                    // same id without the status filter.
                    if (sdr4.Read())
                    {
                        string str = "select * from Employee_tbl where employeeid=@employeeid";
                        SqlCommand cmd = new SqlCommand(str, DataBase.con);
                        cmd.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            string name = sdr["name"].ToString();
                            EmployeeName_txt.Text = name.ToString();
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly Enter Proper Employee Id...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Employeeid_txt.Text = "";
                            EmployeeName_txt.Text = "";
                            Employeeid_txt.Focus();
                        }
                    }
                    else
                    {
                        // "0" has no active row but is accepted as the no-employee value, so
                        // typing 0 behaves like leaving the box empty.
                        if (Employeeid_txt.Text == "0")
                        {
                            Employeeid_txt.Text = "0";
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("This employee is not in active...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Employeeid_txt.Text = "";
                            EmployeeName_txt.Text = "";
                            Employeeid_txt.Focus();
                        }
                    }
                }
            }
            // These checks run for every key, apart from the Enter branch above.
            if (e.KeyCode == Keys.F4)
            {
                Save_btn_Click(sender, e);
            }
            if (e.KeyCode == Keys.F1)
            {
                FinalDis_txt.Focus();
            }
        }

        private void Employeeid_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // 8 is backspace and 13 is Enter; any other non-digit except '-' and '.' is swallowed
            // and warned about, e.g. typing 'a' never reaches the box.
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '-' && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Employeeid_txt.Focus();
            }
        }

        private void ForReturn_check_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Add_btn_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
