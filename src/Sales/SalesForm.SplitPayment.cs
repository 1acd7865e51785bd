/*
 * Handles two parts of the sales form: picking a product from a grid and splitting a bill's
 * payment across several pay methods. Pressing Enter on the product grid looks up that product's
 * stock row through DataBase.con, fills the item fields and stores some values in form fields
 * (strid, cat, Size1, mrpamount, gettot). It then runs the quantity, discount and add handlers in
 * turn. Choosing "Other" as pay type opens a panel seeded with the serial number and final amount.
 * The add and remove buttons then edit a grid of method and amount rows, and each recomputes
 * BillTotal_txt and PaidAmount_txt from whatever rows remain.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        private void PayType_combo_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Any pay type other than "Other" hides the split panel; rows already in the split
            // grid are left in place.
            if(PayType_combo.Text=="Other")
            {
                Panel2.Visible = true;
                guna2TextBox1.Text = SerialNo_txt.Text;
                // BillAmount_txt is the cap that the add button checks each new split against.
                BillAmount_txt.Text = FinalAmount_txt.Text;
                guna2ComboBox1.Focus();
            }

            else
            {
                Panel2.Visible = false;
            }
        }
        private void guna2GradientButton4_Click(object sender, System.EventArgs e)
        {

            // This hides the product picker panel, which the Enter handler below also hides after
            // adding an item.
            Panel9.Visible = false;
          

        }

        private void guna2DataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData==Keys.Return)
            {

                foreach (DataGridViewRow row in guna2DataGridView1.SelectedRows)
                {
                    // A selected row is acted on only when its first cell is the selected one,
                    // because that cell holds the product id used for the lookup.
                    if (row.Cells[0].Selected == true)
                    {
                        string Name;
                        Name = row.Cells[0].Value.ToString();



                        String str1 = "select * from StockMng_tbl where prodid = @prodid";
                        SqlCommand cmd1 = new SqlCommand(str1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@prodid", Name);
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        // If no stock row matches, nothing is filled in and the picker stays open.
                        if (dr1.Read())

                        {
                            String gg = dr1["curstock"].ToString();
                            decimal curstock = Convert.ToDecimal(gg);
                           
                            Id_txt.Text = dr1["prodid"].ToString();
                            // These values go into form fields as well as text boxes, so other
                            // handlers on this form can use them.
                            strid= dr1["prodid"].ToString();

                            Product_txt.Text = dr1["prodname"].ToString();
                            Hsn_txt.Text = dr1["hsn"].ToString();
                            brand_combo.Text = dr1["brand"].ToString();
                            cat = dr1["cat"].ToString();
                            Size1 = dr1["type"].ToString();
                            Gender_txt.Text = dr1["gender"].ToString();
                           
                            label23.Text= dr1["curstock"].ToString();
                            Vat_txt.Text = dr1["vat"].ToString();
                            mrpamount = dr1["mrpamount"].ToString();
                            // The price column depends on the sales type; if it is neither
                            // "Wholesale" nor "Retail", Price_txt and gettot keep their earlier
                            // values.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                Price_txt.Text = dr1["wsalesamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);
                            }

                            if (Salestype_txt.Text == "Retail")
                            {
                                Price_txt.Text = dr1["saleamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);
                            }
                            
                            Quantity_txt.Focus();
                            // The same Return key event is passed to the quantity, discount
                            // percent and discount amount handlers in this order, then the add
                            // handler runs and the picker closes.
                            Quantity_txt_KeyDown(sender, e);
                            DisPerc_txt_KeyDown(sender, e);
                            DisAmt_txt_KeyDown(sender, e);

                            Add_btn_Click(sender, e);
                            Panel9.Visible = false;
                        }
                    }
                    

                }



            }
        }

      

        private void Product_txt_TextChanged(object sender, System.EventArgs e)
        {
         
        }

        private void guna2TextBox1_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void guna2GradientButton2_Click(object sender, System.EventArgs e)
        {
            // Both a pay method and an amount are needed before anything is added.
            if (guna2ComboBox1.Text != "" && guna2TextBox2.Text != "")
            {
                // An empty total is treated as 0 so the conversion below has a number to parse.
                if (BillTotal_txt.Text == "")
                {
                    BillTotal_txt.Text = "0";
                }
                // otot is a trial total that includes the new amount and is tested against the
                // bill amount before a row is added. Example: bill 500, rows so far 300, new 150
                // gives 450, so the row is added; a new 250 gives 550, so it is rejected.
                decimal otot = Convert.ToDecimal(BillTotal_txt.Text) + Convert.ToDecimal(guna2TextBox2.Text);
                BillTotal_txt.Text = otot.ToString("0.00");

                decimal ototc = Convert.ToDecimal(BillAmount_txt.Text);
                if (ototc >= otot)
                {

                    int n = guna2DataGridView2.Rows.Add();
                    guna2DataGridView2.Rows[n].Cells[0].Value = guna2ComboBox1.Text;

                    guna2DataGridView2.Rows[n].Cells[1].Value = guna2TextBox2.Text;



                    decimal decgettot;
                    decgettot = 0;



                    // The total is rebuilt from every row's amount cell instead of taken from
                    // otot, so it always matches the grid.
                    for (int i = 0; i < guna2DataGridView2.Rows.Count; ++i)
                    {
                        decgettot += Convert.ToDecimal(guna2DataGridView2.Rows[i].Cells[1].Value);
                    }
                    string ntot;
                    ntot = decgettot.ToString();
                    decimal nt = Convert.ToDecimal(ntot);

                    BillTotal_txt.Text = nt.ToString("0.00");
                    PaidAmount_txt.Text = nt.ToString("0.00");
                    // The inputs are cleared and focus goes back to the method box, ready for the
                    // next split.
                    guna2ComboBox1.Text = "";
                    guna2TextBox2.Text = "";

                    guna2ComboBox1.Focus();
                }
                else
                {
                    // On rejection, the total is recomputed from the existing rows, which replaces
                    // the trial total already written to BillTotal_txt with the previous sum (300
                    // in the example above).
                    decimal decgettot;
                    decgettot = 0;



                    for (int i = 0; i < guna2DataGridView2.Rows.Count; ++i)
                    {
                        decgettot += Convert.ToDecimal(guna2DataGridView2.Rows[i].Cells[1].Value);
                    }
                    string ntot;
                    ntot = decgettot.ToString();
                    decimal nt = Convert.ToDecimal(ntot);

                    BillTotal_txt.Text = nt.ToString("0.00");
                    PaidAmount_txt.Text = nt.ToString("0.00");
                    MessageBox.Show("Kindly check your informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Kindly check your informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);


                guna2ComboBox1.Focus();
            }
        }

        private void guna2GradientButton1_Click_1(object sender, System.EventArgs e)
        {
            if (guna2DataGridView2.SelectedRows.Count==0)
            {
                MessageBox.Show("Please Follow Proper Method");
            }

            else
            {
                // Each selected row is removed by its index.
                foreach (DataGridViewRow row in guna2DataGridView2.SelectedRows)
                {


                    int rowIndex = row.Index;
                    this.guna2DataGridView2.Rows.RemoveAt(row.Index);


                }
                decimal decgettot;
                decgettot = 0;
                // After removal, both totals are rebuilt from the rows that remain, and they read
                // 0.00 when the grid is empty.
                for (int i = 0; i < guna2DataGridView2.Rows.Count; ++i)
                {
                    decgettot += Convert.ToDecimal(guna2DataGridView2.Rows[i].Cells[1].Value);
                }
                string ntot;
                ntot = decgettot.ToString();
                decimal nt = Convert.ToDecimal(ntot);

                BillTotal_txt.Text = nt.ToString("0.00");
                PaidAmount_txt.Text = nt.ToString("0.00");
            }
            
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void guna2ComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the method box moves focus to the amount box.
            if(e.KeyData==Keys.Return)
            {
                guna2TextBox2.Focus();
            }
        }

        private void guna2TextBox2_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter in the amount box moves focus to the add button, so the split entry can be
            // done from the keyboard.
            if (e.KeyData == Keys.Return)
            {
                guna2GradientButton2.Focus();
            }
        }

        private void Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void guna2GradientButton3_Click(object sender, System.EventArgs e)
        {

        }

        private void label54_Click(object sender, System.EventArgs e)
        {

        }

        private void FinalAmount_txt_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void guna2TextBox2_TextChanged(object sender, System.EventArgs e)
        {

        }
    }
}
