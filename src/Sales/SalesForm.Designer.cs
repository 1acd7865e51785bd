using System.Windows.Forms;

namespace SalesShop.Sales
{
    partial class SalesForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void panel6_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void dataGridView1_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
        }

        private void guna2TextBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != 8 && keyChar != '\r' && e.KeyChar != '-' && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                guna2TextBox2.Focus();
            }

            if (e.KeyChar == '.')
            {
                if ((sender as Guna.UI2.WinForms.Guna2TextBox).Text.Contains("."))
                {
                    e.Handled = true;
                    MessageBox.Show("Kindly check Your amount ,Allows only one decimal point...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void BillTotal_txt_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void Vat_txt_TextChanged(object sender, System.EventArgs e)
        {
        }
    }
}
