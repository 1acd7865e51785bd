/*
 * Turns a scanned or typed product id into a bill line and works out the bill-level discount and
 * its tax split. Enter in the id box reads the stock row, fills the item fields and picks the
 * wholesale or retail price. It then forwards the same key event to the quantity, discount and add
 * handlers, so one scan can add a row. DiscountAmt converts the flat discount into a percentage
 * and groups the grid rows into tax slabs. It applies the percentage and each slab's redeem share,
 * then writes taxable, tax and net totals. Fields such as gstmethod, mrpstatus and gettot carry
 * state between these handlers.
 */
using Newtonsoft.Json;
using QRCoder;
using RFusionExport;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        //BARCODE ENTER KEY HOST
        private void Id_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 to F3 only move focus. F1 and F3 test KeyCode, so they also fire with Shift or
            // Ctrl held. F2 and Escape test KeyData, which includes modifiers, so they fire only
            // when the key is pressed alone.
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
            if (e.KeyData == Keys.Escape)
            {
                // Escape clears only the item entry fields. Rows already in the grid and the bill
                // totals stay as they are.
                Id_txt.Text = "";
                Product_txt.Text = "";
                Price_txt.Text = "";
                Quantity_txt.Text = "";
                Amount_txt.Text = "";
            }

            if (e.KeyData == Keys.Enter)
            {
                try
                {


                    // An empty id only shows a warning. Nothing is looked up and focus does not
                    // move.
                    if (Id_txt.Text == "")
                    {
                        MessageBox.Show("Kinldy Enter Product Id...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                    {
                        //Stock
                        string prodidbar;
                        string strid1 = Id_txt.Text;
                        prodidbar = strid1;
                        // strid keeps the last looked-up id as form state, whether or not the
                        // lookup then succeeds.
                        strid = prodidbar;
                        string hsn = "";
                        // The id is passed as a parameter, and rows marked Deleted are skipped. If
                        // several rows share the id, only the first one the reader returns is
                        // used.
                        String qry1 = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted' ";
                        SqlCommand cmd = new SqlCommand(qry1, DataBase.con);
                        cmd.Parameters.AddWithValue("@prodid", prodidbar);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            string curstock = dr["curstock"].ToString();
                            // Convert.ToDecimal throws a FormatException for a non-numeric
                            // curstock. That stops the lookup here, and the outer catch shows the
                            // message.
                            decimal ct = Convert.ToDecimal(curstock);

                            Product_txt.Text = dr["prodname"].ToString();
                            brand_combo.Text = dr["brand"].ToString();
                            cat = dr["cat"].ToString();
                            Size1 = dr["type"].ToString();
                            Gender_txt.Text = dr["gender"].ToString();
                            mrpamount = dr["mrpamount"].ToString();

                            // The price depends on the sales type. For any value other than
                            // Wholesale or Retail, Price_txt keeps its previous text and gettot is
                            // not updated.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                Price_txt.Text = dr["wsalesamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);
                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                Price_txt.Text = dr["saleamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);
                            }
                            // label23 shows the stock on hand as the raw text from the row.
                            label23.Text = dr["curstock"].ToString();
                            Vat_txt.Text = dr["vat"].ToString();
                            hsn = dr["hsn"].ToString();


                            //Measure
                            string measure = "";
                            // The measure comes from the product master, matched by name. If no
                            // row matches, measure stays empty and Meter_txt keeps whatever
                            // ReadOnly state it had.
                            String qery1mes = "select * from ProductName_tbl where prodname=@prodname";
                            SqlCommand cmd01mes = new SqlCommand(qery1mes, DataBase.con);
                            cmd01mes.Parameters.AddWithValue("@prodname", Product_txt.Text);
                            SqlDataReader dr01mes = cmd01mes.ExecuteReader();
                            if (dr01mes.Read())
                            {
                                measure = dr01mes["measure"].ToString();

                                if (measure == "Meter")
                                {
                                    Meter_txt.ReadOnly = false;

                                }
                                else
                                {
                                    Meter_txt.ReadOnly = true;
                                }
                            }


                            //Measure End



                            if (hsn == "")
                            {
                                // When the stock row has an empty hsn, the product master's hsn is
                                // used instead. If that lookup finds no row, Hsn_txt keeps its
                                // previous text.
                                string qry01 = "select * from ProductName_tbl where prodname=@prodname";
                                SqlCommand cmd01 = new SqlCommand(qry01, DataBase.con);
                                cmd01.Parameters.AddWithValue("@prodname", Product_txt.Text);
                                SqlDataReader dr01 = cmd01.ExecuteReader();
                                if (dr01.Read())
                                {
                                    hsn = dr01["hsn"].ToString();
                                    Hsn_txt.Text = hsn;
                                }
                            }
                            else
                            {
                                Hsn_txt.Text = dr["hsn"].ToString();
                            }
                            // BLOUSE gets quantity 1 and focus on the meter box. Any other product
                            // forwards this Enter event to Quantity_txt_KeyDown, as if Enter had
                            // been pressed there.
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

                            // Meter-measured items stop at the meter box so a length can be typed.
                            // For all other items, the discount handlers and Add_btn_Click run
                            // with the same Enter arguments, so the line is added at once. A
                            // BLOUSE whose measure is not Meter therefore gets added with quantity
                            // 1.
                            if (measure == "Meter")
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
                            // An unknown barcode clears only the id box. The fields filled by an
                            // earlier scan keep their values.
                            MessageBox.Show("Kindly check your barcode...This barcode is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Id_txt.Text = "";

                        }

                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the lookup chain only shows its message. Fields already
                    // filled before the failure keep their new values.
                    MessageBox.Show(ex.Message);
                }




            }


            if (e.KeyCode == Keys.F4)
            {

                // F4 is checked apart from the Enter branch, so it saves the bill whatever state
                // the item fields are in.
                Save_btn_Click(sender, e);
            }


        }

        private void Refresh_btn_Click(object sender, EventArgs e)
        {




        }

        private void Product_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        //PRODUCT COMBO BOX SELECT INDEX CHANGED
        private void Product_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The product list popup opens only for a manual choice: the product text must be set
            // and the barcode id empty. The popup grid is unbound first.
            if (Product_txt.Text != "")
            {
                if (Id_txt.Text == "")
                {
                    guna2DataGridView1.DataSource = null;

                    String qry1 = "select * from ProductName_tbl where prodname=@prodname";
                    SqlCommand cmd = new SqlCommand(qry1, DataBase.con);
                    cmd.Parameters.AddWithValue("@prodname", Product_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    // The product must exist in the master table. Then any stock row for that
                    // name, whatever its stock or deleted status, decides between showing the
                    // popup and showing the warning.
                    if (dr.Read())
                    {
                        String qry11 = "select * from StockMng_tbl where prodname =@prodname order by id desc";
                        SqlCommand cmd1 = new SqlCommand(qry11, DataBase.con);
                        cmd1.Parameters.AddWithValue("@prodname", Product_txt.Text);
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        if (dr1.Read())
                        {
                            Panel9.Visible = true;
                            guna2DataGridView1.Focus();
                            // The popup lists only entries that are not deleted and have non-zero
                            // stock, lowest stock first. If none qualify, the popup still opens
                            // with an empty grid.
                            string str = "select prodid as  Prodid,prodname as Prodname,cat as Cat,type as Type,saleamount as Saleamount,mrpamount as MRPamount,curstock as Curstock,wsalesamount as Wsalesamount from StockMng_tbl where  prodname =@prodname and curstock!= 0 and  deletedstatus!='Deleted' order by curstock asc ";
                            SqlDataAdapter sda = new SqlDataAdapter(str, DataBase.con);
                            sda.SelectCommand.Parameters.AddWithValue("@prodname", Product_txt.Text);

                            DataTable dt1 = new DataTable();
                            sda.Fill(dt1);
                            guna2DataGridView1.DataSource = dt1;
                            guna2DataGridView1.Columns["Prodname"].Width = 140;

                            // Index 5 is MRPamount, by the alias order of the select: Prodid,
                            // Prodname, Cat, Type, Saleamount, MRPamount. The column is shown only
                            // when mrpstatus is the text "True".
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
                            // No stock row at all hides the popup, warns, and returns focus to the
                            // product box.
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
        /// Recalculates the bill after a flat discount or redeem change. Blank discount and redeem
        /// boxes are set to "0" first, so the later parsing of both boxes succeeds.
        /// </summary>
        private void DiscountAmt()
        {
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0";
            }
            if (RedeemDis_txt.Text == "")
            {
                RedeemDis_txt.Text = "0";
            }



            //DISCOUNT AMOUNT
            //including
            if (gstmethod == "Including")
            {
                // With inclusive pricing, the percentage is the flat discount × 100 / the sum of
                // the grid's amount cells. Example: a discount of 50 on 1000 gives 5.00. A zero
                // sum throws DivideByZeroException, which the caller's catch reports.
                decimal totamt = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    totamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                }

                string totamt1;
                totamt1 = totamt.ToString();

                decimal amt;
                amt = Convert.ToDecimal(totamt1);
                decimal multiplyamt;
                multiplyamt = Convert.ToDecimal(Discount_txt.Text) * 100;
                decimal discountper;
                discountper = multiplyamt / Convert.ToDecimal(amt);
                FinalDis_txt.Text = discountper.ToString("0.00");
            }
            else
            {
                // With exclusive pricing, the percentage is based on Tottaxable_txt instead. An
                // empty or zero value there throws, and the caller's catch reports it.
                decimal multiplyamt;
                multiplyamt = Convert.ToDecimal(Discount_txt.Text) * 100;
                decimal discountper;
                discountper = multiplyamt / Convert.ToDecimal(Tottaxable_txt.Text);
                FinalDis_txt.Text = discountper.ToString("0.00");
            }


            //END
            //CALCULATION
            if (FinalDis_txt.Text == "")
            {
                FinalDis_txt.Text = "0";
            }


            // disper is read back from the text formatted with "0.00", so the rounded percentage
            // is what gets used. Example: 50 × 100 / 3000 = 1.6667, which is used as 1.67.
            decimal disper = Convert.ToDecimal(FinalDis_txt.Text);


            // The buckets hold row amounts by half-rate, whatever their names suggest.
            // twopointsixfive holds 0, six holds 2.5, nine holds 6, fourteen holds 9 and eighteen
            // holds 14.
            decimal twopointsixfive = 0;
            decimal six = 0;
            decimal nine = 0;
            decimal fourteen = 0;
            decimal eighteen = 0;
            decimal twofivevalue = 0;
            decimal sixvalue = 0;
            decimal ninevalue = 0;
            decimal fourteenvalue = 0;



            // Rows are bucketed by half their tax rate, which is the state or central share.
            // Example: a rate of 12 becomes "6". The comparison is against the decimal's string
            // form without trailing zeros, so a stored rate of "12.00" still yields "6".
            if (gstmethod == "Including")
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Cells[9] holds the row's tax rate. A null value there throws a
                    // NullReferenceException. A rate outside the five slabs shows a message for
                    // that row and adds it to no bucket.
                    string vat = dataGridView1.Rows[i].Cells[9].Value.ToString();
                    decimal twolyrsvat = Convert.ToDecimal(vat) / 2;
                    string twolyrsvat1 = twolyrsvat.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    if (twolyrsvat1 == "0")
                    {
                        twopointsixfive += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (twolyrsvat1 == "2.5")
                    {
                        six += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (twolyrsvat1 == "6")
                    {
                        nine += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (twolyrsvat1 == "9")
                    {
                        fourteen += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (twolyrsvat1 == "14")
                    {
                        eighteen += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }

                // The inclusive base is the sum of Cells[5]. Net is that base minus the flat
                // discount and the redeem amount. Example: 1000 − 50 − 20 = 930, written to the
                // net, final, total and balance fields.
                decimal totamt = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    totamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }

                string totamt1;
                totamt1 = totamt.ToString();

                decimal amt;
                amt = Convert.ToDecimal(totamt1);
                decimal multiplyamt;
                multiplyamt = Convert.ToDecimal(amt) * Convert.ToDecimal(FinalDis_txt.Text);
                decimal discountper;
                discountper = multiplyamt / 100;

                decimal discountamt;
                discountamt = amt - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);
                NetAmount_txt.Text = discountamt.ToString("0.00");
                FinalAmount_txt.Text = discountamt.ToString("0.00");
                Total_lbl.Text = discountamt.ToString("0.00");
                Subatotal_txt.Text = amt.ToString("0.00");
                Balance_lbl.Text = discountamt.ToString("0.00");


            }
            else
            {


                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string vat = dataGridView1.Rows[i].Cells[9].Value.ToString();
                    decimal twolyrsvat = Convert.ToDecimal(vat) / 2;
                    string twolyrsvat1 = twolyrsvat.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    if (twolyrsvat1 == "0")
                    {
                        twopointsixfive += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (twolyrsvat1 == "2.5")
                    {
                        six += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (twolyrsvat1 == "6")
                    {
                        nine += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (twolyrsvat1 == "9")
                    {
                        fourteen += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (twolyrsvat1 == "14")
                    {
                        eighteen += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }

                decimal amt;
                // The exclusive base is Tottaxable_txt. Its discounted value goes to
                // FinalTaxableAmt_txt, and the net amount is written only after the tax is added
                // below.
                amt = Convert.ToDecimal(Tottaxable_txt.Text);
                decimal multiplyamt;
                multiplyamt = Convert.ToDecimal(amt) * Convert.ToDecimal(FinalDis_txt.Text);
                decimal discountper;
                discountper = multiplyamt / 100;

                decimal discountamt;
                discountamt = amt - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);
                FinalTaxableAmt_txt.Text = discountamt.ToString("0.00");
                FinalAmount_txt.Text = discountamt.ToString("0.00");
                Total_lbl.Text = discountamt.ToString("0.00");
                Subatotal_txt.Text = amt.ToString("0.00");
                Balance_lbl.Text = discountamt.ToString("0.00");
            }


            //redeem price deduct

            decimal redammount = Convert.ToDecimal(RedeemDis_txt.Text);

            // Each slab's discounted total is the bucket minus bucket × disper / 100. Example:
            // 1050 at 5% gives 997.50.
            decimal twop5vatvalue = Convert.ToDecimal(six);

            decimal twop5vatvaluemulti = twop5vatvalue * disper / 100;


            decimal twopointfournet = twop5vatvalue - twop5vatvaluemulti;




            decimal six1 = Convert.ToDecimal(nine);
            decimal sixx = six1 * disper / 100;
            decimal sixnet = six1 - sixx;

            decimal nine1 = Convert.ToDecimal(fourteen);
            decimal ninee = nine1 * disper / 100;
            decimal ninenet = nine1 - ninee;

            decimal fourteen1 = Convert.ToDecimal(eighteen);
            decimal fourteene = fourteen1 * disper / 100;
            decimal fourteennet = fourteen1 - fourteene;
            decimal zeronet = twopointsixfive - twopointsixfive * disper / 100;
            // bandTotal is the sum of all five discounted buckets, the zero-rate one included. It
            // is passed to RedeemShare along with each slab's own discounted total.
            decimal bandTotal = zeronet + twopointfournet + sixnet + ninenet + fourteennet;


            // These are the half-rates of the 5, 12, 18 and 28 slabs. The zero-rate bucket gets no
            // rate and yields no tax.
            twofivevalue = 2.5M;
            sixvalue = 6M;
            ninevalue = 9M;
            fourteenvalue = 14M;




            // twopointfive, seven, twenty and forty receive the half-rate tax of the 2.5, 6, 9 and
            // 14 buckets respectively.
            decimal twopointfive = 0;
            decimal seven = 0;
            decimal twenty = 0;
            decimal forty = 0;




            //TWOPOINTFIVE


            if (gstmethod == "Including")
            {
                // A slab is taxed only when its discounted total is above zero. Otherwise its tax
                // stays 0, and the gstmethod branches leave it 0 for any value other than
                // Including or Excluding.
                if (twopointfournet > 0)
                {


                    decimal twofivee = (Convert.ToDecimal(twopointfournet) - CreditNote.RedeemShare(redammount, twopointfournet, bandTotal)) * Convert.ToDecimal(twofivevalue);
                    // For inclusive pricing, the tax inside a gross amount is value × half-rate /
                    // (100 + full rate). Example: (1050 − 0) × 2.5 / 105 = 25, which is the state
                    // share of a 5% inclusive 1050. Each slab has its share of the redeem amount
                    // subtracted, split between the slabs in proportion to their discounted totals.
                    twopointfive = twofivee / 105;

                }
            }
            else if (gstmethod == "Excluding")
            {
                if (twopointfournet > 0)
                {


                    // With exclusive pricing, the tax is the amount after the redeem share ×
                    // half-rate / 100. Example: 1000 × 2.5 / 100 = 25.
                    decimal twofivee = (Convert.ToDecimal(twopointfournet) - CreditNote.RedeemShare(redammount, twopointfournet, bandTotal)) * Convert.ToDecimal(twofivevalue);
                    twopointfive = twofivee / 100;

                }
            }







            //six

            if (gstmethod == "Including")
            {
                if (sixnet > 0)
                {


                    decimal sixx2 = (Convert.ToDecimal(sixnet) - CreditNote.RedeemShare(redammount, sixnet, bandTotal)) * Convert.ToDecimal(sixvalue);
                    // The divisor 112 is 100 plus the full 12% rate. Example: 1120 × 6 / 112 = 60.
                    seven = sixx2 / 112;

                }
            }
            else if (gstmethod == "Excluding")
            {
                if (sixnet > 0)
                {


                    decimal sixx2 = (Convert.ToDecimal(sixnet) - CreditNote.RedeemShare(redammount, sixnet, bandTotal)) * Convert.ToDecimal(sixvalue);
                    seven = sixx2 / 100;

                }
            }








            //nine



            if (gstmethod == "Including")
            {
                if (ninenet > 0)
                {


                    decimal ninee2 = (Convert.ToDecimal(ninenet) - CreditNote.RedeemShare(redammount, ninenet, bandTotal)) * Convert.ToDecimal(ninevalue);
                    // The divisor 118 is 100 plus the full 18% rate. Example: 1180 × 9 / 118 = 90.
                    twenty = ninee2 / 118;

                }
            }
            else if (gstmethod == "Excluding")
            {
                if (ninenet > 0)
                {


                    decimal ninee2 = (Convert.ToDecimal(ninenet) - CreditNote.RedeemShare(redammount, ninenet, bandTotal)) * Convert.ToDecimal(ninevalue);
                    twenty = ninee2 / 100;

                }
            }








            //fourteen



            if (gstmethod == "Including")
            {
                if (fourteennet > 0)
                {


                    decimal fourteene2 = (Convert.ToDecimal(fourteennet) - CreditNote.RedeemShare(redammount, fourteennet, bandTotal)) * Convert.ToDecimal(fourteenvalue);
                    // The divisor 128 is 100 plus the full 28% rate. Example: 1280 × 14 / 128 =
                    // 140.
                    forty = fourteene2 / 128;

                }
            }
            else if (gstmethod == "Excluding")
            {
                if (fourteennet > 0)
                {


                    decimal fourteene2 = (Convert.ToDecimal(fourteennet) - CreditNote.RedeemShare(redammount, fourteennet, bandTotal)) * Convert.ToDecimal(fourteenvalue);
                    forty = fourteene2 / 100;

                }
            }



            // The sum covers one half of the tax, and the same value goes into both the SGST and
            // CGST boxes. The total tax is therefore twice this value, rounded to two places when
            // read back.
            decimal totals = twopointfive + seven + twenty + forty;
            Totsgst_txt.Text = totals.ToString("0.00");
            Totcgst_txt.Text = totals.ToString("0.00");



            if (gstmethod == "Including")
            {
                // With inclusive pricing, taxable is the net minus both halves of the tax.
                // Example: 1050 − (25 + 25) = 1000. Tottaxable_txt then becomes that value minus
                // the flat discount.
                decimal totaltaxable = Convert.ToDecimal(NetAmount_txt.Text) - (Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text));

                FinalTaxableAmt_txt.Text = totaltaxable.ToString("0.00");


                //taxable
                decimal subtaxableamt = Convert.ToDecimal(FinalTaxableAmt_txt.Text) - Convert.ToDecimal(Discount_txt.Text);
                Tottaxable_txt.Text = subtaxableamt.ToString("0.00");
            }
            else
            {
                // With exclusive pricing, the net is the discounted taxable plus both halves.
                // Example: taxable 1000 with a discount of 50 gives 5%, so 950 at a 2.5 half-rate
                // is taxed 23.75 each, and the net is 997.50.
                decimal totaltaxable = Convert.ToDecimal(FinalTaxableAmt_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text);

                NetAmount_txt.Text = totaltaxable.ToString("0.00");
                FinalAmount_txt.Text = totaltaxable.ToString("0.00");
            }

            // Focus moves to the paid amount, so the next entry is the payment.
            PaidAmount_txt.Focus();

        }

        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the full recalculation. A bad number or a zero base ends in a message
            // box, and any fields already written before the failure keep their new values.
            if (e.KeyData == Keys.Enter)
            {

                try
                {
                    DiscountAmt();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SalesForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The setting picks the starting focus: true goes to the employee id and false to
                // the barcode box. A missing row leaves the default focus. Unparseable values and
                // database errors are caught and show nothing.
                string query = "SELECT status FROM Default_tbl WHERE type = 'Employee Focus In ManualSales'";
                SqlCommand command1 = new SqlCommand(query, DataBase.con);
                object result = command1.ExecuteScalar();

                // Value is boolean conversion
                if (result != null)
                {
                    bool boolValue = Convert.ToBoolean(result);

                    if (boolValue)
                    {
                        Employeeid_txt.Focus();
                    }
                    else
                    {
                        Id_txt.Focus();
                    }
                }

            }
            catch (Exception)
            {

            }
           

           



        }

        private void Clear_btn_Click(object sender, EventArgs e)
        {
            // Resets the bill for a new sale. Grid rows and totals are cleared, the discount
            // returns to 0, the pay type to Cash and the sales type to Retail, the sales type is
            // re-enabled, and focus goes back to the barcode box.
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
            Panel2.Visible = false;
            AddGst_btn.Enabled = true;
            Salestype_txt.Enabled = true;
            Salestype_txt.Text = "Retail";

        }




















        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Has no body, so editing a cell in the bill grid does not recalculate any totals from
        /// this handler.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
