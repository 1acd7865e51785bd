/*
 * Handles keyboard product entry, product picking and the bill discount and tax maths for the
 * credit note form. Pressing Return in Id_txt reads the stock row for the typed code and fills the
 * entry fields. For items not sold by the meter, it then runs the quantity, discount and add
 * handlers in turn, so the line goes straight into dataGridView1. DiscountAmt turns the bill
 * discount into a percentage, groups dataGridView1 rows by tax rate, takes discount and redeem
 * shares off each group and splits the tax into two equal halves shown as SGST and CGST. The
 * gstmethod text decides throughout whether row amounts already include tax ('Including') or have
 * it added on top, and every query runs on the shared DataBase.con.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Guna.UI2.WinForms;


namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {

        /// <summary>
        /// Acts as the keyboard hub of the entry box: function keys move focus, Escape clears the
        /// entry line and Return looks up the typed code. F1, F3 and F4 are matched on KeyCode, so
        /// they still fire with Shift, Ctrl or Alt held. F2, Escape and Return are matched on
        /// KeyData, so they fire only when pressed alone. The checks are separate ifs rather than
        /// else-ifs, so every key is tested against each branch.
        /// </summary>
        private void Id_txt_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F1)
            {

                Discount_txt.Focus();
            }

            if (e.KeyData == Keys.F2)
            {

                FinalDis_txt.Focus();
            }
            if (e.KeyCode == Keys.F3)
            {

                PaidAmount_txt.Focus();
            }
            // Only the five entry fields are cleared; grid rows, totals and other filled fields
            // such as Hsn_txt, Vat_txt and Gender_txt keep their values.
            if (e.KeyData == Keys.Escape)
            {
                Id_txt.Text = "";
                Product_txt.Text = "";
                Price_txt.Text = "";
                Quantity_txt.Text = "";
                Amount_txt.Text = "";
            }
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    // An empty code only shows a warning, and nothing is read from the database.
                    if (Id_txt.Text == "")
                    {
                        MessageBox.Show("Kinldy Enter Product Id...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {


                        // The code is kept in the form-level strid rather than a local.
                        strid = Id_txt.Text;



                        string Hsn = "";
                        // Rows marked 'Deleted' are skipped, and if several rows share the product
                        // id only the first one read is used.
                        string unt = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted' ";
                        SqlCommand ct = new SqlCommand(unt, DataBase.con);
                        ct.Parameters.AddWithValue("@prodid", strid);
                        SqlDataReader dt = ct.ExecuteReader();
                        if (dt.Read())
                        {
                            string curstocks = dt["curstock"].ToString();
                            // curstock is parsed before any field is filled, so a non-numeric
                            // stock value throws here and the catch below shows its message with
                            // the entry fields untouched.
                            Decimal stocks = Convert.ToDecimal(curstocks);

                            Product_txt.Text = dt["prodname"].ToString();
                            brand_combo.Text = dt["brand"].ToString();
                            cat =dt["cat"].ToString();
                            Size1 = dt["type"].ToString();
                           
                            Gender_txt.Text = dt["gender"].ToString();
                            mrpamount =dt["mrpamount"].ToString();

                            // The price comes from wsalesamount for Wholesale and from saleamount
                            // for Retail. Any other Salestype_txt text leaves Price_txt and gettot
                            // as they were. An empty price column makes Convert.ToDecimal throw,
                            // which lands in the catch below.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                Price_txt.Text = dt["wsalesamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);
                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                Price_txt.Text = dt["saleamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);
                            }
                            label23.Text = dt["curstock"].ToString();
                          
                            Vat_txt.Text = dt["vat"].ToString();
                            Hsn = dt["hsn"].ToString();
                            string msrname = "";
                            // The measure on the product name row decides whether Meter_txt can be
                            // typed in, and only 'Meter' unlocks it. If no ProductName_tbl row
                            // matches, msrname stays empty and Meter_txt keeps its current
                            // ReadOnly state.
                            string dts = "select * from ProductName_tbl where prodname=@prodname";
                            SqlCommand cmds = new SqlCommand(dts, DataBase.con);
                            cmds.Parameters.AddWithValue("@prodname", Product_txt.Text);
                            SqlDataReader da = cmds.ExecuteReader();
                            if (da.Read())
                            {
                                msrname = da["measure"].ToString();


                                if (msrname == "Meter")
                                {
                                    Meter_txt.ReadOnly = false;


                                }
                                else
                                {
                                    Meter_txt.ReadOnly = true;
                                }

                            }

                            // An empty hsn on the stock row falls back to the hsn on
                            // ProductName_tbl. If that row is missing too, Hsn_txt is left
                            // unchanged.
                            if (Hsn == "")
                            {
                                string datetimepickers1 = "select * from ProductName_tbl where prodname=@prodname";
                                SqlCommand datetimepickers = new SqlCommand(datetimepickers1, DataBase.con);
                                datetimepickers.Parameters.AddWithValue("@prodname", Product_txt.Text);
                                SqlDataReader timepickers = datetimepickers.ExecuteReader();
                                if (timepickers.Read())
                                {
                                    Hsn = timepickers["hsn"].ToString();
                                    Hsn_txt.Text = Hsn;
                                }
                            }
                            else
                            {
                                Hsn_txt.Text = dt["hsn"].ToString();
                            }
                            // BLOUSE is matched case-sensitively on the product name; it always
                            // gets a quantity of 1, with the cursor placed in Meter_txt. Other
                            // products have Quantity_txt_KeyDown run with this same Return event,
                            // as if Return had been pressed in the quantity box.
                            if (Product_txt.Text == "BLOUSE")
                            {
                                Meter_txt.Focus();
                                Quantity_txt.Text = "1";
                            }
                            else
                            {
                                Quantity_txt.Focus();
                                Quantity_txt_KeyDown(sender, e);

                            }
                            // Meter-measured items stop here with the cursor in Meter_txt, waiting
                            // for a length. Every other item has the discount-percent,
                            // discount-amount and add handlers run in that order with the same
                            // event, so one Return adds the line to the bill. A BLOUSE whose
                            // measure is not Meter also goes this way, with quantity 1.
                            if (msrname == "Meter")
                            {
                                Meter_txt.Focus();
                            }
                            else
                            {
                                DisPerc_txt_KeyDown(sender, e);
                                DisAmt_txt_KeyDown(sender, e);
                                Add_btn_Click(sender, e);
                            }
                        }
                        else
                        {
                            // An unknown code shows a warning and empties Id_txt, so the next code
                            // can be typed fresh.
                            MessageBox.Show("Kindly check your barcode...This barcode is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Id_txt.Text = "";
                        }
                    }
                }

                catch (Exception ex)
                {
                    // Any exception in the lookup, such as a failed number parse or a database
                    // error, only shows its message. Fields filled before the failure keep their
                    // new values.
                    MessageBox.Show(ex.Message);
                }
            }
            if (e.KeyCode==Keys.F4)
            {
                // F4 saves by passing this sender and key event straight to Save_btn_Click.
                Save_btn_Click(sender, e);
            }
        }

        /// <summary>
        /// Left empty; the button has no effect.
        /// </summary>
        private void Refresh_btn_Click(object sender, EventArgs e)
        {

        }

        private void Product_txt_KeyDown_1(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Runs a product-name search, but only when no code was typed in Id_txt. A name that has a
        /// ProductName_tbl row and at least one StockMng_tbl row opens Panel9, with a grid of that
        /// product's stock lines to pick from. A name not found in ProductName_tbl does nothing
        /// beyond clearing the grid.
        /// </summary>
        private void Product_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Product_txt.Text != "")
            {


                if (Id_txt.Text == "")
                {
                    guna2DataGridView1.DataSource = null;


                    string getprod1 = "select * from ProductName_tbl where prodname=@prodname";
                    SqlCommand getprod = new SqlCommand(getprod1, DataBase.con);
                    getprod.Parameters.AddWithValue("@prodname", Product_txt.Text);
                    SqlDataReader getdprod = getprod.ExecuteReader();
                    if (getdprod.Read())
                    {

                        // This existence check has no deletedstatus filter. A product whose stock
                        // rows are all marked 'Deleted' still opens Panel9, but the grid filled
                        // below is empty.
                        string getid = "select * from StockMng_tbl where prodname =@prodname order by id desc";
                        SqlCommand getids = new SqlCommand(getid, DataBase.con);
                        getids.Parameters.AddWithValue("@prodname", Product_txt.Text);
                        SqlDataReader getdid = getids.ExecuteReader();
                        if (getdid.Read())
                        {
                            Panel9.Visible = true;
                            guna2DataGridView1.Focus();
                            // Rows are listed with the lowest curstock first. The aliases set the
                            // column names, and the select order fixes the column indexes used
                            // below.
                            string getval = "select prodid as  Prodid,prodname as Prodname,cat as Cat,type as Type,saleamount as Saleamount,mrpamount as MRPamount,curstock as Curstock,wsalesamount as Wsalesamount from StockMng_tbl where  prodname =@prodname and deletedstatus!='Deleted' order by curstock asc ";
                            SqlDataAdapter getvalue = new SqlDataAdapter(getval, DataBase.con);
                            getvalue.SelectCommand.Parameters.AddWithValue("@prodname", Product_txt.Text);
                            DataTable getvaluetable = new DataTable();
                            getvalue.Fill(getvaluetable);
                            guna2DataGridView1.DataSource = getvaluetable;
                            guna2DataGridView1.Columns["Prodname"].Width = 140;
                            // Index 5 is MRPamount by its place in the select list. It is hidden
                            // first and shown only when mrpstatus is exactly the text 'True', so
                            // any other value, including null, leaves it hidden.
                            guna2DataGridView1.Columns[5].Visible = false;
                            if (mrpstatus == "True")
                            {
                                guna2DataGridView1.Columns[5].Visible = true;
                            }
                            else
                            {
                                guna2DataGridView1.Columns[5].Visible = false;
                            }

                        }

                        else
                        {
                            // No stock row at all hides the picker and returns the cursor to the
                            // name box.
                            Panel9.Visible = false;
                            MessageBox.Show("Stock is not available for this Product..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Product_txt.Focus();
                        }
                    }
                }
            }
        }
        private void Discount_txt_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Recomputes the bill totals after the discount or redeem amount changes. It works in
        /// three stages whose order matters. First the flat discount becomes the percentage in
        /// FinalDis_txt. Then each tax-rate group's total is cut by that percentage and by its
        /// redeem share. Finally the remaining amount is taxed. Later stages re-read text boxes
        /// written by earlier ones, so they work with the rounded two-decimal values.
        /// </summary>
        private void DiscountAmt()
        {
            // Empty discount and redeem boxes become "0" so the Convert.ToDecimal calls below
            // don't fail on empty text. Other non-numeric text still throws, and nothing in this
            // method catches it.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0";
            }
            if (RedeemDis_txt.Text == "")
            {
                RedeemDis_txt.Text = "0";
            }
            // With tax included, the base is the sum of the 'amount' cells; otherwise it is
            // Tottaxable_txt. A zero base gives 0 instead of a division by zero. For example, a
            // discount of 50 on a base of 1000 gives 50 × 100 / 1000 = 5.00 percent.
            if (gstmethod == "Including")
            {
                decimal totamt;
                totamt = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    totamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                }
                string ss = totamt.ToString();
                Decimal ts = Convert.ToDecimal(ss);


                Decimal mulperc = Convert.ToDecimal(Discount_txt.Text) * 100;
                Decimal ts1 = ts == 0 ? 0 : mulperc / Convert.ToDecimal(ts);
                // The percent is stored to two decimals, and ss1 below re-reads this text, so
                // later maths uses the rounded value. A discount of 10 on 300 becomes 3.33, which
                // takes 9.99 off rather than 10.
                FinalDis_txt.Text = ts1.ToString("0.00");
            }
            else
            {
                Decimal mulper = Convert.ToDecimal(Discount_txt.Text) * 100;
                Decimal ts3 = Convert.ToDecimal(Tottaxable_txt.Text) == 0 ? 0 : mulper / Convert.ToDecimal(Tottaxable_txt.Text);
                FinalDis_txt.Text = ts3.ToString("0.00");

            }


            if (FinalDis_txt.Text == "")
            {
                FinalDis_txt.Text = "0";
            }

            Decimal ss1 = Convert.ToDecimal(FinalDis_txt.Text);
            // InclVat8 collects rows whose half rate is 0, InclVatt the 2.5 group, InclVat3 the 6
            // group, InclVat4 the 9 group and InclVat5 the 14 group. These group totals feed the
            // discount and tax steps after the two mode branches.
            decimal InclVat;
            InclVat = 0;

            decimal InclVat3; InclVat3 = 0;
            decimal InclVat4; InclVat4 = 0;
            decimal InclVat5; InclVat5 = 0;
            decimal InclVatt; InclVatt = 0;
            decimal InclVat8; InclVat8 = 0;

            decimal Exclvat2, exclvat3, exclvat4, exclvat5;

            decimal totgst;
            decimal getg2 = 0, getg3 = 0, getg4 = 0, getg5 = 0;
            string s25; string s6; string s9; string s14;
            if (gstmethod == "Including")
            {
                ///AMOUNT BASED CALCULATION TAXABLE PART


                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    // Each row goes into a bucket keyed on half its tax rate, because each half is
                    // charged at that rate. A vat of 5 becomes "2.5", 12 becomes "6", 18 becomes
                    // "9" and 28 becomes "14". The match is on the text of the decimal without
                    // trailing zeros, so a rate stored as 12.00 still gives "6"; any other half
                    // lands in the warning branch and its amount joins no bucket.
                    string Vat = dataGridView1.Rows[i].Cells[9].Value.ToString();
                    Decimal gstlist = Convert.ToDecimal(Vat);
                    Decimal cgstperc = gstlist / 2;
                    string sgstper = cgstperc.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    if (sgstper == "0")
                    {

                        InclVat8 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);

                    }
                    else if (sgstper == "2.5")
                    {
                        InclVatt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (sgstper == "6")
                    {
                        InclVat3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (sgstper == "9")
                    {
                        InclVat4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (sgstper == "14")
                    {
                        InclVat5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                // The cell 5 total is the gross bill. The net is the gross less the flat discount
                // and the redeem amount, and it is written to every total box. For example, rows
                // of 1120 and 525 with a discount of 45 and no redeem give a subtotal of 1645.00
                // and a net of 1600.00.
                decimal totamt;
                totamt = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    totamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }
                string ss = totamt.ToString();
                InclVat = Convert.ToDecimal(ss);

                Decimal mulperc = Convert.ToDecimal(InclVat) * Convert.ToDecimal(FinalDis_txt.Text);
                Decimal ts1 = mulperc / 100;


                decimal netgstamt = Convert.ToDecimal(InclVat) - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);
                NetAmount_txt.Text = (netgstamt.ToString("0.00"));
                FinalAmount_txt.Text = (netgstamt.ToString("0.00"));
                Total_lbl.Text = (netgstamt.ToString("0.00"));
                Subatotal_txt.Text = (InclVat.ToString("0.00"));
                Balance_lbl.Text = (netgstamt.ToString("0.00"));

              
            }
            else
            {
                // Uses the same grouping as the Including branch, but the group totals are summed
                // from cell 12 rather than cell 5.
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    string Vat = dataGridView1.Rows[i].Cells[9].Value.ToString();
                    Decimal gstlist = Convert.ToDecimal(Vat);
                    Decimal cgstperc = gstlist / 2;
                    string sgstper = cgstperc.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    if (sgstper == "0")
                    {

                        InclVat8 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);

                    }
                    else if (sgstper == "2.5")
                    {
                        InclVatt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (sgstper == "6")
                    {
                        InclVat3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (sgstper == "9")
                    {
                        InclVat4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (sgstper == "14")
                    {
                        InclVat5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }

               
                // Here the gross comes from Tottaxable_txt, not from the grid. The net goes to
                // FinalTaxableAmt_txt, and NetAmount_txt is set only after tax is added at the
                // end.
                InclVat = Convert.ToDecimal(Tottaxable_txt.Text);

                Decimal mulperc = Convert.ToDecimal(InclVat) * Convert.ToDecimal(FinalDis_txt.Text);
                Decimal ts1 = mulperc / 100;


                decimal netgstamt = Convert.ToDecimal(InclVat) - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);
                FinalTaxableAmt_txt.Text = (netgstamt.ToString("0.00"));
                FinalAmount_txt.Text = (netgstamt.ToString("0.00"));
                Total_lbl.Text = (netgstamt.ToString("0.00"));
                Subatotal_txt.Text = (InclVat.ToString("0.00"));
                Balance_lbl.Text = (netgstamt.ToString("0.00"));



            }

            // Each rate share has its part of the redeem amount taken off, in proportion to its
            // discounted total, before its tax is worked out.
            Decimal ss4 = Convert.ToDecimal(RedeemDis_txt.Text);
            ///AMT BASED GST CALCULATION
            Decimal getgst2 = Convert.ToDecimal(InclVatt);
            // Each group is cut by the rounded percent ss1. For example, a 12% group of 1120 with
            // ss1 at 5.00 loses 56 and keeps 1064.
            Decimal getgstmultiply2 = getgst2 * ss1;
            Decimal getgstdiv2 = getgstmultiply2 / 100;

            Exclvat2 = getgst2 - getgstdiv2;
            Decimal getgst3 = Convert.ToDecimal(InclVat3);
            Decimal getgstmultiply3 = getgst3 * ss1;
            Decimal getgstdiv3 = getgstmultiply3 / 100;
            exclvat3 = getgst3 - getgstdiv3;


            Decimal getgst4 = Convert.ToDecimal(InclVat4);
            Decimal getgstmultiply4 = getgst4 * ss1;
            Decimal getgstdiv4 = getgstmultiply4 / 100;
            exclvat4 = getgst4 - getgstdiv4;


            Decimal getgst5 = Convert.ToDecimal(InclVat5);
            Decimal getgstmultiply5 = getgst5 * ss1;
            Decimal getgstdiv5 = getgstmultiply5 / 100;
            exclvat5 = getgst5 - getgstdiv5;
            // bandTotal sums all five discounted groups, the zero-rate group included. It is
            // passed to RedeemShare as the whole against which each group's share is taken.
            decimal bandTotal = InclVat8 - InclVat8 * ss1 / 100 + Exclvat2 + exclvat3 + exclvat4 + exclvat5;

            s25 = "2.5";
            s6 = "6";
            s9 = "9";
            s14 = "14";

            // With tax included, a group's half-tax is its amount after redeem times the half
            // rate, over 100 plus the full rate, which gives 105, 112, 118 or 128. For example,
            // 1064 in the 12% group with no redeem gives 1064 × 6 / 112 = 57. Without tax included
            // the divisor is 100, so 1000 in the 18% group gives 90. Groups at zero or below add
            // no tax.
            if (gstmethod == "Including")
            {
                if (Exclvat2 > 0)
                {
                    decimal Amt;

                    Amt = ((Convert.ToDecimal(Exclvat2) - RedeemShare(ss4, Exclvat2, bandTotal)) * (Convert.ToDecimal(s25)));
                    getg2 = Amt / 105;
                }

            }
            else if (gstmethod == "Excluding")
            {
                if (Exclvat2 > 0)
                {
                    decimal Amt;

                    Amt = ((Convert.ToDecimal(Exclvat2) - RedeemShare(ss4, Exclvat2, bandTotal)) * (Convert.ToDecimal(s25)));
                    getg2 = Amt / 100;
                }

            }



            if (gstmethod == "Including")
            {
                if (exclvat3 > 0)
                {
                    decimal Amt;
                    Amt = ((Convert.ToDecimal(exclvat3) - RedeemShare(ss4, exclvat3, bandTotal)) * (Convert.ToDecimal(s6)));

                    getg3 = Amt / 112;
                }
            }

            else if (gstmethod == "Excluding")
            {
                if (exclvat3 > 0)
                {
                    decimal Amt;
                    Amt = ((Convert.ToDecimal(exclvat3) - RedeemShare(ss4, exclvat3, bandTotal)) * (Convert.ToDecimal(s6)));

                    getg3 = Amt / 100;
                }
            }


            if (gstmethod == "Including")
            {

                if (exclvat4 > 0)
                {
                    decimal Amt;
                    Amt = ((Convert.ToDecimal(exclvat4) - RedeemShare(ss4, exclvat4, bandTotal)) * (Convert.ToDecimal(s9)));

                    getg4 = Amt / 118;
                }
            }
            else if (gstmethod == "Excluding")
            {

                if (exclvat4 > 0)
                {
                    decimal Amt;
                    Amt = ((Convert.ToDecimal(exclvat4) - RedeemShare(ss4, exclvat4, bandTotal)) * (Convert.ToDecimal(s9)));

                    getg4 = Amt / 100;
                }
            }

            if (gstmethod == "Including")
            {
                if (exclvat5 > 0)
                {
                    decimal Amt;
                    Amt = ((Convert.ToDecimal(exclvat5) - RedeemShare(ss4, exclvat5, bandTotal)) * (Convert.ToDecimal(s14)));
                    getg5 = Amt / 128;
                }
            }

            else if (gstmethod == "Excluding")
            {
                if (exclvat5 > 0)
                {
                    decimal Amt;
                    Amt = ((Convert.ToDecimal(exclvat5) - RedeemShare(ss4, exclvat5, bandTotal)) * (Convert.ToDecimal(s14)));
                    getg5 = Amt / 100;
                }
            }
            // Both halves are equal, so this one sum fills SGST and CGST alike, and the full tax
            // is twice totgst. Only 'Including' and 'Excluding' add tax above, so any other
            // gstmethod leaves totgst at zero.
            totgst = getg2 + getg3 + getg4 + getg5;
            Totsgst_txt.Text = totgst.ToString("0.00");
            Totcgst_txt.Text = totgst.ToString("0.00");

            // In Including mode the taxable value is the net less both halves: a net of 1064 with
            // halves of 57 and 57 gives 950.00. Tottaxable_txt then takes the flat discount off
            // that value again. Any other gstmethod takes the else path, which adds both halves to
            // FinalTaxableAmt_txt to give the net.
            if (gstmethod == "Including")
            {
                decimal netgstamt = Convert.ToDecimal(NetAmount_txt.Text) - (Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text));
                FinalTaxableAmt_txt.Text = (netgstamt.ToString("0.00"));



                decimal netgstamt2 = Convert.ToDecimal(FinalTaxableAmt_txt.Text) - Convert.ToDecimal(Discount_txt.Text);
                Tottaxable_txt.Text = (netgstamt2.ToString("0.00"));
            }
            else
            {
                decimal netgstamt = Convert.ToDecimal(FinalTaxableAmt_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text);
                NetAmount_txt.Text = (netgstamt.ToString("0.00"));
                FinalAmount_txt.Text = (netgstamt.ToString("0.00"));
            }

            // Once the totals are in, the cursor moves to PaidAmount_txt.
            PaidAmount_txt.Focus();

        }
        /// <summary>
        /// Return in the discount box reruns the whole recomputation; other keys do nothing here.
        /// </summary>
        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {


                DiscountAmt();
            }

        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            // Closes the form; unsaved grid rows are not kept by this handler.
            this.Close();
        }





        private void SalesForm_Load(object sender, EventArgs e)
        {
            // The cursor starts in Id_txt so a code can be scanned at once.
            Id_txt.Focus();
        }

       

        /// <summary>
        /// Resets the form to a blank Retail credit note. It clears the grid rows, zeroes or
        /// empties the amount and tax boxes, hides Panel2 and enables AddGst_btn and Salestype_txt
        /// again. Discount, redeem and percent boxes get "0" rather than empty text, which matches
        /// what DiscountAmt expects when it parses them.
        /// </summary>
        private void Clear_btn_Click(object sender, EventArgs e)
        {
            FinalAmount_txt.Text = "";
            Total_lbl.Text = "0";
            CustomerName_txt.Text = "";
            CustomerCard_txt.Text = "";
            CouponNo_txt.Text = "";
            dataGridView1.Rows.Clear();
            TotalAmount_txt.Text = "";
            NoOfItems_txt.Text = "";
            PaidAmount_txt.Text = "";
            BalanceAmoount_txt.Text = "";
            NetAmount_txt.Text = "";
            Discount_txt.Text = "0";
            PayType_combo.Text = "Cash";
            label33.Text = "0";
            label25.Text = "";
            label19.Text = "";
            Id_txt.Focus();
            Balance_lbl.Text = "0";
            TotQty_txt.Text = "";
            FinalDis_txt.Text = "0";
            RedeemDis_txt.Text = "0";
            Tottaxable_txt.Text = "0";
            FinalTaxableAmt_txt.Text = "0";
            Totsgst_txt.Text = "0";
            Totcgst_txt.Text = "0";
            Panel2.Visible = false;
            AddGst_btn.Enabled = true;
            Salestype_txt.Enabled = true;
            Salestype_txt.Text = "Retail";
        }

        /// <summary>
        /// Left empty, as is the cell-change handler below, so grid keys and edits trigger no
        /// recomputation here.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
