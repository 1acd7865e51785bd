/*
 * Handles events on the quotation entry form. The main one is the product picker: pressing Enter
 * in the grid looks up the chosen product's stock row, fills the entry fields, and sets the price
 * from the sales type. It then runs the quantity, discount and add handlers in turn and hides the
 * picker panel. Other handlers hide panels or open the printer settings window.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Hides Panel9, the same panel the grid handler hides after a product is added.
        /// </summary>
        private void guna2GradientButton4_Click(object sender, EventArgs e)
        {
            Panel9.Visible = false;
        }

        private void guna2DataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter acts, and only on rows whose first cell is itself selected.
            if (e.KeyData == Keys.Return)
            {
                foreach (DataGridViewRow r in guna2DataGridView1.SelectedRows)
                {
                    if (r.Cells[0].Selected)
                    {
                        // The first cell holds the product id, which is sent as a SQL parameter to
                        // StockMng_tbl on the shared DataBase.con connection.
                        string ab = r.Cells[0].Value.ToString();
                        string query = "select * from StockMng_tbl where prodid = @prodid ";
                        SqlCommand cmd = new SqlCommand(query, DataBase.con);
                        cmd.Parameters.AddWithValue("@prodid", ab);
                        SqlDataReader rd = cmd.ExecuteReader();
                        if (rd.Read())
                        {
                            string k = rd["curstock"].ToString();
                            decimal tp = Convert.ToDecimal(k);
                            Id_txt.Text = rd["prodid"].ToString();
                            strid = rd["prodid"].ToString();
                            Product_txt.Text = rd["prodname"].ToString();
                            Hsn_txt.Text = rd["hsn"].ToString();
                            brand_combo.Text = rd["brand"].ToString();
                            label23.Text = rd["curstock"].ToString();
                            Vat_txt.Text = rd["vat"].ToString();
                            Quantity_txt.Focus();
                            // If the sales type is neither "Wholesale" nor "Retail", Price_txt and
                            // gettot keep their earlier values.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                Price_txt.Text = rd["wsalesamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);
                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                Price_txt.Text = rd["saleamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);
                            }
                            Quantity_txt.Focus();
                            // The grid's Enter key args are passed on, so each handler runs as if
                            // Enter were pressed there: quantity, discount percent, discount
                            // amount, then the add button.
                            Quantity_txt_KeyDown(sender, e);
                            DisPerc_txt_KeyDown(sender, e);
                            DisAmt_txt_KeyDown(sender, e);
                            Add1_btn_Click(sender, e);
                            Panel9.Visible = false;
                        }
                    }
                }
            }
        }

        private void guna2GradientButton5_Click(object sender, EventArgs e)
        {
            guna2CustomGradientPanel2.Visible = false;
        }

        /// <summary>
        /// Each click opens a new, non-modal printer settings window.
        /// </summary>
        private void PrintDetails_btn_Click(object sender, EventArgs e)
        {
            var P = new Setting.PrinterSetting();
            P.Show();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void PayType_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
