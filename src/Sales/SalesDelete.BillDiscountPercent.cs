/*
 * Computes a bill's discount, GST split and payable amounts for the SalesDelete form, and drives
 * the keyboard flow from customer lookup through round-off to payment. Pressing Enter in the
 * discount-percent box groups grid rows into tax slabs by the rate in column 9, applies the
 * percentage and any redeemed amount, and writes subtotal, discount, SGST, CGST, taxable and net
 * figures into text boxes. The round-off and paid-amount handlers take their figures from text
 * boxes this step writes, so their results follow from it. The gstmethod field decides whether row
 * amounts are treated as already containing tax (Including) or not. Customer search and selection
 * query the shared DataBase.con connection and fill contact, card, visit count and points.
 */
using Guna.UI2.WinForms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {

        /// <summary>
        /// Recalculates the bill on Enter; totals are written back as text rounded to two decimals,
        /// and later steps parse some of those texts again, so that rounding feeds into the net and
        /// tax figures.
        /// </summary>
        private void FinalDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {

                // An empty percentage counts as zero, so the bill is still recalculated without a
                // discount.
                if (FinalDis_txt.Text == "")
                {
                    FinalDis_txt.Text = "0";

                }
                Decimal rate;
                // rate is the parsed percentage used below for the per-slab discount; on a parse
                // failure nothing is recalculated and the existing totals stay as they were.
                if (!decimal.TryParse(FinalDis_txt.Text, out rate))
                {
                    MessageBox.Show("Kindly check your discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                decimal sp = 0;

                // Slab accumulators: gst_five collects rows at 0%, gst_twopointfive at 5%,
                // gst_tenpointfive at 12%, gst_eleven at 18% and gst_fourty at 28%.
                decimal gst_five = 0;
                // The _rate variables hold one half of the tax (SGST or CGST) for the 5%, 12%, 18%
                // and 28% slabs in that order; the 0% slab has none.
                decimal gst_five_rate = 0;


                decimal gst_twopointfive = 0;
                decimal gst_twopointfive_rate = 0;
                decimal gst_tenpointfive = 0;
                decimal gst_tenpointfive_rate = 0;
                decimal gst_eleven = 0;
                decimal gst_eleven_rate = 0;


                decimal gst_fourty = 0;
                string gst_six;


                // An empty redeem box counts as zero, since it is parsed both for the net and for
                // the slab shares below.
                if (RedeemDis_txt.Text == "")
                {
                    RedeemDis_txt.Text = "0";

                }



                //For GST Including and GST Excluding 


                if (gstmethod == "Including")
                {

                    //To get Vat Amount For GST Including

                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        // Column 9 holds the row's full GST rate; a null cell makes ToString
                        // throw, so every row needs a rate. In this branch the amount grouped per
                        // slab is column 5.
                        string gst_rate = dataGridView1.Rows[i].Cells[9].Value.ToString();

                        // The halved rate is matched as text, formatted without trailing zeros,
                        // so a cell value of "12.00" still gives "6".
                        decimal gst_rate_ = Convert.ToDecimal(gst_rate) / 2;
                        string gst = gst_rate_.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);


                        // Example: a rate of 18 halves to 9 and lands in gst_eleven. A rate other
                        // than 0, 5, 12, 18 or 28 shows a message for that row and adds it to no
                        // slab, though its column 5 is still counted in the subtotal below.
                        if (gst == "0")
                        {
                            gst_five = gst_five + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (gst == "2.5")
                        {
                            gst_twopointfive = gst_twopointfive + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (gst == "6")
                        {
                            gst_tenpointfive = gst_tenpointfive + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (gst == "9")
                        {
                            gst_eleven = gst_eleven + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (gst == "14")
                        {
                            gst_fourty = gst_fourty + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }


                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }

                    }

                    //For Subtotal


                    decimal rowTotal = 0;
                    // The subtotal sums column 5 over all rows, separately from the slab grouping
                    // above.
                    for (int j = 0; j < dataGridView1.Rows.Count; ++j)
                    {
                        rowTotal = rowTotal + Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
                    }
                    gst_six = rowTotal.ToString();
                    sp = Convert.ToDecimal(gst_six);



                    //For Discount

                    decimal aa = Convert.ToDecimal(sp) * Convert.ToDecimal(FinalDis_txt.Text);
                    // Example: a subtotal of 1000 at 10 percent gives a discount of 100.00.
                    decimal bb = aa / 100;
                    Discount_txt.Text = bb.ToString("0.00");



                    // The net subtracts the discount as rounded in Discount_txt, not the unrounded
                    // bb, and the redeemed amount; with 1000, 10% and 50 redeemed the net is
                    // 850.00.
                    decimal cc = sp - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);


                    NetAmount_txt.Text = cc.ToString("0.00");


                    Subatotal_txt.Text = sp.ToString("0.00");


                    // TotFinal_txt starts equal to the net; the round-off step later replaces it
                    // with the net plus round-off.
                    TotFinal_txt.Text = cc.ToString("0.00");

                }




                else
                {

                    // For any gstmethod other than Including, rows are grouped the same way but
                    // the slab amounts come from column 12.
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        string gst_rate = dataGridView1.Rows[i].Cells[9].Value.ToString();

                        decimal gst_rate_ = Convert.ToDecimal(gst_rate) / 2;
                        string gst = gst_rate_.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);


                        if (gst == "0")
                        {
                            gst_five = gst_five + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (gst == "2.5")
                        {
                            gst_twopointfive = gst_twopointfive + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (gst == "6")
                        {
                            gst_tenpointfive = gst_tenpointfive + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (gst == "9")
                        {
                            gst_eleven = gst_eleven + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (gst == "14")
                        {
                            gst_fourty = gst_fourty + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }

                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }


                    //For Subtotal
                    sp = Convert.ToDecimal(Tottaxable_txt.Text);

                    //For Discount

                    decimal aa = Convert.ToDecimal(sp) * Convert.ToDecimal(FinalDis_txt.Text);
                    // The discount is taken on sp, which here is read from Tottaxable_txt instead
                    // of summed from the grid, so that box must already hold a number or the parse
                    // above throws.
                    decimal bb = aa / 100;
                    Discount_txt.Text = bb.ToString("0.00");



                    decimal cc = sp - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);
                    // Without tax included, the discounted and redeemed amount is the taxable
                    // value; the net is built from it once the taxes are known.
                    FinalTaxableAmt_txt.Text = cc.ToString("0.00");

                    //Subtotal
                    Subatotal_txt.Text = sp.ToString("0.00");

                    //Net
                    TotFinal_txt.Text = cc.ToString("0.00");

                }



                // Redeemed points are spread across the slabs below in proportion to their
                // discounted values.
                var redeem = Convert.ToDecimal(RedeemDis_txt.Text);



                // Each slab amount is reduced by the same percentage as the bill discount; for
                // example 1000 in the 5% slab at rate 10 leaves twopointfiveper at 900.
                var twopointfive = Convert.ToDecimal(gst_twopointfive);

                var twopointfivecal = twopointfive * rate / 100;
                var twopointfiveper = twopointfive - twopointfivecal;




                var tenpointfive = Convert.ToDecimal(gst_tenpointfive);

                var tenpointfivecal = tenpointfive * rate / 100;
                var tenpointfiveper = tenpointfive - tenpointfivecal;



                var eleven = Convert.ToDecimal(gst_eleven);


                var elevencal = eleven * rate / 100;
                var elevenper = eleven - elevencal;


                var fourty = Convert.ToDecimal(gst_fourty);

                var fortycal = fourty * rate / 100;
                var fourtyper = fourty - fortycal;
                // bandTotal is the sum of all discounted slab amounts, the 0% slab included, and
                // is passed to CreditNote.RedeemShare as the whole against which each slab's share
                // of the redeemed amount is taken.
                var bandTotal = gst_five - gst_five * rate / 100 + twopointfiveper + tenpointfiveper + elevenper + fourtyper;







                //Calculation For CGST AND SGST
                string halfRateFive = "2.5";
                // Each slab's tax is computed at half its full rate, giving one of the two equal
                // halves shown as SGST and CGST.
                string halfRateTwelve = "6";
                string halfRateEighteen = "9";
                string halfRateTwentyEight = "14";



                // Including: the slab amount already contains tax at the full rate, so half the
                // tax is amount times half rate over (100 plus full rate); 1050 in the 5% slab
                // with nothing redeemed gives 1050 × 2.5 / 105 = 25.
                if (gstmethod == "Including")
                {
                    // A slab with no positive amount after discount adds no tax and skips the
                    // RedeemShare call.
                    if (twopointfiveper > 0)
                    {
                        var a = (Convert.ToDecimal(twopointfiveper) - CreditNote.RedeemShare(redeem, twopointfiveper, bandTotal)) * Convert.ToDecimal(halfRateFive);
                        gst_five_rate = a / 105;

                    }
                }
                else if (gstmethod == "Excluding")
                {
                    // Excluding: the amount carries no tax, so half the tax is amount times half
                    // rate over 100; 1000 in the 5% slab gives 25. Any other gstmethod leaves
                    // every slab tax at zero.
                    if (twopointfiveper > 0)
                    {
                        var a = (Convert.ToDecimal(twopointfiveper) - CreditNote.RedeemShare(redeem, twopointfiveper, bandTotal)) * Convert.ToDecimal(halfRateFive);
                        gst_five_rate = a / 100;

                    }
                }








                if (gstmethod == "Including")
                {
                    if (tenpointfiveper > 0)
                    {
                        var a = (Convert.ToDecimal(tenpointfiveper) - CreditNote.RedeemShare(redeem, tenpointfiveper, bandTotal)) * Convert.ToDecimal(halfRateTwelve);
                        // The 12% slab's half tax, with divisor 112, is stored in
                        // gst_twopointfive_rate.
                        gst_twopointfive_rate = a / 112;

                    }
                }

                else if (gstmethod == "Excluding")
                {
                    if (tenpointfiveper > 0)
                    {
                        var a = (Convert.ToDecimal(tenpointfiveper) - CreditNote.RedeemShare(redeem, tenpointfiveper, bandTotal)) * Convert.ToDecimal(halfRateTwelve);
                        gst_twopointfive_rate = a / 100;
                    }
                }


                if (gstmethod == "Including")
                {
                    if (elevenper > 0)
                    {
                        var a = (Convert.ToDecimal(elevenper) - CreditNote.RedeemShare(redeem, elevenper, bandTotal)) * Convert.ToDecimal(halfRateEighteen);
                        // The 18% slab uses half rate 9 and divisor 118, stored in
                        // gst_tenpointfive_rate.
                        gst_tenpointfive_rate = a / 118;

                    }
                }
                else if (gstmethod == "Excluding")
                {
                    if (elevenper > 0)
                    {
                        var a = (Convert.ToDecimal(elevenper) - CreditNote.RedeemShare(redeem, elevenper, bandTotal)) * Convert.ToDecimal(halfRateEighteen);
                        gst_tenpointfive_rate = a / 100;
                    }
                }





                if (gstmethod == "Including")
                {
                    if (fourtyper > 0)
                    {
                        var a = (Convert.ToDecimal(fourtyper) - CreditNote.RedeemShare(redeem, fourtyper, bandTotal)) * Convert.ToDecimal(halfRateTwentyEight);
                        // The 28% slab uses half rate 14 and divisor 128, stored in
                        // gst_eleven_rate.
                        gst_eleven_rate = a / 128;

                    }
                }
                else if (gstmethod == "Excluding")
                {
                    if (fourtyper > 0)
                    {
                        var a = (Convert.ToDecimal(fourtyper) - CreditNote.RedeemShare(redeem, fourtyper, bandTotal)) * Convert.ToDecimal(halfRateTwentyEight);
                        gst_eleven_rate = a / 100;

                    }
                }



                // one is the summed half tax of all slabs; the same value goes to both SGST and
                // CGST, so 25 from the 5% slab shows as 25.00 in each box.
                var one = gst_five_rate + gst_twopointfive_rate + gst_tenpointfive_rate + gst_eleven_rate;
                Totsgst_txt.Text = one.ToString("0.00");



                Totcgst_txt.Text = one.ToString("0.00");




                if (gstmethod == "Including")
                {


                    // Including: the taxable value is the net minus both taxes as rounded in their
                    // boxes; net 850.00 with 20.24 in each gives 809.52.
                    var aa = Convert.ToDecimal(NetAmount_txt.Text) - (Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text));


                    FinalTaxableAmt_txt.Text = aa.ToString("0.00");


                    // Tottaxable_txt then takes that taxable value less the discount shown in
                    // Discount_txt.
                    var bb = Convert.ToDecimal(FinalTaxableAmt_txt.Text) - Convert.ToDecimal(Discount_txt.Text);
                    Tottaxable_txt.Text = bb.ToString("0.00");

                }
                else

                {
                    // Excluding: the net is the taxable value plus both taxes, and it also resets
                    // TotFinal_txt before any round-off.
                    var aa = Convert.ToDecimal(FinalTaxableAmt_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text);
                    NetAmount_txt.Text = aa.ToString("0.00");

                    TotFinal_txt.Text = aa.ToString("0.00");

                }



                // Entry moves on to the round-off box, the next step of the bill.
                RountOf_txt.Focus();
            }


        }

        /// <summary>
        /// Enter in the redeem box hands the recalculation to DiscountAmt rather than the handler
        /// above.
        /// </summary>
        private void RedeemDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                DiscountAmt();
            }
        }

        /// <summary>
        /// Runs on each change of the name, including when the selection handler below sets it, and
        /// clears RedeemDis_txt each time, so a redeemed amount entered earlier is dropped whenever
        /// the name changes.
        /// </summary>
        private void CustomerName1_txt_TextChanged(object sender, EventArgs e)
        {
            dataGridView2.Visible = true;
            RedeemDis_txt.Text = "";
            if (CustomerName1_txt.Text != "")
            {
                // Prefix search on the customer name; single quotes are doubled so the typed text
                // stays inside the string literal.
                string query = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId  from CustomerDetails_tbl where customername like '" + CustomerName1_txt.Text.Replace("'", "''") + "%'";
                SqlDataAdapter da = new SqlDataAdapter(query, DataBase.con);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dataGridView2.DataSource = dt;
                // CusId is hidden but kept in the grid so the selection handler can read it from
                // column 3.
                dataGridView2.Columns[3].Visible = false;

            }

            else
            {
                // An empty name hides the suggestion list and clears the contact.
                dataGridView2.Visible = false;
                Contact_txt.Text = "";
            }
        }

        /// <summary>
        /// Enter in the suggestion grid takes the row whose first cell is selected and loads that
        /// customer's name, contact and CusId.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    if (row.Cells[0].Selected)
                    {
                        string name = row.Cells[0].Value.ToString();
                        string ph = row.Cells[1].Value.ToString();
                        string cusid = row.Cells[3].Value.ToString();


                        // Setting the name raises the search above again, which shows the grid and
                        // clears RedeemDis_txt; the grid is hidden at the end of this block, so
                        // that order matters.
                        CustomerName1_txt.Text = name;
                        Contact_txt.Text = ph;
                        CustomerCard_txt.Text = cusid;



                        //Get Count For Selectedd CustomerDetail...
                        string countquery = "select count(contact) from SalesRound_tbl where contact=@contact ";
                        // The count of SalesRound_tbl rows with this contact goes to label19;
                        // ExecuteReader needs DataBase.con to be open already.
                        SqlCommand cmd1 = new SqlCommand(countquery, DataBase.con);
                        cmd1.Parameters.AddWithValue("@contact", ph);
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        if (dr1.Read())
                        {
                            label19.Text = dr1[0].ToString();
                        }
                        // Each reader is closed before the next command runs, since a
                        // SqlConnection without MARS allows only one open reader at a time.
                        dr1.Close();



                        //Get Customer Redeem Amount..

                        string purchasedvalue = "select point from CustomerDetails_tbl where contact=@contact";
                        SqlCommand cmd = new SqlCommand(purchasedvalue, DataBase.con);
                        cmd.Parameters.AddWithValue("@contact", ph);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            // label25 shows the customer's point value from CustomerDetails_tbl.
                            label25.Text = dr[0].ToString();
                        }
                        dr.Close();


                        dataGridView2.Visible = false;

                    }
                }

                // Focus moves to Id_txt after the lookup, whether or not a row was selected.
                Id_txt.Focus();
            }
        }

        /// <summary>
        /// Adds the round-off to NetAmount_txt and writes the result to TotFinal_txt, with empty
        /// boxes counted as zero; 849.60 with 0.40 gives 850.00.
        /// </summary>
        private void RountOf_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (RountOf_txt.Text == "")
                {
                    RountOf_txt.Text = "0";

                }
                if (NetAmount_txt.Text == "")
                {
                    NetAmount_txt.Text = "0";

                }


                decimal aa = Convert.ToDecimal(NetAmount_txt.Text) + Convert.ToDecimal(RountOf_txt.Text);


                TotFinal_txt.Text = aa.ToString("0.00");
                PaidAmount_txt.Focus();
            }
        }

        /// <summary>
        /// Limits keystrokes in the round-off box to digits, backspace (8), Enter (13), '-' and
        /// '.'; a blocked key shows a warning.
        /// </summary>
        private void RountOf_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && (e.KeyChar != '-') && (e.KeyChar != '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your roundoff amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RountOf_txt.Focus();
            }

            // These checks read the box's current text through the sender, which must be a
            // Guna2TextBox. Only one '.' and one '-' are allowed, but '-' is not held to the first
            // position.
            if ((e.KeyChar == '.') && ((sender as Guna2TextBox).Text.Contains('.')))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your roundoff amount ,Allows only one decimal point...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if ((e.KeyChar == '-') && ((sender as Guna2TextBox).Text.Contains('-')))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your roundoff amount ,Allows only one Negative sign...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Recomputes on each change to the paid amount and does nothing while it is empty.
        /// </summary>
        private void PaidAmount_txt_TextChanged(object sender, EventArgs e)
        {


            if (PaidAmount_txt.Text != "")
            {
                if (NetAmount_txt.Text == "")
                {
                    NetAmount_txt.Text = "0";

                }


                if (TotFinal_txt.Text == "")
                {
                    TotFinal_txt.Text = "0";

                }


                if (PaidAmount_txt.Text == "")
                {
                    PaidAmount_txt.Text = "0";

                }

                // For the Other payment type the final total becomes the bill amount and no
                // balance is computed; otherwise 850 due with 1000 paid gives a balance of
                // -150.00.
                if (PayType_combo.Text == "Other")
                {

                    BillAmount_txt.Text = TotFinal_txt.Text;

                }
                else
                {
                    // Text that does not parse yet, such as a lone '.', makes Convert.ToDecimal
                    // throw.
                    var aa = Convert.ToDecimal(TotFinal_txt.Text) - Convert.ToDecimal(PaidAmount_txt.Text);

                    BalanceAmoount_txt.Text = aa.ToString("0.00");
                }

            }
        }
    }
}
