/*
 * Opens the settings windows without blocking this form, and filters key presses in two text
 * boxes. The GST button also starts timer2, which keeps checking whether the GST settings window
 * is still open, then calls gststatus once and stops. Meter_txt accepts digits, backspace, enter
 * and a period; Id_txt accepts the same without the period. Any other key is dropped and a warning
 * is shown.
 */
using SalesShop.Setting;
using System;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        private void AddGst_btn_Click(object sender, EventArgs e)
        {
            gstsetting settingform = new gstsetting();
            settingform.Show();
            // Show returns at once, so the timer is what notices when the settings window closes.
            timer2.Start();
        }
        private void PrintDetails_btn_Click(object sender, EventArgs e)
        {
            PrinterSetting printform = new PrinterSetting();
            printform.Show();
        }

        private void PrintAdjustment_btn_Click(object sender, EventArgs e)
        {
            PrintInformation printinfo = new PrintInformation();
            printinfo.Show();
        }

        private void guna2CustomGradientPanel4_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Meter_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;

            // 8 and 13 are the backspace and enter codes, allowed so the user can still edit and
            // confirm.
            if (!Char.IsDigit(number) && number != 8 && number != 13 && !(e.KeyChar == '.'))
            {
                // Marking the key handled keeps the character out of the text box.
                e.Handled = true;
                MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Meter_txt.Focus();
            }
        }

        private void Id_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;

            if (!Char.IsDigit(number) && number != 8 && number != 13)
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Id_txt.Focus();
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // A null result means no open form has this name, so the settings window has been
            // closed.
            Form fs4 = Application.OpenForms["gstsetting"];

            if (fs4 != null)
            { 
            }
            else
            {
                gststatus();
                // Stopping right after gststatus makes it run only once each time the window is
                // opened.
                timer2.Stop();
            }
        }
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
