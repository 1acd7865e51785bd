/*
 * Handles keyboard input in the credit note's employee id box. On Enter, an empty box becomes "0"
 * and focus moves to Id_txt. Otherwise the id is looked up in Employee_tbl, and the name is filled
 * in only for an Active employee. F4 runs the save handler and F1 moves focus to FinalDis_txt. A
 * key-press filter limits what can be typed into the id box, and the two remaining handlers have
 * empty bodies.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using RFusionBackRes;
using Guna.UI2.WinForms;
using System.Drawing.Printing;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        private void Employeeid_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty id is stored as "0". The not-active branch below also accepts "0"
                // without a warning.
                if (Employeeid_txt.Text == "")
                {
                    Employeeid_txt.Text = "0";
                    Id_txt.Focus();
                }
                else
                {
                    string qw = "select * from Employee_tbl where employeeid=@employeeid and status ='Active' ";
                    SqlCommand com = new SqlCommand(qw, DataBase.con);
                    com.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                    SqlDataReader dr = com.ExecuteReader();
                    // When an Active row matches, a second query on the same id without the status
                    // filter reads the name from its first row.
                    if (dr.Read() == true)
                    {
                        string ert = "select * from Employee_tbl where employeeid=@employeeid";
                        SqlCommand com1 = new SqlCommand(ert, DataBase.con);
                        com1.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                        SqlDataReader dr1 = com1.ExecuteReader();
                        if (dr1.Read() == true)
                        {
                            string name = dr1["name"].ToString();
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
                        // Reached when no Active row matches. "0" passes through as the
                        // no-employee value, and any other id is cleared with a warning.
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

            // F4 and F1 are checked separately from Enter, so they work from this box whether or
            // not an id was entered.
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
            char number = e.KeyChar;

            // Only digits, backspace (8), Enter (13), '-' and '.' get through. Typing 'a', for
            // example, is swallowed and shows the warning.
            if (!Char.IsDigit(number) && number != 8 && number != 13 && e.KeyChar != '-' && e.KeyChar != '.')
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
