/*
 * Drives line entry and settlement on the SalesDelete form: choosing a product from a stock grid,
 * working out each line's discount and GST split, filtering numeric keystrokes, and checking the
 * payment before update() is called. Pressing Enter in the stock grid fills the product fields and
 * then runs the quantity, discount-percent and discount-amount Enter handlers and Add_btn_Click in
 * that order, so one keystroke prices and adds a line. Both discount handlers branch on the
 * gstmethod field and write the same set of result boxes: DisAmt, Amount, Finalamt, Taxable,
 * Cgstamt and Sgstamt. Every query here runs on the shared DataBase.con connection.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using QRCoder;
using System.Net.Mail;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using DataTable = System.Data.DataTable;
using Guna.UI2.WinForms;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        /// <summary>
        /// Checks the payment against the final total before calling update(). With an
        /// underpayment, Cash is refused, Other needs the bill to match the Other total, and any
        /// other type goes ahead. With full or over payment, only Other is checked further.
        /// </summary>
        private void Update_btn_Click(object sender, EventArgs e)
        {
            // Blank boxes are set to "0" first because Convert.ToDecimal throws a FormatException
            // on an empty string.
            if(TotFinal_txt.Text=="")
            {
                TotFinal_txt.Text = "0";
            }
            if (PaidAmount_txt.Text == "")
            {
                PaidAmount_txt.Text = "0";
            }
            if (RountOf_txt.Text == "")
            {
                RountOf_txt.Text = "0";
            }
            decimal tot1 = Convert.ToDecimal(TotFinal_txt.Text);
            decimal paid1= Convert.ToDecimal(PaidAmount_txt.Text);
            // Example: a total of 500 with 300 paid is an underpayment, so Cash is refused but a
            // type such as card or credit is let through.
            if (paid1 < tot1)
            {
                if (PayType_combo.Text == "Cash")
                {
                    MessageBox.Show("Kindly check your payment type or paid amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    PayType_combo.Focus();
                }
                else
                {
                    string q = PayType_combo.Text;
                    if (q == "Other")
                    {
                        // The two amounts are compared as text, not as numbers, so "100" and
                        // "100.00" count as different and the update is refused.
                        if (BillAmount_txt.Text == OtherTotalAmount_txt.Text)
                        {
                            update();
                        }
                        else
                        {
                            MessageBox.Show("Kindly Check Your paid amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        update();
                    }
                }
                
            }
            else
            {
                // Paid covers the total here, so the payment type only matters when it is Other.
                string q = PayType_combo.Text;
                if (q == "Other")
                {
                    if (BillAmount_txt.Text == OtherTotalAmount_txt.Text)
                    {
                        update();
                    }
                    else
                    {
                        MessageBox.Show("Kindly Check Your Bill amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    update();
                }
            }
        }
       

        /// <summary>
        /// Enter checks the employee id against Employee_tbl before focus moves on to the product
        /// id box. F2 jumps straight to the discount box. Any exception, including one from the
        /// database, is shown in a message box.
        /// </summary>
        private void Employeeid_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A blank id is stored as "0" and accepted without a lookup.
                    if (Employeeid_txt.Text == "")
                    {
                        Employeeid_txt.Text = "0";
                        Id_txt.Focus();
                    }
                    else
                    {
                        string sql4 = "select * from Employee_tbl where employeeid=@employeeid";
                        SqlCommand cmd4 = new SqlCommand(sql4, DataBase.con);
                        cmd4.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                        SqlDataReader dr4 = cmd4.ExecuteReader();
                        // Only whether a row exists matters here; on a match focus moves to
                        // Id_txt.
                        if (dr4.Read())
                        {
                            string ss = dr4["name"].ToString();
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly enter proper employee id..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // An unknown id is cleared and focus stays in the box, so the user
                            // must enter a valid id or leave it blank.
                            Employeeid_txt.Text = "";
                            Employeeid_txt.Focus();
                        }
                    }
                    
                }
                if (e.KeyCode == Keys.F2)
                {
                    Discount_txt.Focus();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Enter turns the discount percent into a discount amount and recomputes the line for the
        /// current gstmethod. A blank percent is set to "0" and focus moves to the discount-amount
        /// box, so the amount path can run instead.
        /// </summary>
        private void DisPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (DisPerc_txt.Text != "")
                    {
                        if (Discount_txt.Text == "")
                        {
                            Discount_txt.Text = "0";
                        }
                        // Including: the price already contains GST. For example, price 100, qty
                        // 2, 10% and vat 18 give a discount of 20.00 and a line of 180. Tax is
                        // 180*18/118 = 27.46, so taxable is 152.54 and CGST and SGST are 13.73
                        // each.
                        if (gstmethod == "Including")
                        {
                            //Gross amount with discount value 
                            decimal include = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                            // Here and in the other branches the discount is
                            // price*qty*percent/100, worked on the full gross before any rounding.
                            decimal division = include / 100;
                            decimal percentage = division;
                            decimal a3 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - percentage;
                            DisAmt_txt.Text = percentage.ToString("0.00");
                            Amount_txt.Text = Convert.ToString(a3);
                            Finalamt_txt.Text = Convert.ToString(a3);
                            //Without gross amount value, gst mode calculation
                            decimal gst4 = Convert.ToDecimal(a3) * Convert.ToDecimal(Vat_txt.Text);
                            decimal with = gst4 / (100 + Convert.ToDecimal(Vat_txt.Text));
                            decimal with1 = a3 - with;
                            // The tax is split evenly into the CGST and SGST halves.
                            decimal wthwtgst = Convert.ToDecimal(with) / 2;
                            decimal wthwtgst1 = Convert.ToDecimal(with) / 2;
                            Cgstamt_txt.Text = wthwtgst.ToString("0.00");
                            Sgstamt_txt.Text = wthwtgst1.ToString("0.00");
                            Taxable_txt.Text = with1.ToString("0.00");
                        }
                        else if (gstmethod == "Excluding")
                        {
                            //Gross amount with discount value
                            decimal include = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal percentage = include / 100;
                            decimal a3 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - percentage;
                            DisAmt_txt.Text = percentage.ToString("0.00");
                            //Without gross discount amount mode of gst calculation
                            decimal gst4 = Convert.ToDecimal(a3) * Convert.ToDecimal(Vat_txt.Text);
                            decimal gst5 = gst4 / 100;
                            decimal a4 = a3 + gst5;
                            decimal wthwtgst = Convert.ToDecimal(gst5) / 2;
                            decimal wthwtgst1 = Convert.ToDecimal(gst5) / 2;
                            Cgstamt_txt.Text = wthwtgst.ToString("0.00");
                            Sgstamt_txt.Text = wthwtgst1.ToString("0.00");
                            Finalamt_txt.Text = a4.ToString("0.00");
                            Taxable_txt.Text = a3.ToString("0.00");
                            Amount_txt.Text = a4.ToString("0.00");
                        }
                        else
                        {
                            //gross amount without discount value
                            decimal include = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal percentage = include / 100;
                            decimal a3 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - percentage;
                            DisAmt_txt.Text = percentage.ToString("0.00");
                            Amount_txt.Text = Convert.ToString(a3);
                            Finalamt_txt.Text = Convert.ToString(a3);
                            //Our amount without gst
                            Cgstamt_txt.Text = "0.00";
                            Sgstamt_txt.Text = "0.00";
                            // In this branch taxable is the gross before the discount, so 100 x 2
                            // shows 200.00 even though the line amount is 180.
                            decimal with1 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                            Taxable_txt.Text = with1.ToString("0.00");
                        }
                        // Focus moves to Add so that one more Enter adds the line.
                        Add_btn.Focus();
                       
                    }
                    else
                    {
                        DisPerc_txt.Text = "0";
                        DisAmt_txt.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter turns a typed discount amount into a whole percent, then recomputes the line from
        /// that percent, so the stored discount can shift. For example, price 100, qty 3 and a
        /// discount of 25 give 25*100/300 = 8.33, shown as "8". The Including branch then
        /// recomputes floor(300*8/100) = 24, so the discount box shows 24 and the line is 276.
        /// </summary>
        private void DisAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only entries of up to five characters are processed, such as "99999" or
                    // "12.50"; longer ones get a warning and nothing is recalculated.
                    if (DisAmt_txt.Text.Length <= 5)
                    {
                        // Blank vat and quantity boxes are set to "0" so they parse; the price box
                        // has no such default.
                        if (Vat_txt.Text == "")
                        {
                            Vat_txt.Text = "0";
                        }
                        if (Quantity_txt.Text == "")
                        {
                            Quantity_txt.Text = "0";
                        }
                        decimal diamt;
                        if (DisAmt_txt.Text == "")
                        {
                            DisAmt_txt.Text = "0";
                            diamt = 0;
                        }
                        else
                        {
                            diamt = Convert.ToDecimal(DisAmt_txt.Text);
                        }

                        // This first amount is rounded with Math.Round, which rounds halves to
                        // even for decimal. It is overwritten below in every gstmethod branch.
                        decimal amt = ((Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - (diamt));
                        Amount_txt.Text = Math.Round(amt).ToString();


                        // If price times quantity is zero this division throws. The empty catch at
                        // the end then drops the error, so no boxes after this point change.
                        decimal amt1 = ((Convert.ToDecimal(diamt)) * (100)) / ((Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)));
                        // The "0" format rounds the percent to a whole number, and every branch
                        // below reads this rounded value back from the box.
                        DisPerc_txt.Text = amt1.ToString("0");
                        // Including here works like the percent handler, except the discount is
                        // floored to a whole unit and the amount and final boxes are rounded to
                        // whole numbers.
                        if (gstmethod == "Including")
                        {
                            //discount in percentage
                            decimal include = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal division = include / 100;
                            decimal percentage = Math.Floor(division);
                            decimal a3 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - percentage;
                            DisAmt_txt.Text = percentage.ToString("0");
                            Amount_txt.Text = Math.Round(a3).ToString();
                            Finalamt_txt.Text = Math.Round(a3).ToString();
                            //for gst calculationmode
                            decimal gst4 = Convert.ToDecimal(a3) * Convert.ToDecimal(Vat_txt.Text);
                            decimal with = gst4 / (100 + Convert.ToDecimal(Vat_txt.Text));
                            decimal with1 = a3 - with;
                            decimal wthwtgst = Convert.ToDecimal(with)/ 2;
                            decimal wthwtgst1 = Convert.ToDecimal(with) / 2;
                            Cgstamt_txt.Text = wthwtgst.ToString("0.00");
                            Sgstamt_txt.Text = wthwtgst1.ToString("0.00");
                            Taxable_txt.Text = with1.ToString("0.00");
                        }
                        else if (gstmethod == "Excluding")
                        {
                            // Excluding also floors the discount, then adds GST at rate/100 on top
                            // of the floored net, keeping two decimals in the result boxes.
                            decimal include = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal percentage = include / 100;
                            decimal division = Math.Floor(percentage);
                            decimal a3 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - division;
                            DisAmt_txt.Text = division.ToString("0");
                            decimal gst4 = Convert.ToDecimal(a3) * Convert.ToDecimal(Vat_txt.Text);
                            decimal gst5 = gst4 / 100;
                            decimal a4 = a3 + gst5;
                            decimal wthwtgst = Convert.ToDecimal(gst5) / 2;
                            decimal wthwtgst1 = Convert.ToDecimal(gst5) / 2;
                            Cgstamt_txt.Text = wthwtgst.ToString("0.00");
                            Sgstamt_txt.Text = wthwtgst1.ToString("0.00");
                            Finalamt_txt.Text = a4.ToString("0.00");
                            Taxable_txt.Text = a3.ToString("0.00");
                            Amount_txt.Text = a4.ToString("0.00");
                        }
                        else
                        {
                            // The no-GST branch does not floor: the discount and amount keep their
                            // decimals, and taxable is again the undiscounted gross.
                            decimal include = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal percentage = include / 100;
                            decimal a3 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - percentage;
                            DisAmt_txt.Text = percentage.ToString("0.00");
                            Amount_txt.Text = Convert.ToString(a3);
                            Finalamt_txt.Text = Convert.ToString(a3);
                            decimal with1 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                            Cgstamt_txt.Text = "0.00";
                            Sgstamt_txt.Text = "0.00";
                            Taxable_txt.Text = with1.ToString("0.00");
                        }
                        Add_btn.Focus();
                      
                    }
                    else
                    {
                        MessageBox.Show("Kindly Follow Proper Method", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch
            {
            }
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Like the key filters below, this lets through only digits, backspace (8), Enter (13) and
        /// '.'. Any other key is marked handled so it never reaches the box, and a warning names
        /// the field.
        /// </summary>
        private void Price_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char p = e.KeyChar;
            if (!char.IsDigit(p) && p != 8 && p != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your unitprice..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Price_txt.Focus();
            }
        }

        private void Quantity_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char p = e.KeyChar;
            if (!char.IsDigit(p) && p != 8 && p != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your qty..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Quantity_txt.Focus();
            }
        }

        private void DisPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char p = e.KeyChar;
            if (!char.IsDigit(p) && p != 8 && p != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount %..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisPerc_txt.Focus();
            }
        }

        private void DisAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char p = e.KeyChar;
            if (!char.IsDigit(p) && p != 8 && p != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisAmt_txt.Focus();
            }
        }

        private void Discount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char p = e.KeyChar;
            if (!char.IsDigit(p) && p != 8 && p != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Discount_txt.Focus();
            }
        }

        private void PaidAmount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char p = e.KeyChar;
            if (!char.IsDigit(p) && p != 8 && p != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your paid amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PaidAmount_txt.Focus();
            }
        }

        /// <summary>
        /// The form opens with the cursor in the bill number box.
        /// </summary>
        private void SalesDelete_Load(object sender, EventArgs e)
        {
            BillNo_txt.Focus();
        }

        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only when a product name is chosen and no product id is loaded yet, which avoids
        /// reopening the picker when the grid handler writes Product_txt.
        /// </summary>
        private void Product_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Product_txt.Text != "")
            {
                if (Id_txt.Text == "")
                {
                    string sql = "select * from ProductName_tbl where prodname=@prodname";
                    SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                    cmd.Parameters.AddWithValue("@prodname", Product_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    // Continues only if the name exists in ProductName_tbl; that first read is
                    // used just as an existence check.
                    if (dr.Read())
                    {
                        Panel9.Visible = true;
                        guna2DataGridView1.Focus();
                        string sql1 = "select * from StockMng_tbl where prodname =@prodname order by id desc";
                        SqlCommand cmd1 = new SqlCommand(sql1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@prodname", Product_txt.Text);
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        // The grid is filled only if at least one stock row exists for the name.
                        if (dr1.Read())
                        {
                            // The grid lists only stock with nonzero current stock that is not
                            // marked Deleted, lowest stock first. The aliases fix the column order
                            // that the grid handler and the index 5 below rely on.
                            string str = "select prodid as  Prodid,prodname as Prodname,cat as Cat,type as Type,saleamount as Saleamount,mrpamount as MRPamount,curstock as Curstock,wsalesamount as Wsalesamount from StockMng_tbl where  prodname =@prodname and curstock!= 0 and deletedstatus!='Deleted' order by curstock asc ";
                            SqlDataAdapter adapt = new SqlDataAdapter(str, DataBase.con);
                            adapt.SelectCommand.Parameters.AddWithValue("@prodname", Product_txt.Text);
                            DataTable dt = new DataTable();
                            adapt.Fill(dt);
                            guna2DataGridView1.DataSource = dt;
                            guna2DataGridView1.Columns["Prodname"].Width = 140;
                            // Column 5 is MRPamount in the select order above; it stays hidden
                            // unless mrpstatus is the text "True".
                            guna2DataGridView1.Columns[5].Visible = false;
                            if(mrpstatus=="True")
                            {
                                guna2DataGridView1.Columns[5].Visible = true;
                            }
                            else
                            {
                                guna2DataGridView1.Columns[5].Visible = false;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Enter (with no modifier keys, since KeyData is compared) loads the chosen stock row into
        /// the line fields and runs the entry steps in order.
        /// </summary>
        private void guna2DataGridView1_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyData == Keys.Return)
            {
                foreach (DataGridViewRow dr in guna2DataGridView1.SelectedRows)
                {
                    // Cell 0 is Prodid in the grid query, so a row is taken only if its id cell is
                    // part of the selection.
                    if (dr.Cells[0].Selected)
                    {
                        string r = dr.Cells[0].Value.ToString();
                        string sql1 = "select * from StockMng_tbl where prodid =@prodid ";
                        SqlCommand cmd1 = new SqlCommand(sql1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@prodid", r);
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        if (dr1.Read())
                        {
                            string cc = dr1["curstock"].ToString();
                            decimal curstck = Convert.ToDecimal(cc);
                            // Besides the visible boxes, the row fills the strid, cat, Size1 and
                            // mrpamount fields used elsewhere on the form.
                            Id_txt.Text = dr1["prodid"].ToString();
                            strid =dr1["prodid"].ToString();
                            Product_txt.Text = dr1["prodname"].ToString();
                            Hsn_txt.Text = dr1["hsn"].ToString();
                            brand_combo.Text = dr1["brand"].ToString();
                            Vat_txt.Text = dr1["vat"].ToString();
                            cat = dr1["cat"].ToString();
                            Size1 = dr1["type"].ToString();
                            Gender_txt.Text = dr1["gender"].ToString();
                            Quantity_txt.Focus();
                            mrpamount = dr1["mrpamount"].ToString();
                            // The unit price depends on the sales type: Wholesale uses
                            // wsalesamount and Retail uses saleamount. For any other value
                            // Price_txt and gettot keep their previous values.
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
                            // The same Enter KeyEventArgs is passed on, so each handler takes its
                            // Enter path. The line is priced with whatever is already in the
                            // quantity and discount boxes, then Add_btn_Click adds it.
                            Quantity_txt_KeyDown(sender,e);
                            DisPerc_txt_KeyDown( sender, e);
                            DisAmt_txt_KeyDown( sender, e);
                            Add_btn_Click(sender, e);
                            // The picker panel is hidden only after the line has been added.
                            Panel9.Visible = false;
                        }
                    }
                }
            }
        }

        private void FinalDis_txt_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
    }
}
