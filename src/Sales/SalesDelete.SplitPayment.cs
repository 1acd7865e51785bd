/*
 * Handles split payments, employee id entry and bill print preview on the sales form. Choosing
 * "Other" as the pay type opens a panel whose grid holds pay type and amount rows. After each add
 * or remove, every remaining row is summed again, and that total is written to both
 * OtherTotalAmount_txt and PaidAmount_txt. Pressing Enter moves focus from the pay-type combo to
 * the amount box, then to the add button. The print button first calls shopinfo, gststatus and
 * gststatus1, then branches on the status and printstatus fields to pick a print document to
 * preview.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        private void PayType_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The match is exact and case-sensitive. Any other choice only hides the panel and
            // leaves its grid rows and totals as they are.
            if(PayType_combo.Text=="Other")
            {
                Panel2.Visible = true;
                // Copies the bill number and final total into the panel, so it shows what the
                // split has to cover.
                guna2TextBox1.Text = BillNo_txt.Text;
                BillAmount_txt.Text = TotFinal_txt.Text;
                OtherPayType_combo.Focus();
            }
            else
            {
                Panel2.Visible = false;
            }
        }

        private void guna2GradientButton3_Click(object sender, EventArgs e)
        {
            Decimal typedAmount;
            // All three checks must pass. An empty combo, an empty amount or text that does not
            // parse as a decimal shows the warning and adds no row.
            if (OtherPayType_combo.Text != "" && OtherAddAmount_txt.Text != "" && Decimal.TryParse(OtherAddAmount_txt.Text, out typedAmount))
            {
                int n;
                n = guna2DataGridView2.Rows.Add();
                guna2DataGridView2.Rows[n].Cells[0].Value = OtherPayType_combo.Text;
                // The amount is stored as the typed text, not the parsed value, and the total loop
                // converts it again later.
                guna2DataGridView2.Rows[n].Cells[1].Value = OtherAddAmount_txt.Text;
                // The third cell gets the literal text "Null", not a null value.
                guna2DataGridView2.Rows[n].Cells[2].Value = "Null";

                Decimal sum = 00;
                // Every row in the grid is summed again, including the one just added. For
                // example, rows of 500 and 250.5 give 750.5, which is shown as "750.50".
                // Convert.ToDecimal throws if a cell holds text that is not a number. The amount
                // typed in is checked to be a number before its row is added.
                for (int i = 0; i < guna2DataGridView2.Rows.Count; ++i)
                {
                    sum += Convert.ToDecimal(guna2DataGridView2.Rows[i].Cells[1].Value);
                }
                string fnl = sum.ToString();
                Decimal amnt = Convert.ToDecimal(fnl);
                OtherTotalAmount_txt.Text = amnt.ToString("0.00");
                // PaidAmount_txt is overwritten with the split total, replacing whatever it held
                // before.
                PaidAmount_txt.Text = amnt.ToString("0.00");
                // The inputs are cleared and focus returns to the combo, ready for the next pay
                // type.
                OtherPayType_combo.Text = "";
                OtherAddAmount_txt.Text = "";
                OtherPayType_combo.Focus();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Kindly check your informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                OtherPayType_combo.Focus();
            }
        }

        private void guna2GradientButton2_Click(object sender, EventArgs e)
        {
            // Only rows that are selected as a whole count here. With none selected, the warning
            // shows and both totals stay unchanged.
            if (guna2DataGridView2.SelectedRows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Kindly select gridcells to delete..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                foreach (DataGridViewRow itemRowObj in guna2DataGridView2.SelectedRows)
                {
                    guna2DataGridView2.Rows.RemoveAt(itemRowObj.Index);
                }
                // The total is rebuilt from the rows that remain rather than by subtracting the
                // removed amounts. As in the add handler, PaidAmount_txt is updated with it.
                Decimal sum = 00;
                // If every row has been removed, the loop does not run and both boxes show "0.00".
                for (int i = 0; i < guna2DataGridView2.Rows.Count; ++i)
                {
                    sum += Convert.ToDecimal(guna2DataGridView2.Rows[i].Cells[1].Value);
                }
                string fnl = sum.ToString();
                Decimal amnt = Convert.ToDecimal(fnl);
                OtherTotalAmount_txt.Text = amnt.ToString("0.00");
                PaidAmount_txt.Text = amnt.ToString("0.00");
            }
        }

        private void OtherPayType_combo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not move focus.
            if (e.KeyData == Keys.Enter)
            {
                OtherAddAmount_txt.Focus();
            }
        }

        private void OtherAddAmount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Moves focus to the add button, so the amount is not added until that button is
                // clicked.
                guna2GradientButton3.Focus();
            }
        }

        private void guna2GradientButton4_Click(object sender, EventArgs e)
        {
            // Only Panel9 is hidden, and nothing in it is cleared.
            Panel9.Visible = false;
        }

        private void Employeeid_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyCode ignores modifier keys, unlike the KeyData checks in the pay-type
                // handlers.
                if(e.KeyCode==Keys.Enter)
                {
                    // An empty id is replaced with "0" and focus moves on without a database
                    // lookup.
                    if(Employeeid_txt.Text=="")
                    {
                        Employeeid_txt.Text = "0";
                        Id_txt.Focus();
                    }
                    else
                    {
                        // The id goes in as a parameter holding the text exactly as typed.
                        string qry = "select * from Employee_tbl where employeeid=@employeeid";
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(qry, DataBase.con);
                        cmd.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                        System.Data.SqlClient.SqlDataReader dr;
                        // This runs on the shared DataBase.con connection. If it is not open,
                        // ExecuteReader throws and the catch below shows the message.
                        dr = cmd.ExecuteReader();
                        // Only the first matching row is read. A match moves focus to Id_txt. No
                        // match clears the box and asks for the id again.
                        if (dr.Read() == true)
                        {
                            string name = dr["name"].ToString();
                            Id_txt.Focus();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Kindly enter proper employee id..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Employeeid_txt.Text = "";
                            Employeeid_txt.Focus();
                        }
                    }
                    
                }
                // This is checked separately from Enter, so F2 jumps to Discount_txt whatever the
                // id holds.
                if(e.KeyCode==Keys.F2)
                {
                    Discount_txt.Focus();
                }
            }
            catch(Exception ex)
            {
                // Any failure in the lookup is reported only as the exception's message text.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void Employeeid_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char ch = e.KeyChar;

            // Allows digits, backspace (8), Enter (13), '-' and '.'. For example, typing 'a' is
            // swallowed, the warning shows and the text is unchanged.
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && (e.KeyChar != '-') && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                System.Windows.Forms.MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Employeeid_txt.Focus();               
            }
        }

        private void Print_txt_Click(object sender, EventArgs e)
        {
            // These three calls run before status and printstatus are read below.
            shopinfo();
            gststatus();
            gststatus1();
            // Bills without tax have their own A4 layout, and 3Inch and 4Inch. Any other
            // printstatus, for either kind of bill, falls back to the A4 layout, as the save does.
            if (status == "NonGst")
            {
                if (printstatus == "A4")
                {
                    // Every branch calls printer.SetDefaultPrinter with salesprinter before
                    // opening its preview.
                    printer.SetDefaultPrinter(salesprinter);
                    NongstA4print.DefaultPageSettings.Landscape = false;
                    // Searches the printer's paper sizes for A4. If several match, the last one
                    // wins. If none match, the paper size stays as it was.
                    for (int i = 0; i < NongstA4print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (NongstA4print.PrinterSettings.PaperSizes[i].RawKind == (int)System.Drawing.Printing.PaperKind.A4)
                        {
                            NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = NongstA4print;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "3Inch")
                {
                    printer.SetDefaultPrinter(salesprinter);
                    // The 3Inch and 4Inch documents get no paper size or orientation set here.
                    printPreviewDialog1.Document = printDocument3;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "4Inch")
                {
                    printer.SetDefaultPrinter(salesprinter);
                    printPreviewDialog1.Document = print4inch;
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    printer.SetDefaultPrinter(salesprinter);
                    A4Print.DefaultPageSettings.Landscape = false;
                    for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)System.Drawing.Printing.PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = A4Print;
                    printPreviewDialog1.ShowDialog();
                }
            }
            else
            {
                // Taxed bills also offer an A5 layout, which bills without tax do not have.
                if (printstatus == "3Inch")
                {
                    printer.SetDefaultPrinter(salesprinter);
                    printPreviewDialog1.Document = printDocument3;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "4Inch")
                {
                    printer.SetDefaultPrinter(salesprinter);
                    printPreviewDialog1.Document = print4inch;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "A5")
                {
                    printer.SetDefaultPrinter(salesprinter);
                    A5Print.DefaultPageSettings.Landscape = false;
                    // Works like the A4 search, but matches A5 paper.
                    for (int i = 0; i < A5Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A5Print.PrinterSettings.PaperSizes[i].RawKind == (int)System.Drawing.Printing.PaperKind.A5)
                        {
                            A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = A5Print;
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    // Any other printstatus, empty included, uses the A4 layout.
                    printer.SetDefaultPrinter(salesprinter);
                    A4Print.DefaultPageSettings.Landscape = false;
                    for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)System.Drawing.Printing.PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = A4Print;
                    printPreviewDialog1.ShowDialog();
                }
            }
        }
    }
}
