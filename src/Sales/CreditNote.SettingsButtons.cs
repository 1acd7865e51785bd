/*
 * Opens the GST, printer and print-information settings windows for the credit note form and
 * filters keystrokes in the meter and id text boxes. After the GST window opens, timer2 polls the
 * open forms until none named "gstsetting" remains, then refreshes the GST status through
 * gststatus and stops.
 */
using System;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {   
       /// <summary>
       /// Add GST TO YOUR RECORD
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void AddGst_btn_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.gstsetting ss = new Setting.gstsetting();
            ss.Show();
            // The timer lets the form notice when the non-modal GST window closes, because Show
            // returns at once.
            timer2.Start();
        }

        private void PrintDetails_btn_Click(object sender, EventArgs e)
        {
            // Each click creates and shows a new window, so repeated clicks open several copies.
            SalesShop.Setting.PrinterSetting ss = new Setting.PrinterSetting();
            ss.Show();
        }

        private void PrintAdjustment_btn_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.PrintInformation ss = new Setting.PrintInformation();
            ss.Show();
        }

        private void guna2CustomGradientPanel4_Paint(object sender, PaintEventArgs e)
        {

        }

       
        /// <summary>
        /// VALIDATING NUMERIC VALUE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Meter_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Code 8 is Backspace and 13 is Enter, and '.' is allowed for decimal meters. Typing
            // "a" is swallowed and a warning appears.
            if (!(Char.IsDigit(ch)) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Meter_txt.Focus();

            }
        }
        /// <summary>
        /// VALIDATING INTEGER VALUE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Id_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // This is the same filter as the meter box but without '.', so only whole numbers get
            // through.
            if (!(Char.IsDigit(ch)) && ch != 8 && ch != 13)
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Id_txt.Focus();

            }
        }
        /// <summary>
        /// REFRESH GST STATUS AND STOP TIMER WHEN GST FORM CLOSED
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // OpenForms is looked up by form Name, and the result is null once the GST window has
            // closed.
            Form fc = Application.OpenForms["gstsetting"]; 
            if (fc != null)
            {

            }
            else
            { 
                // Stopping right after the refresh means gststatus runs once for each time the GST
                // window is opened.
                gststatus();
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
