/*
 * Computes a quotation's line amounts, tax halves and bill totals on a Windows Forms screen, and
 * also handles customer lookup, employee entry and two shortcut keys. When a grid cell finishes
 * editing, each row with a live stock record gets its line total, line discount, tax split and
 * taxable value rewritten, and the footer text boxes are summed from fixed column indexes.
 * Pressing Enter in the discount box then reads those footer boxes and grid columns, turns the
 * money discount into a percentage, cuts each tax-rate bucket by it and rewrites the net, taxable
 * and tax totals. The grid edit resets both discount boxes to 0, so a discount has to be applied
 * again after any line change. The gstmethod value decides on each path whether prices already
 * contain tax ("Including") or have tax added on top ("Excluding").
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        DataTable dt = new DataTable();
        DataTable dtable = new DataTable();
        /// <summary>
        /// Applies the bill discount in Discount_txt to the totals. It never uses its own earlier
        /// output as a base: Including takes grid sums, and Excluding takes Tottaxable_txt, which
        /// this method leaves untouched on that path. Pressing Enter twice therefore gives the same
        /// result, not a doubled discount. It depends on CellEndEdit having filled the grid columns
        /// and Tottaxable_txt first.
        /// </summary>
        void DiscountAmt()
        {
            // An empty box counts as no discount, so the decimal conversions below get a number
            // instead of empty text.
            if(Discount_txt.Text == "")
            {
                Discount_txt.Text = "0";
            }
            if (gstmethod == "Including")
            {
                decimal subTotal = 0;
                // Sums the amount column. In Including mode CellEndEdit fills it with the
                // tax-inclusive line value after the line discount.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    subTotal += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                }

                string TXN1 = subTotal.ToString();
                decimal math1 = Convert.ToDecimal(TXN1);
                // The rupee discount is turned into a percentage of the subtotal. Example: a
                // discount of 50 on a subtotal of 1000 gives 5.00. An empty grid or a zero
                // subtotal gives 0.
                decimal disc = Convert.ToDecimal(Discount_txt.Text) * 100;
                decimal dd = math1 == 0 ? 0 : disc / Convert.ToDecimal(math1);
                FinalDis_txt.Text = dd.ToString("0.00");
            }
            else
            {
                // In Excluding mode the base is the taxable footer total that CellEndEdit summed
                // from column 12. Example: a discount of 100 on a taxable total of 2000 gives
                // 5.00.
                decimal disc = Convert.ToDecimal(Discount_txt.Text) * 100;
                decimal dd = disc / Convert.ToDecimal(Tottaxable_txt.Text);
                FinalDis_txt.Text = dd.ToString("0.00");
            }
            if(FinalDis_txt.Text=="")
            {
                FinalDis_txt.Text = "0";
            }
            // dc is the percentage after rounding to two decimals. The tax buckets below are cut
            // by this rounded figure, while the amounts subtract the exact discount. Example: 100
            // off 3000 gives 3.33.
            decimal dc = Convert.ToDecimal(FinalDis_txt.Text);
            // Per-rate buckets of line value, one for each half-rate a row can match. cgstp23
            // collects rows whose rate halves to 0.
            decimal cgstp2 = 0;
            decimal cgstp5 = 0;
            decimal cgstp9 = 0;
            decimal cgstp14 = 0;
            decimal cgstp23 = 0;

            // Half-tax amounts for each bucket after the discount. They stay 0 when their bucket
            // is empty or not above zero.
            decimal cgst2 = 0;
            decimal cgst5 = 0;
            decimal cgst9 = 0;
            decimal cgst14 = 0;

            string cgstper2;
            string cgstper5;
            string cgstper9;
            string cgstper14;

            if (gstmethod == "Including")
            {
                // Each row's rate in cell 9 is halved and matched as text, so it must halve to
                // exactly "0", "2.5", "6", "9" or "14", as 0, 5, 12, 18 and 28 do. Any other text
                // shows a message and leaves that row out of every bucket, and the loop goes on to
                // the next row.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string vp0 = dataGridView1.Rows[i].Cells[9].Value.ToString();
                    decimal vp1 = Convert.ToDecimal(vp0) / 2;
                    string vp2 = vp1.ToString();
                    if (vp2 == "0")
                    {
                        // Including mode buckets the value in cell 5.
                        cgstp23 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (vp2 == "2.5")
                    {
                        cgstp2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (vp2 == "6")
                    {
                        cgstp5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (vp2 == "9")
                    {
                        cgstp9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (vp2 == "14")
                    {
                        cgstp14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }         
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }

                // The tax-inclusive grid total before the bill discount becomes the subtotal. That
                // total less the exact discount goes to the net amount, final amount and both
                // total labels. Example: 1050 less 50 shows 1000.00.
                decimal BalQty = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    BalQty += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }
                string nt_amt1 = BalQty.ToString();


                decimal f2 = Convert.ToDecimal(nt_amt1);
                decimal d1 = Convert.ToDecimal(f2) * Convert.ToDecimal(FinalDis_txt.Text);
                decimal d2 = d1 / 100;
                decimal fdis = f2 - Convert.ToDecimal(Discount_txt.Text);
                NetAmount_txt.Text = (fdis.ToString("0.00"));
                FinalAmount_txt.Text = (fdis.ToString("0.00"));
                Total_lbl.Text = (fdis.ToString("0.00"));
                Totalamt_lbl.Text = (fdis.ToString("0.00"));
                Subatotal_txt.Text = f2.ToString("0.00");
            }
            else
            {
                // Excluding mode buckets the taxable value in cell 12 instead of cell 5.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string vp0 = dataGridView1.Rows[i].Cells[9].Value.ToString();
                    decimal vp1 = Convert.ToDecimal(vp0) / 2;
                    string vp2 = vp1.ToString();
                    if (vp2 == "0")
                    {
                        cgstp23 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (vp2 == "2.5")
                    {
                        cgstp2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (vp2 == "6")
                    {
                        cgstp5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (vp2 == "9")
                    {
                        cgstp9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (vp2 == "14")
                    {
                        cgstp14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }

                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }


                // The base here is the taxable footer total, so the discounted figure goes to the
                // taxable and final boxes. The net amount is set further down, once tax is added
                // back.
                decimal f2 = Convert.ToDecimal(Tottaxable_txt.Text);
                decimal d1 = Convert.ToDecimal(f2) * Convert.ToDecimal(FinalDis_txt.Text);
                decimal d2 = d1 / 100;
                decimal fdis = f2 - Convert.ToDecimal(Discount_txt.Text);
                FinalTaxableAmt_txt.Text = (fdis.ToString("0.00"));
                FinalAmount_txt.Text = (fdis.ToString("0.00"));
                panel3.Text = (fdis.ToString("0.00"));
                Subatotal_txt.Text = f2.ToString("0.00");
                Totalamt_lbl.Text = (fdis.ToString("0.00"));
            }

            // Each bucket is reduced by dc percent. Example: a 2.5 bucket of 1050 with dc 5 loses
            // 52.50 and leaves 997.50.
            decimal dcgstp2 = Convert.ToDecimal(cgstp2);
            decimal dmathcgst2 = (dcgstp2 * dc) / 100;
            decimal cgstamt2 = dcgstp2 - dmathcgst2;

            decimal dcgstp5 = Convert.ToDecimal(cgstp5);
            decimal dmathcgst5 = (dcgstp5 * dc) / 100;
            decimal cgstamt5 = dcgstp5 - dmathcgst5;

            decimal dcgstp9 = Convert.ToDecimal(cgstp9);
            decimal dmathcgst9 = (dcgstp9 * dc) / 100;
            decimal cgstamt9 = dcgstp9 - dmathcgst9;

            decimal dcgstp14 = Convert.ToDecimal(cgstp14);
            decimal dmathcgst14 = (dcgstp14 * dc) / 100;
            decimal cgstamt14 = dcgstp14 - dmathcgst14;

            // Half-rates that match the buckets above. Each one multiplies its discounted bucket
            // below.
            cgstper2 = "2.5";
            cgstper5 = "6";
            cgstper9 = "9";
            cgstper14 = "14";

            // Including divides by 100 plus the full rate (twice the half-rate) to take one tax
            // half out of an inclusive amount: 997.50 × 2.5 / 105 = 23.75. Excluding divides by
            // 100 to add tax on top: 997.50 × 2.5 / 100 = 24.9375. A bucket that is not above zero
            // keeps its half at 0.
            if (gstmethod == "Including")
            {
                if (cgstamt2 > 0)
                {
                    decimal totcgst2 = Convert.ToDecimal(cgstamt2) * Convert.ToDecimal(cgstper2);
                    cgst2 = totcgst2 / 105;


                }
            }
            else if (gstmethod == "Excluding")
            {
                if (cgstamt2 > 0)
                {
                    decimal totcgst2 = Convert.ToDecimal(cgstamt2) * Convert.ToDecimal(cgstper2);
                    cgst2 = totcgst2 / 100;
                }
            }

            // Same rule for the 6 half-rate; 112 is 100 plus the full rate of 12.
            if (gstmethod == "Including")
            {
                if (cgstamt5 > 0)
                {
                    decimal totcgst5 = Convert.ToDecimal(cgstamt5) * Convert.ToDecimal(cgstper5);
                    cgst5 = totcgst5 / 112;
                }
            }
            else if (gstmethod == "Excluding")
            {
                if (cgstamt5 > 0)
                {
                    decimal totcgst5 = Convert.ToDecimal(cgstamt5) * Convert.ToDecimal(cgstper5);
                    cgst5 = totcgst5 / 100;
                }
            }

            // Same rule for the 9 half-rate; 118 is 100 plus the full rate of 18.
            if (gstmethod == "Including")
            {
                if (cgstamt9 > 0)
                {
                    decimal totcgst9 = Convert.ToDecimal(cgstamt9) * Convert.ToDecimal(cgstper9);
                    cgst9 = totcgst9 / 118;
                }
            }
            else if (gstmethod == "Excluding")
            {
                if (cgstamt9 > 0)
                {
                    decimal totcgst9 = Convert.ToDecimal(cgstamt9) * Convert.ToDecimal(cgstper9);
                    cgst9 = totcgst9 / 100;
                }
            }

            // Same rule for the 14 half-rate; 128 is 100 plus the full rate of 28.
            if (gstmethod == "Including")
            {
                if (cgstamt14 > 0)
                {
                    decimal totcgst14 = Convert.ToDecimal(cgstamt14) * Convert.ToDecimal(cgstper14);
                    cgst14 = totcgst14 / 128;
                }
            }
            else if (gstmethod == "Excluding")
            {
                if (cgstamt14 > 0)
                {
                    decimal totcgst14 = Convert.ToDecimal(cgstamt14) * Convert.ToDecimal(cgstper14);
                    cgst14 = totcgst14 / 100;
                }
            }
           
            // The two halves are taken as equal, so the same sum goes to both the SGST and the
            // CGST box.
            decimal cgstt = cgst2 + cgst5 + cgst9 + cgst14;
            Totsgst_txt.Text = cgstt.ToString("0.00");
            Totcgst_txt.Text = cgstt.ToString("0.00");

            // Including: the net amount written in the Including branch above, minus both tax
            // halves, gives the taxable value. Tottaxable_txt then takes that value less
            // Discount_txt. This step has to come after NetAmount_txt is set, because it reads
            // that box.
            if (gstmethod == "Including")
            {
                decimal d22 = Convert.ToDecimal(NetAmount_txt.Text) - (Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text));
                FinalTaxableAmt_txt.Text = d22.ToString("0.00");
                decimal d23 = Convert.ToDecimal(FinalTaxableAmt_txt.Text) - Convert.ToDecimal(Discount_txt.Text);
                Tottaxable_txt.Text = d23.ToString("0.00");
            }
            else
            {
                // Excluding: the discounted taxable value plus both tax halves gives the net and
                // final amounts. Example: 1900 taxable with halves of 85.50 each gives 2071.00.
                decimal d22 = Convert.ToDecimal(FinalTaxableAmt_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text);
                NetAmount_txt.Text = d22.ToString("0.00");
                FinalAmount_txt.Text = d22.ToString("0.00");
            }
            // Moves the cursor to the round-off box as the next entry.
            RountOf_txt.Focus();
        }

        /// <summary>
        /// Enter in the discount box applies the bill discount; other keys only edit the text.
        /// </summary>
        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData == Keys.Return)
            {
                DiscountAmt();
            }
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Entry starts at the Id box when the form opens.
        /// </summary>
        private void Quotationentry_Load(object sender, EventArgs e)
        {
            Id_txt.Focus();
        }

        /// <summary>
        /// Resets the form for a new quotation: grid rows, customer name and coupon, item and
        /// quantity counts and the shown totals are cleared. The discount, discount percentage and
        /// round-off go back to 0, and the sales type is enabled again with Retail preset.
        /// </summary>
        private void Clear_btn_Click(object sender, EventArgs e)
        {
            FinalAmount_txt.Text = "";
            Total_lbl.Text = "0";
            Totalamt_lbl.Text = "0.00";
            CustomerName_txt.Text = "";
            CouponNo_txt.Text = "";
            dataGridView1.Rows.Clear();
            TotalAmount_txt.Text = "";
            NoOfItems_txt.Text = "";
            RountOf_txt.Text = "0";
            NetAmount_txt.Text = "";
            Discount_txt.Text = "0";
            Id_txt.Focus();
            TotQty_txt.Text = "";
            FinalDis_txt.Text = "0";
            Salestype_txt.Enabled = true;
            Salestype_txt.Text = "Retail";
        }
        #region TEXTBOX Relation
        /// <summary>
        /// Runs after any grid cell edit and recomputes every row, not only the edited one, then
        /// refreshes the footer totals from fixed column indexes. A row is recomputed only when its
        /// product number has a stock record not marked Deleted. Other rows keep their values.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                // Quantity and price are rewritten as decimal strings. A null cell becomes 0 here,
                // because Convert.ToDecimal of null returns 0.
                decimal qty = Convert.ToDecimal(dr.Cells[dataGridView1.Columns["quantity"].Index].Value);
                dr.Cells[dataGridView1.Columns["quantity"].Index].Value = qty.ToString();
                decimal price = Convert.ToDecimal(dr.Cells[dataGridView1.Columns["unitprice"].Index].Value);
                dr.Cells[dataGridView1.Columns["unitprice"].Index].Value = price.ToString();

                // prodno must hold a value, since ToString is called on the cell.
                string pcode = dr.Cells[dataGridView1.Columns["prodno"].Index].Value.ToString();
                string query = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                SqlCommand cmd2 = new SqlCommand(query, DataBase.con);
                cmd2.Parameters.AddWithValue("@prodid", pcode);
                SqlDataReader sdr2 = cmd2.ExecuteReader();
                if (sdr2.Read())
                {
                    string prvbalqty = sdr2["curstock"].ToString();
                    decimal prvqty = Convert.ToDecimal(prvbalqty);

                    decimal CurQty = qty;
                    // tot is the line value before any discount; it is saved to prevamount.
                    decimal tot = qty * price;

                    dr.Cells[dataGridView1.Columns["prevamount"].Index].Value = tot.ToString();
                    // A null discount cell is filled with 0 so the line still computes.
                    if (dr.Cells[dataGridView1.Columns["discount"].Index].Value == null)
                    {
                        dr.Cells[dataGridView1.Columns["discount"].Index].Value = "0";
                    }
                    // disc is a money amount for the line, not a percentage.
                    decimal disc = Convert.ToDecimal(dr.Cells[dataGridView1.Columns["discount"].Index].Value);
                    // The line discount is stored as a percentage of the line total. A zero
                    // quantity or price makes tot zero, and the percentage is then 0.
                    decimal dper = tot == 0 ? 0 : (disc * 100 / tot);
                    dr.Cells[dataGridView1.Columns["disperc"].Index].Value = dper.ToString("0.00");

                    decimal dPer = Convert.ToDecimal(dr.Cells[dataGridView1.Columns["discount"].Index].Value);
                    decimal cperc = Convert.ToDecimal(dr.Cells[dataGridView1.Columns["cgst"].Index].Value);
                    decimal perc = Convert.ToDecimal(dr.Cells[dataGridView1.Columns["sgst"].Index].Value);

                    gettot = Convert.ToDecimal(dr.Cells[dataGridView1.Columns["unitprice"].Index].Value) * qty;
                    // totdisc is the line value after its discount. The branches below either
                    // split tax out of it or add tax onto it.
                    decimal totdisc = tot - disc;
                    if(gstmethod == "Including")
                    {
                        decimal vat = Convert.ToDecimal(dr.Cells[dataGridView1.Columns["vat"].Index].Value);
                        decimal vatpers = Convert.ToDecimal(totdisc * vat) / (100 + vat);
                        decimal cgstamt = (vatpers / 2);
                        decimal sgstamt = (vatpers / 2);
                        dr.Cells[dataGridView1.Columns["cgst"].Index].Value = cgstamt.ToString("0.00");
                        dr.Cells[dataGridView1.Columns["sgst"].Index].Value = sgstamt.ToString("0.00");
                        decimal tottt = totdisc - (cgstamt + sgstamt);

                        dr.Cells[dataGridView1.Columns["amount"].Index].Value = totdisc.ToString("0.00");
                        dr.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(totdisc).ToString("0.00");

                        dr.Cells[dataGridView1.Columns["taxable"].Index].Value = Math.Round(tottt).ToString("0.00");
                    }
                    else if(gstmethod == "Excluding")
                    {
                        decimal vat = Convert.ToDecimal(dr.Cells[dataGridView1.Columns["vat"].Index].Value);
                        decimal vatpers = (totdisc * vat) / 100;
                        decimal cgstamt = vatpers / 2;
                        decimal sgstamt = vatpers / 2;
                        dr.Cells[dataGridView1.Columns["cgst"].Index].Value = cgstamt.ToString("0.00");
                        dr.Cells[dataGridView1.Columns["sgst"].Index].Value = sgstamt.ToString("0.00");
                        decimal tottt = totdisc + (cgstamt + sgstamt);
                        dr.Cells[dataGridView1.Columns["amount"].Index].Value = tottt.ToString("0.00");
                        dr.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(tottt).ToString("0.00");
                        dr.Cells[dataGridView1.Columns["taxable"].Index].Value = Math.Round(totdisc).ToString("0.00");
                    }
                    else
                    {
                        decimal taxable = gettot - Convert.ToDecimal(dPer);
                        dr.Cells[dataGridView1.Columns["amount"].Index].Value = taxable;
                        dr.Cells[dataGridView1.Columns["finalamt"].Index].Value = Math.Round(taxable).ToString("0.00");
                        decimal taxSGst = Convert.ToDecimal(taxable) * Convert.ToDecimal(perc);
                        decimal sgstp = taxSGst / 100;
                        dr.Cells[dataGridView1.Columns["sgst"].Index].Value = "0.00";
                        decimal taxCGst = Convert.ToDecimal(taxable) * Convert.ToDecimal(cperc);
                        decimal cgstp = taxCGst / 100;
                        dr.Cells[dataGridView1.Columns["cgst"].Index].Value = "0.00";
                        decimal amt = Convert.ToDecimal(taxable);
                        dr.Cells[dataGridView1.Columns["taxable"].Index].Value = amt.ToString("0.00");
                    }

                    // Footer totals are rebuilt inside the row loop, so each recomputed row
                    // refreshes them and the last such row leaves the final figures. Every row
                    // must have non-null cells in columns 4, 5 and 10 to 13, because each loop
                    // calls ToString on them. Column 5 sums to the total, net and final amounts
                    // and both labels.
                    decimal amt1 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string i1 = dataGridView1[5, i].Value.ToString();
                        decimal ii1 = Convert.ToDecimal(i1);
                        amt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    string nt_amt = amt1.ToString();
                    decimal f = Convert.ToDecimal(nt_amt);
                    TotalAmount_txt.Text = f.ToString("0.00");
                    NetAmount_txt.Text = f.ToString("0.00");
                    FinalAmount_txt.Text = f.ToString("0.00");
                    Total_lbl.Text = (f.ToString("0.00"));
                    Totalamt_lbl.Text = (f.ToString("0.00"));

                    // The item count is the number of grid rows.
                    int rows = dataGridView1.Rows.Count;
                    NoOfItems_txt.Text = (rows - 0).ToString();

                    // The quantity total skips negative entries in column 4 and is shown without
                    // decimals.
                    decimal totqty = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string iqty = dataGridView1[4, i].Value.ToString();
                        decimal yqty = Convert.ToDecimal(iqty);
                        if (yqty >= 0)
                        {
                            totqty += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                        }
                    }
                    string nt_amt13 = totqty.ToString();
                    decimal f33 = Convert.ToDecimal(nt_amt13);
                    TotQty_txt.Text = f33.ToString("0");
                    label33.Text = TotQty_txt.Text;

                    // Columns 10, 11, 12 and 13 are summed into the CGST, SGST, taxable and final
                    // totals. Each of these sums counts only values of 0 or more.
                    decimal balamt = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string i1 = dataGridView1[10, i].Value.ToString();
                        decimal ii1 = Convert.ToDecimal(i1);
                        if (ii1 >= 0)
                        {
                            balamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                        }
                    }
                    Totcgst_txt.Text = balamt.ToString("0.00");

                    decimal sggst = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string iq = dataGridView1[11, i].Value.ToString();
                        decimal ii2 = Convert.ToDecimal(iq);
                        if (ii2 >= 0)
                        {
                            sggst += Convert.ToDecimal(dataGridView1.Rows[i].Cells[11].Value);
                        }
                    }
                    Totsgst_txt.Text = sggst.ToString("0.00");

                    decimal bal_Qtygst = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string i1 = dataGridView1[12, i].Value.ToString();
                        decimal ii1 = Convert.ToDecimal(i1);
                        if (ii1 >= 0)
                        {
                            bal_Qtygst += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                    }
                    // The taxable total also fills FinalTaxableAmt_txt, which DiscountAmt later
                    // overwrites with the discounted figure.
                    Tottaxable_txt.Text = bal_Qtygst.ToString("0.00");
                    FinalTaxableAmt_txt.Text = bal_Qtygst.ToString("0.00");

                    decimal bal_netamt = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string i1 = dataGridView1[13, i].Value.ToString();
                        decimal ii1 = Convert.ToDecimal(i1);
                        if (ii1 >= 0)
                        {
                            bal_netamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                        }
                    }
                    TotFinal_txt.Text = bal_netamt.ToString("0.00");
                    // Unlike the loop above, this sum of column 12 includes negative values.
                    // Excluding shows it as the subtotal; other modes show the column 5 total.
                    decimal bal_netamt2 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        bal_netamt2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    string lngtotlng = bal_netamt2.ToString();
                    decimal aa = Convert.ToDecimal(lngtotlng);
                    if(gstmethod=="Excluding")
                    {
                        Subatotal_txt.Text = aa.ToString("0.00");
                    }
                    else
                    {
                        Subatotal_txt.Text = f.ToString("0.00");
                    }


                }
                


                // Each pass returns focus to Id_txt and resets both discount boxes to 0, so a bill
                // discount must be entered again after any grid edit.
                Id_txt.Focus();
                Discount_txt.Text = "0";
                FinalDis_txt.Text = "0";

            }

        }
        #endregion
        #region CUSTOMER INFORMATION
        /// <summary>
        /// Ticking the box moves focus to the customer box. The tick also switches the customer
        /// search from name to contact number.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                CustomerName_txt.Focus();
            }
        }

        /// <summary>
        /// Searches customers on every change of the text. When checkBox1 is ticked it matches on
        /// contact number, otherwise on name. A first reader only checks that a match exists; the
        /// adapter then fills a fresh table for dataGridView2. No match or an empty box hides the
        /// pick panel, and an empty box also clears the contact.
        /// </summary>
        private void CustomerName_txt_TextChanged(object sender, EventArgs e)
        {
            guna2CustomGradientPanel2.Visible = true;
            if (CustomerName_txt.Text != "")
            {
                if (checkBox1.Checked == true)
                {
                    // LIKE with @search plus '%' matches values that start with the typed text.
                    // Example: typing ab finds abc. Column 3, CusId, is hidden in the result grid.
                    string s = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId  from CustomerDetails_tbl where contact like @search + '%'";
                    SqlCommand cmd3 = new SqlCommand(s, DataBase.con);
                    cmd3.Parameters.AddWithValue("@search", CustomerName_txt.Text);
                    SqlDataReader sdr3 = cmd3.ExecuteReader();
                    if (sdr3.Read())
                    {
                        string dq1 = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId  from CustomerDetails_tbl where contact like @search + '%'";
                        SqlDataAdapter sda1 = new SqlDataAdapter(dq1, DataBase.con);
                        sda1.SelectCommand.Parameters.AddWithValue("@search", this.CustomerName_txt.Text);
                        DataTable dt1 = new DataTable();
                        sda1.Fill(dt1);
                        dataGridView2.DataSource = dt1;
                        dataGridView2.Columns[3].Visible = false;
                        dataGridView2.Visible = true;
                    }
                    else
                    {
                        guna2CustomGradientPanel2.Visible = false;
                    }
                }
                else
                {
                    string s = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where customername like @search + '%'";
                    SqlCommand cmd3 = new SqlCommand(s, DataBase.con);
                    cmd3.Parameters.AddWithValue("@search", CustomerName_txt.Text);
                    SqlDataReader sdr3 = cmd3.ExecuteReader();
                    if (sdr3.Read())
                    {
                        string dq1 = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where customername like @search + '%'";
                        SqlDataAdapter sda1 = new SqlDataAdapter(dq1, DataBase.con);
                        sda1.SelectCommand.Parameters.AddWithValue("@search", this.CustomerName_txt.Text);
                        DataTable dt1 = new DataTable();
                        sda1.Fill(dt1);
                        dataGridView2.DataSource = dt1;
                        dataGridView2.Columns[3].Visible = false;
                        dataGridView2.Visible = true;
                    }
                    else
                    {
                        guna2CustomGradientPanel2.Visible = false;
                    }
                }
            }
            else
            {
                guna2CustomGradientPanel2.Visible = false;
                Contact_txt.Text = "";
            }
        }

        /// <summary>
        /// Opens the customer setup form without blocking this one and passes the login value to
        /// it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.CustomerInfo cust = new SalesShop.Setting.CustomerInfo(login);
            cust.Show();
        }

        /// <summary>
        /// Enter picks the row whose first cell is selected and copies its name, contact and hidden
        /// CusId into the customer, contact and card boxes. It then hides the pick panel and
        /// returns to Id_txt.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (DataGridViewRow Myrow in dataGridView2.Rows)
                {
                    if (Myrow.Cells[0].Selected == true)
                    {
                        string name = Myrow.Cells[0].Value.ToString();
                        string s = Myrow.Cells[1].Value.ToString();
                        string k = Myrow.Cells[3].Value.ToString();
                        CustomerName_txt.Text = name;
                        Contact_txt.Text = s;
                        CustomerCard_txt.Text = k;
                        guna2CustomGradientPanel2.Visible = false;
                    }
                }
                Id_txt.Focus();
            }
        }
        #endregion
        /// <summary>
        /// Enter here runs the same bill discount step. DiscountAmt reads Discount_txt, not this
        /// box.
        /// </summary>
        private void RedeemDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData == Keys.Return)
            {
                DiscountAmt();
            }
        }

        /// <summary>
        /// Enter checks the employee id. An empty box becomes 0 and is accepted. A filled box must
        /// match an Active employee, whose name is then shown. An id that matches no active record
        /// shows a warning and clears both boxes for another try, unless the id is 0.
        /// </summary>
        private void Employeeid_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode== Keys.Return)
            {
                if(Employeeid_txt.Text=="")
                {
                    Employeeid_txt.Text = "0";
                    Id_txt.Focus();
                }
                else
                {
                    string QUY = "select * from Employee_tbl where employeeid=@employeeid and status ='Active' ";
                    SqlCommand cmd = new SqlCommand(QUY, DataBase.con);
                    cmd.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        // A second lookup without the status filter reads the name. It runs only
                        // after the active check has found the id.
                        string query = "select * from Employee_tbl where employeeid=@employeeid";
                        SqlCommand cmd2 = new SqlCommand(query, DataBase.con);
                        cmd2.Parameters.AddWithValue("@employeeid", Employeeid_txt.Text);
                        SqlDataReader sdr2 = cmd2.ExecuteReader();
                        if (sdr2.Read())
                        {
                            string name = sdr2["name"].ToString();
                            EmployeeName_txt.Text = name.ToString();
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly Enter Proper Employee Id...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Employeeid_txt.Text = "";
                            EmployeeName_txt.Text = "";
                            Employeeid_txt.Focus();
                        }
                    }
                    else
                    {
                        // 0 is the same value an empty box is turned into, so it passes without a
                        // warning.
                        if(Employeeid_txt.Text == "0")
                        {
                            Employeeid_txt.Text = "0";
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("This employee is not in active...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Employeeid_txt.Text = "";
                            EmployeeName_txt.Text = "";
                            Employeeid_txt.Focus();
                        }
                    }
                }
                
            }

            ///SHORT CUTS
            if (e.KeyCode == Keys.F4)
            {
                // F4 runs the save button's click handler with this event's sender and arguments.
                // It is checked after the Enter logic, in the same key handler.
                Save_btn_Click(sender, e);
            }
            // F1 jumps to the discount percentage box.
            if(e.KeyCode == Keys.F1)
            {
                FinalDis_txt.Focus();
            }
        }
    }
}
