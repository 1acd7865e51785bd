/*
 * Event handlers for the CreditNote form: most are empty, one filters keys typed into
 * guna2TextBox2, and ConvertNumbertoWords forwards to DummySales so both forms use one conversion.
 */
using System;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void Vat_txt_TextChanged(object sender, EventArgs e)
        {
        }

        private void BillTotal_txt_TextChanged(object sender, EventArgs e)
        {
        }

        private void guna2TextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Allows digits, '.', backspace (8) and Enter (13); each key is checked on its own, so
            // a second '.' still passes.
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && ch != '.')
            {
                // Setting Handled drops the key before it reaches the box, then the warning shows
                // and focus stays on the box.
                e.Handled = true;
                MessageBox.Show("Kindly check your amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                guna2TextBox2.Focus();
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {
        }

        static string ConvertNumbertoWords(int number) => DummySales.ConvertNumbertoWords(number);
    }
}
