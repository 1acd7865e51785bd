using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    partial class PurchaseEdit
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void ProductName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            hsn0();
            Gender();
            Category();
            this.Category_Combo.Text = null;
            this.Quantity_txt.Text = "";
            this.PerAmount_txt.Text = "";
            this.Amount_txt.Text = "";
            this.SalesAmount_txt.Text = "";
            if (dataGridView2.DataSource != null)
            {
                this.dataGridView2.DataSource = null;
            }
        }

        private void label17_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your peramount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.PerAmount_txt.Focus();
            }
        }

        private void Quantity_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your Quantity...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Quantity_txt.Focus();
            }
        }

        private void DisPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount percentage...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DisPerc_txt.Focus();
            }
        }

        private void Discount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Discount_txt.Focus();
            }
        }

        private void Vat_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your GST percentage...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Vat_txt.Focus();
            }
        }

        private void RounOff_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your roundoff amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.RounOff_txt.Focus();
            }
        }

        private void Vat_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                    if (this.Vat_txt.Text != "")
                    {
                        decimal discount;
                        if (this.Discount_txt.Text == "")
                        {
                            discount = 0;
                        }
                        else
                        {
                            discount = Convert.ToDecimal(this.Discount_txt.Text);
                        }
                        if (GstMethod_txt.Text == "Including")
                        {
                            decimal amount = Convert.ToDecimal(this.TotalAmount_txt.Text) - discount;
                            this.Total_txt.Text = amount.ToString("0.00");
                            this.FinalAmount_txt.Text = amount.ToString("0.00");
                            decimal gm = Convert.ToDecimal(amount) * Convert.ToDecimal(this.Vat_txt.Text);
                            decimal rl1 = gm / (100 + Convert.ToDecimal(this.Vat_txt.Text));
                            decimal wr = amount - rl1;
                            this.Taxable_txt.Text = wr.ToString("0.00");
                            this.Vaatamt_txt.Text = rl1.ToString("0.00");
                        }
                        else if (GstMethod_txt.Text == "Excluding")
                        {
                            decimal rs = Convert.ToDecimal(this.TotalAmount_txt.Text) - discount;
                            decimal gm = Convert.ToDecimal(rs) * Convert.ToDecimal(this.Vat_txt.Text);
                            decimal rl = gm / 100;
                            decimal wr = rs + rl;
                            this.FinalAmount_txt.Text = wr.ToString("0.00");
                            this.Total_txt.Text = wr.ToString("0.00");
                            this.Taxable_txt.Text = rs.ToString("0.00");
                            this.Vaatamt_txt.Text = rl.ToString("0.00");
                        }
                        if (GstMethod_txt.Text == "NonGst")
                        {
                            decimal mm = Convert.ToDecimal(this.TotalAmount_txt.Text) - discount;
                            this.FinalAmount_txt.Text = mm.ToString("0.00");
                            this.Total_txt.Text = mm.ToString("0.00");
                            decimal gm = Convert.ToDecimal(mm) * Convert.ToDecimal(this.Vat_txt.Text);
                            decimal rl1 = gm / (100 + Convert.ToDecimal(this.Vat_txt.Text));
                            this.Taxable_txt.Text = mm.ToString("0.00");
                            this.Vaatamt_txt.Text = rl1.ToString("0.00");
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void DisPerc_txt_TextChanged(object sender, EventArgs e)
        {
            Vat_txt_SelectedIndexChanged(sender, e);
        }

        private void Brand_combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ProductName_combo.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.DisPerc_txt.Focus();
            }
        }

        private void Name_txt_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Category_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Quantity_txt.Text = "";
            this.PerAmount_txt.Text = "";
            this.Amount_txt.Text = "";
            this.SalesAmount_txt.Text = "";
            if (dataGridView2.DataSource != null)
            {
                this.dataGridView2.DataSource = null;
            }

        }

        private void PerAmount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.PerAmount_txt.Text != "" && Category_Combo.Text != "")
                    {
                        this.panel5.Visible = true;
                        dataGridView2.Rows.Clear();
                        foreach (DataGridViewBand band in dataGridView2.Columns)
                        {
                            band.ReadOnly = true;
                            dataGridView2.Columns[4].ReadOnly = false;
                            dataGridView2.Columns[5].ReadOnly = false;
                            dataGridView2.Columns[7].ReadOnly = false;
                            dataGridView2.Columns[6].ReadOnly = false;
                        }
                        string sq1 = "select * from ProductType_tbl where cat=@cat and prodname=@prodname ORDER BY id";
                        SqlCommand cmd1 = new SqlCommand(sq1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@cat", Category_Combo.Text);
                        cmd1.Parameters.AddWithValue("@prodname", ProductName_combo.Text);
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        while (dr1.Read())
                        {

                            int n1 = dataGridView2.Rows.Add();
                            dataGridView2.Rows[n1].Cells["tblPurAmount"].Value = this.PerAmount_txt.Text;
                            dataGridView2.Rows[n1].Cells["tblProduct"].Value = this.ProductName_combo.Text;
                            dataGridView2.Rows[n1].Cells["TblCat"].Value = this.Category_Combo.Text;
                            dataGridView2.Rows[n1].Cells["tblType"].Value = dr1["Type"].ToString();
                            dataGridView2.Rows[n1].Cells["name"].Value = this.Name_txt.Text;
                            dataGridView2.Rows[n1].Cells["tblbrand"].Value = this.Brand_combo.Text;
                        }
                        try
                        {
                            DataGridViewCell Quantity_txt = dataGridView2.Rows[0].Cells[4];
                            dataGridView2.CurrentCell = Quantity_txt;
                            dataGridView2.BeginEdit(true);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Kindly check your purchase amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.PerAmount_txt.Focus();

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void panel9_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    if (dr.Cells[0].Selected)
                    {
                        getsno = dr.Cells[6].Value.ToString();
                        getidres = dr.Cells[7].Value.ToString();
                        pname = dr.Cells[0].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dataGridView2.Rows)
                {
                    if (dr.Cells[0].Selected)
                    {
                        if (dr.Cells[11].Value == null)
                        {
                            barcode = "0";
                        }
                        else
                        {
                            barcode = dr.Cells[11].Value.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SingleDelete_btn_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Do you wish to Delete the selected Item?", "Question..??", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                if (string.IsNullOrEmpty(barcode) || dataGridView2.Rows.Count == 0)
                {
                    MessageBox.Show("Kindly select gridcells to delete...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        foreach (DataGridViewRow item in this.dataGridView2.SelectedRows)
                        {
                            barcode = item.Cells[11].Value == null ? "0" : item.Cells[11].Value.ToString();
                            string GetPurId = "select * from SalesDetails_tbl where prodno=@prodno";
                            SqlCommand cmdIdget1 = new SqlCommand(GetPurId, DataBase.con);
                            cmdIdget1.Parameters.AddWithValue("@prodno", barcode);
                            SqlDataReader drIs1 = cmdIdget1.ExecuteReader();
                            if (drIs1.Read())
                            {
                                MessageBox.Show("Can't delete this barcode..This barcode product has been sold..!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                if (barcode != "null")
                                {
                                    string db1 = "Update  StockMng_tbl set  deletedstatus='Deleted' where  prodid=@prodid";
                                    SqlCommand cmd = new SqlCommand(db1, DataBase.con);
                                    cmd.Parameters.AddWithValue("@prodid", barcode);
                                    cmd.ExecuteNonQuery();
                                    string log = "insert into LogReport_tbl values(@user,@date,@action)";
                                    SqlCommand cmdlog = new SqlCommand(log, DataBase.con);
                                    cmdlog.Parameters.AddWithValue("@user", this.label20.Text);
                                    cmdlog.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                    cmdlog.Parameters.AddWithValue("@action", "PurchaseBill:" + this.SerialNo_txt.Text + "_Deleted");
                                    cmdlog.ExecuteNonQuery();
                                    this.dataGridView2.Rows.RemoveAt(item.Index);
                                    MessageBox.Show("Successfully deleted..!!", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    getidres = "";
                                }
                                else
                                {
                                    this.dataGridView1.Rows.RemoveAt(item.Index);
                                    MessageBox.Show("Successfully deleted..!!", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {

        }

        private void Name_txt_KeyDown(object sender, KeyEventArgs e)
        {
            Name_txt.DroppedDown = false;
            if (e.KeyCode == Keys.Return)
            {
                if (this.Name_txt.Text == "")
                {
                    MessageBox.Show("Kindly check your product name...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    this.PerAmount_txt.Focus();
                }
                string tex = Name_txt.Text;
                string[] a = { ",", "/", "!", "@", "#", "$", "%", "^", "&", "*", "'", "\"", ";", "_", "(", ")", ":", "|", "[", "]" };
                for (int i = 0; i < a.Length; i++)
                {
                    if (tex.Contains(a[i]))
                    {
                        tex = tex.Replace(a[i], "");
                    }
                }
                Name_txt.Text = tex;
            }
        }

        private void EditGst_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void GstMethod1_txt_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Category_Combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Name_txt.Focus();
            }
        }
    }
}
