/*
 * Handles the add button of a billing form. It checks the entry fields, then either appends a new
 * grid line or merges the entry into an existing line with the same product id. Both outcomes
 * first require the permission row to read "true" and a stock row for strid that is not deleted. A
 * new line is priced under the Excluding or Including VAT method with manual, undated and dated
 * offer discounts, or is copied from the form in return mode. The form totals are then refreshed
 * from grid columns, and the entry fields are cleared for the next item.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Management;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        private void Add_btn_Click(object sender, EventArgs e)
        {
            // gststatus1 runs on every click, even when the checks below reject the entry, because
            // it is called before any field is checked or defaulted.
            gststatus1();
            // Empty discount fields become "0" so that the decimal conversions further on do not
            // throw on an empty string.
            if (DisAmt_txt.Text == "")
            {
                DisAmt_txt.Text = "0";
            }
            if (DisPerc_txt.Text == "")
            {
                DisPerc_txt.Text = "0";
            }

            // Holds the index of a row added during this click, or -1. It is set right after each
            // Rows.Add and put back to -1 once that row's cells and amounts are written. The catch
            // block therefore removes a row only when a conversion fails while the row is being
            // filled. Merges never set it, so a failed merge leaves the matched row as far as the
            // writes got.
            int newrowindex = -1;
            try
            {

                // Product, quantity and amount are all required. If any is empty, focus returns to
                // the id field.
                if (Product_txt.Text == "" || Quantity_txt.Text == "" || Amount_txt.Text == "")
                {
                    // No field is cleared after this warning, so the product, quantity and amount
                    // already typed stay on the form. Focus goes to the id field, not to whichever
                    // field was empty.
                    MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Id_txt.Focus();
                }
                else
                {
                    // An empty employee id becomes "0" before the duplicate scan, so column 0 of a
                    // new line always receives numeric text. Both add paths apply the same default
                    // again, and the resets at the end either empty the field or set it to "0".
                    if (Employeeid_txt.Text == "")
                    {
                        Employeeid_txt.Text = "0";
                    }
                    // Only the exact text "0" is rejected here. Text such as "0.0" passes through.
                    if (Quantity_txt.Text == "0")
                    {
                        MessageBox.Show("Kindly check your quantity,Quantity must greater than 0", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // After this warning only quantity and amount are cleared. Product, price
                        // and id stay as they were, and focus is not moved.
                        Quantity_txt.Text = "";
                        Amount_txt.Text = "";
                    }
                    else
                    {
                        // found is a text flag. It holds "0" until the scan below finds a row
                        // whose column 1 equals Id_txt.Text, and then "1". The later branch tests
                        // for the exact text "0", so any other value is handled as a merge.
                        string found = "0";
                        string test = "";
                        string test1 = "";
                        string test2 = "";
                        string test3 = "";
                        // kk is the grid index of the matched line. It stays 0 when nothing
                        // matches. Only the merge branch reads it, and that branch runs only after
                        // a match, so index 0 is never used by mistake.
                        int kk = 0;


                        // Scans every row for the same product id in column 1. If several rows
                        // match, the last one wins for kk and for the captured values. Every row
                        // needs a value in that column and in the four named cells, because
                        // ToString is called on each.
                        foreach (DataGridViewRow dt in dataGridView1.Rows)
                        {
                            string s = dt.Cells[1].Value.ToString();
                            if (s == Id_txt.Text)
                            {
                                kk = dt.Index;
                                found = "1";
                                // gridsignal is set to "yes" on every match and set back to "no"
                                // only when a merge actually rewrites the row. If the permission
                                // or stock check stops the merge, it remains "yes" after this
                                // click.
                                gridsignal = "yes";
                                // Moves the grid's current cell to column 5 of the matched row.
                                dataGridView1.CurrentCell = dt.Cells[5];
                                // test, test1 and test2 hold the matched line's quantity, unit
                                // price and discount amount as text, and the merge adds the new
                                // entry to them. test3 holds its discount percent. They stay empty
                                // when nothing matches, and only the merge parses them. Each of
                                // these named cells must be non-null, or ToString throws into the
                                // catch block.
                                test = dt.Cells["quantity"].Value.ToString();
                                test1 = dt.Cells["unitprice"].Value.ToString();
                                test2 = dt.Cells["discount"].Value.ToString();
                                test3 = dt.Cells["disperc"].Value.ToString();

                            }
                            else
                            {

                            }
                        }


                        // found stays "0" when no row matches, so a new line is added. Otherwise
                        // the existing line is merged.
                        if (found == "0")
                        {

                            string b = "";
                            // Nothing is added unless the second column of permission row 1 reads
                            // exactly "true". No message is shown in that case.
                            string t21 = "select * from Permissions_tbl where id=1";
                            SqlCommand cmd212 = new SqlCommand(t21, DataBase.con);
                            // Only the first row returned is read. If the query returns no row at
                            // all, b stays empty, nothing is added and no message appears, the
                            // same outcome as a permission value other than "true". AddGst_btn is
                            // still disabled afterwards.
                            SqlDataReader un1 = cmd212.ExecuteReader();
                            if (un1.Read())
                            {
                                b = un1[1].ToString();
                                if (b == "true")
                                {
                                    // The product must have a stock row that is not marked
                                    // Deleted. Otherwise the warning further down is shown and the
                                    // entry fields are reset.
                                    string stockquery = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                                    SqlCommand cmd21 = new SqlCommand(stockquery, DataBase.con);
                                    // The stock check looks up the strid field, not Id_txt.Text,
                                    // so strid must hold the id of the product being entered when
                                    // the button is pressed. The ?? "" guarantees that the
                                    // parameter value is never null.
                                    cmd21.Parameters.AddWithValue("@prodid", Convert.ToString(strid) ?? "");
                                    SqlDataReader u1 = cmd21.ExecuteReader();
                                    if (u1.Read())
                                    {
                                        string cc = u1["curstock"].ToString();
                                        // curstock and the quantity are both converted to decimal
                                        // before the grid changes. A stock value or quantity that
                                        // is not a number therefore throws into the catch block
                                        // while newrowindex is still -1, and the grid is left
                                        // untouched.
                                        decimal cs = Convert.ToDecimal(cc);
                                        decimal rt = Convert.ToDecimal(Quantity_txt.Text);
                                        // Unchecked: tax and discounts are computed here. Checked:
                                        // the tax, taxable and amount values already on the form
                                        // are copied onto the line as they are.
                                        if (ForReturn_check.Checked == false)
                                        {
                                            // These defaults repeat those at the start of the
                                            // handler and extend them to Discount_txt,
                                            // FinalDis_txt and RedeemAmt_txt. Every one of these
                                            // fields therefore holds numeric text by the time the
                                            // line is written.
                                            if (DisAmt_txt.Text == "")
                                            {
                                                DisAmt_txt.Text = "0";
                                            }
                                            if (Employeeid_txt.Text == "")
                                            {
                                                Employeeid_txt.Text = "0";
                                            }
                                            if (DisPerc_txt.Text == "")
                                            {
                                                DisPerc_txt.Text = "0";
                                            }
                                            if (Discount_txt.Text == "")
                                            {
                                                Discount_txt.Text = "0";
                                            }
                                            if (FinalDis_txt.Text == "")
                                            {
                                                FinalDis_txt.Text = "0";
                                            }
                                            if (RedeemAmt_txt.Text == "")
                                            {
                                                RedeemAmt_txt.Text = "0";
                                            }
                                            // Rows.Add returns the index of the new, empty row,
                                            // and every cell below is written through that index.
                                            // newrowindex records it, so the catch block can
                                            // remove the row if a later conversion throws before
                                            // the line is complete.
                                            int rowId = dataGridView1.Rows.Add(); //Sales Details
                                            newrowindex = rowId;
                                            // Numbered columns on this grid are 0 employee id, 1
                                            // product id, 2 product name, 3 unit price, 4
                                            // quantity, 5 amount, 6 discount amount, 7 discount
                                            // percent and 8 gross. The totals further down sum
                                            // columns 4, 5 and 10 to 13 by position, so these
                                            // numbers must stay in step with the grid's column
                                            // order.
                                            dataGridView1.Rows[rowId].Cells[1].Value = Id_txt.Text;
                                            dataGridView1.Rows[rowId].Cells[2].Value = Product_txt.Text;
                                            dataGridView1.Rows[rowId].Cells[3].Value = Price_txt.Text;
                                            dataGridView1.Rows[rowId].Cells[4].Value = Quantity_txt.Text;
                                            dataGridView1.Rows[rowId].Cells[5].Value = Amount_txt.Text;
                                            dataGridView1.Rows[rowId].Cells[0].Value = Employeeid_txt.Text;
                                            dataGridView1.Rows[rowId].Cells[6].Value = DisAmt_txt.Text;
                                            dataGridView1.Rows[rowId].Cells[7].Value = DisPerc_txt.Text;

                                            // Rate, final amount, HSN code and brand are copied as
                                            // typed. The vat cell holds the same Vat_txt text that
                                            // the VAT calculation below parses, so the rate shown
                                            // on the line is the rate used for its two halves.
                                            dataGridView1.Rows[rowId].Cells["vat"].Value = Vat_txt.Text;
                                            dataGridView1.Rows[rowId].Cells["finalamt"].Value = Finalamt_txt.Text;
                                            dataGridView1.Rows[rowId].Cells["hsn"].Value = Hsn_txt.Text;
                                            dataGridView1.Rows[rowId].Cells["brand"].Value = brand_combo.Text;
                                            // Column 8 holds the gross, price times quantity,
                                            // rounded to a whole number. Math.Round on a decimal
                                            // rounds halves to even, so 24.5 becomes 24 and 37.5
                                            // becomes 38.
                                            dataGridView1.Rows[rowId].Cells[8].Value = Math.Round(Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                                            // The id cell receives the four-letter text "null", a
                                            // string value and not a null reference, so this cell
                                            // is never empty on a new line.
                                            dataGridView1.Rows[rowId].Cells["id"].Value = "null";
                                            // Size1 and mrpamount are copied as they stand.
                                            // Nothing in this handler assigns either of them, so
                                            // they carry whatever the form held when the button
                                            // was pressed.
                                            dataGridView1.Rows[rowId].Cells["size"].Value = Size1;
                                            dataGridView1.Rows[rowId].Cells["genderr"].Value = Gender_txt.Text;
                                            dataGridView1.Rows[rowId].Cells["mrpamount"].Value = mrpamount;
                                            // ss and aa are declared outside the VAT branches
                                            // because the running-total step after both branches
                                            // uses them.
                                            string ss;
                                            double aa;

                                            // Only the exact text "Excluding" takes this path.
                                            // Every other value is handled as VAT-inclusive.
                                            if (gstmethod == "Excluding")
                                            {
                                                // Quantity cannot be empty here, because the handler
                                                // rejected that case at its start, and the discount
                                                // percent was defaulted already. On this path these
                                                // checks leave both fields unchanged.
                                                if (DisPerc_txt.Text == "")
                                                {
                                                    DisPerc_txt.Text = "0";
                                                }
                                                if (Quantity_txt.Text == "")
                                                {
                                                    Quantity_txt.Text = "0";
                                                }
                                                decimal EXC_dis1 = Convert.ToDecimal(DisPerc_txt.Text);
                                                decimal EXC_qt = Convert.ToDecimal(Quantity_txt.Text);


                                                // Manual discount is a percent of gettot. For
                                                // example, gettot 1000 at 5% gives DisAmnt1 = 50.00,
                                                // rounded to two places here.
                                                Decimal EXC_disamt1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text);
                                                // DisAmnt1 is assigned on every priced add in either
                                                // VAT path, so after a click it holds the manual
                                                // discount of the most recent line only, not a bill
                                                // total. This path formats it with two decimals and
                                                // then parses that text back when it subtracts the
                                                // discount.
                                                Decimal EXC_disfinal1 = EXC_disamt1 / (100);
                                                DisAmnt1 = EXC_disfinal1.ToString("0.00");

                                                // taxableamount1 starts at 0. One of the two
                                                // branches below always replaces it before it is
                                                // written to the taxable cell and used for VAT.
                                                decimal taxableamount1;
                                                taxableamount1 = 0;

                                                // Offers apply only when offerstatus is exactly
                                                // "True". Each lookup reads only the first matching
                                                // row, and a missing or empty percent counts as
                                                // 0.00.
                                                if (offerstatus == "True")
                                                {
                                                    string itemdiscper = "";

                                                    // Undated offers are the rows with dtstatus 'False'.
                                                    // They apply on any day, with no date test. The item
                                                    // offer is looked up by the product name in
                                                    // Product_txt, not by the product id, so two
                                                    // products sharing a name also share this percent.
                                                    string t1 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Item' ";
                                                    SqlCommand cmd11 = new SqlCommand(t1, DataBase.con);
                                                    cmd11.Parameters.AddWithValue("@name", Product_txt.Text);
                                                    SqlDataReader r1 = cmd11.ExecuteReader();
                                                    if (r1.Read())
                                                    {
                                                        itemdiscper = r1[0].ToString();
                                                    }
                                                    if (itemdiscper == "")
                                                    {
                                                        itemdiscper = "0.00";

                                                    }


                                                    //Category Discount
                                                    string catdiscper = "";
                                                    // Category offers are looked up by the cat field
                                                    // rather than by any value on the form. The ?? ""
                                                    // keeps the parameter non-null when cat has no
                                                    // value.
                                                    string t2 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Cat' ";
                                                    SqlCommand cmd2 = new SqlCommand(t2, DataBase.con);
                                                    cmd2.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
                                                    SqlDataReader r2 = cmd2.ExecuteReader();
                                                    if (r2.Read())
                                                    {
                                                        catdiscper = r2[0].ToString();

                                                    }
                                                    if (catdiscper == "")
                                                    {
                                                        catdiscper = "0.00";

                                                    }

                                                    //Brand Discount

                                                    string branddiscper = "";
                                                    string t3 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Brand' ";
                                                    SqlCommand cmd3 = new SqlCommand(t3, DataBase.con);
                                                    // Brand offers are looked up by the text in
                                                    // brand_combo. Brand text that matches no
                                                    // Discount_tbl name finds no row, and its percent
                                                    // counts as 0.
                                                    cmd3.Parameters.AddWithValue("@name", brand_combo.Text);
                                                    SqlDataReader r3 = cmd3.ExecuteReader();
                                                    if (r3.Read())
                                                    {
                                                        branddiscper = r3[0].ToString();

                                                    }
                                                    if (branddiscper == "")
                                                    {
                                                        branddiscper = "0.00";
                                                    }


                                                    //Overall Discount
                                                    string overalldiscper = "";
                                                    // The overall offer has a fixed name and no
                                                    // parameter. The first undated 'Overall' row
                                                    // therefore applies the same percent to every
                                                    // product, on top of any item, category or brand
                                                    // offer found above.
                                                    string t4 = "select disperc  from Discount_tbl where name='Overall' and dtstatus='False' and status='Overall'";
                                                    SqlCommand cmd4 = new SqlCommand(t4, DataBase.con);
                                                    SqlDataReader r4 = cmd4.ExecuteReader();
                                                    if (r4.Read())
                                                    {
                                                        overalldiscper = r4[0].ToString();

                                                    }
                                                    if (overalldiscper == "")
                                                    {
                                                        overalldiscper = "0.00";

                                                    }


                                                    //Overall Discount
                                                    string overalldiscper1 = "";
                                                    // Dated offers default to a MinValue start and end.
                                                    // When no dated row exists, today can never fall
                                                    // inside that window, so no dated discount applies.
                                                    DateTime dt11 = DateTime.MinValue;
                                                    DateTime dt12 = DateTime.MinValue;
                                                    // DT3 is read once, and every dated window below is
                                                    // tested against its date. All four dated offers are
                                                    // judged on the same day, even if the click runs
                                                    // across midnight.
                                                    DateTime DT3 = DateTime.Now;
                                                    string t5 = "select disperc,startdt,enddt  from Discount_tbl where name='Overall' and dtstatus='True' and status='Overall'";
                                                    SqlCommand cmd5 = new SqlCommand(t5, DataBase.con);
                                                    SqlDataReader r5 = cmd5.ExecuteReader();
                                                    // A dated row must carry both startdt and enddt.
                                                    // Convert.ToDateTime throws on a database null,
                                                    // which ends the click in the catch block and
                                                    // removes the half-written row.
                                                    if (r5.Read())
                                                    {
                                                        overalldiscper1 = r5[0].ToString();
                                                        dt11 = Convert.ToDateTime(r5[1]);
                                                        dt12 = Convert.ToDateTime(r5[2]);
                                                    }
                                                    // overall keeps the dated overall percent and
                                                    // overalldiscper2 its amount. Both stay 0 unless
                                                    // today lies inside the window. For example, a dated
                                                    // 3% on gettot 1000 gives overall 3 and
                                                    // overalldiscper2 30.
                                                    decimal overalldiscper2;
                                                    overalldiscper2 = 0;
                                                    decimal overall;
                                                    overall = 0;
                                                    if (overalldiscper1 == "")
                                                    {
                                                        overalldiscper1 = "0.00";
                                                    }
                                                    // Offer windows include both the start and the end
                                                    // day. Only the date parts are compared, so the time
                                                    // of day does not matter.
                                                    if (dt11.Date <= DT3.Date && dt12.Date >= DT3.Date)
                                                    {
                                                        overall = Convert.ToDecimal(overalldiscper1);
                                                        overalldiscper2 = Convert.ToDecimal(gettot) * overall / 100;
                                                    }



                                                    //Item Discount

                                                    DateTime dt5 = DateTime.MinValue;
                                                    DateTime dt6 = DateTime.MinValue;
                                                    string itemdiscper1 = "";
                                                    string t6 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Item'";
                                                    SqlCommand cmd6 = new SqlCommand(t6, DataBase.con);
                                                    cmd6.Parameters.AddWithValue("@name", Product_txt.Text);
                                                    SqlDataReader r6 = cmd6.ExecuteReader();
                                                    // Only the first dated item row is read. When
                                                    // several dated item offers share a product name,
                                                    // the row returned first decides both the percent
                                                    // and the window.
                                                    if (r6.Read())
                                                    {
                                                        itemdiscper1 = r6[0].ToString();
                                                        dt5 = Convert.ToDateTime(r6[1]);
                                                        dt6 = Convert.ToDateTime(r6[2]);
                                                    }
                                                    // item1 and item hold the dated item amount and
                                                    // percent, and both stay 0 unless today is inside
                                                    // the window. For example, a dated 2% on gettot 1000
                                                    // gives item 2 and item1 20.
                                                    decimal item1;
                                                    item1 = 0;
                                                    decimal item;
                                                    item = 0;
                                                    if (itemdiscper1 == "")
                                                    {
                                                        itemdiscper1 = "0.00";
                                                    }
                                                    // A one-day offer whose start and end are today also
                                                    // satisfies the range test in the next branch. Both
                                                    // branches give the same amounts.
                                                    if (DT3.Date == dt5.Date && DT3.Date == dt6.Date)
                                                    {
                                                        item = Convert.ToDecimal(itemdiscper1);
                                                        item1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(itemdiscper1) / 100;
                                                    }
                                                    else if (DT3.Date >= dt5.Date && DT3.Date <= dt6.Date)
                                                    {
                                                        item = Convert.ToDecimal(itemdiscper1);
                                                        item1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(itemdiscper1) / 100;
                                                    }


                                                    //Brand Discount

                                                    DateTime dt7 = DateTime.MinValue;
                                                    DateTime dt8 = DateTime.MinValue;
                                                    string branddiscper1 = "";
                                                    // Dated brand offers are looked up by
                                                    // brand_combo.Text, as the undated brand offer is,
                                                    // so both brand percents follow the brand shown on
                                                    // the form at the moment of the click.
                                                    string t7 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Brand'";
                                                    SqlCommand cmd7 = new SqlCommand(t7, DataBase.con);
                                                    cmd7.Parameters.AddWithValue("@name", brand_combo.Text);
                                                    SqlDataReader r7 = cmd7.ExecuteReader();
                                                    if (r7.Read())
                                                    {
                                                        branddiscper1 = r7[0].ToString();
                                                        dt7 = Convert.ToDateTime(r7[1]);
                                                        dt8 = Convert.ToDateTime(r7[2]);
                                                    }
                                                    // brand1 and brand hold the dated brand amount and
                                                    // percent, both 0 when today falls outside the
                                                    // window or no dated brand row exists.
                                                    decimal brand1;
                                                    brand1 = 0;
                                                    decimal brand;
                                                    brand = 0;
                                                    if (branddiscper1 == "")
                                                    {
                                                        branddiscper1 = "0.00";
                                                    }
                                                    if (DT3.Date == dt7.Date && DT3.Date == dt8.Date)
                                                    {
                                                        brand = Convert.ToDecimal(branddiscper1);
                                                        brand1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(branddiscper1) / 100;
                                                    }
                                                    else if (DT3.Date >= dt7.Date && DT3.Date <= dt8.Date)
                                                    {
                                                        brand = Convert.ToDecimal(branddiscper1);
                                                        brand1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(branddiscper1) / 100;
                                                    }


                                                    //Category Discount

                                                    DateTime dt9 = DateTime.MinValue;
                                                    DateTime dt10 = DateTime.MinValue;
                                                    string catdiscper1 = "";
                                                    string t8 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Cat'";
                                                    SqlCommand cmd8 = new SqlCommand(t8, DataBase.con);
                                                    cmd8.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
                                                    SqlDataReader r8 = cmd8.ExecuteReader();
                                                    if (r8.Read())
                                                    {
                                                        catdiscper1 = r8[0].ToString();
                                                        dt9 = Convert.ToDateTime(r8[1]);
                                                        dt10 = Convert.ToDateTime(r8[2]);
                                                    }
                                                    // cat1 and catperc hold the dated category amount
                                                    // and percent. The category window uses a single
                                                    // range test that includes both ends, so an offer
                                                    // starting and ending today also applies.
                                                    decimal cat1;
                                                    cat1 = 0;
                                                    decimal catperc;
                                                    catperc = 0;
                                                    if (catdiscper1 == "")
                                                    {
                                                        catdiscper1 = "0.00";
                                                    }
                                                    if (dt9.Date <= DT3.Date && dt10.Date >= DT3.Date)
                                                    {
                                                        catperc = Convert.ToDecimal(catdiscper1);
                                                        cat1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(catdiscper1) / 100;
                                                    }

                                                    // d, ee, f and g are the undated item, category,
                                                    // brand and overall amounts. Each is gettot times
                                                    // its percent over 100, with no rounding, and none
                                                    // is subject to a date test. For example, gettot
                                                    // 1000 with an undated item offer of 5% gives d =
                                                    // 50.
                                                    Decimal d = Convert.ToDecimal(gettot) * Convert.ToDecimal(itemdiscper) / 100;
                                                    Decimal ee = Convert.ToDecimal(gettot) * Convert.ToDecimal(catdiscper) / 100;
                                                    Decimal f = Convert.ToDecimal(gettot) * Convert.ToDecimal(branddiscper) / 100;
                                                    Decimal g = Convert.ToDecimal(gettot) * Convert.ToDecimal(overalldiscper) / 100;

                                                    // total adds up the percents and total1 adds up the
                                                    // amounts. For example, on 1000 with item 5%,
                                                    // category 2% and a dated overall 3%, total is 10.00
                                                    // and total1 is 100.00.
                                                    decimal total = Convert.ToDecimal(itemdiscper) + Convert.ToDecimal(catdiscper) + Convert.ToDecimal(branddiscper) + Convert.ToDecimal(overalldiscper)
                                                        + item + brand + catperc;
                                                    // Percents and amounts are added, not compounded. An
                                                    // undated 5% and a dated 3% together take 8% of
                                                    // gettot, so on 1000 the offers remove 80, not 50
                                                    // followed by 3% of the remaining 950.
                                                    decimal total1 = d + ee + f + g + cat1 + overalldiscper2 + item1 + brand1;

                                                    // Taxable value is gettot minus the manual discount
                                                    // and every offer discount, undated and dated alike.
                                                    // For example, gettot 1000 with 50 manual off and
                                                    // 100 in offers gives 850.
                                                    taxableamount1 = gettot - (Convert.ToDecimal(DisAmnt1) + d + ee + f + g + item1 + brand1 + cat1 + overalldiscper2);



                                                    // offerdisc stores the summed offer amount and
                                                    // offerdiscperc the summed percent, each with two
                                                    // decimals. A later merge of the same product
                                                    // converts offerdisc back to a number, so the cell
                                                    // must keep numeric text.
                                                    dataGridView1.Rows[rowId].Cells["offerdisc"].Value = total1.ToString("0.00");
                                                    dataGridView1.Rows[rowId].Cells["offerdiscperc"].Value = total.ToString("0.00");

                                                }
                                                else
                                                {
                                                    // Without offers, the taxable value is gettot less
                                                    // the manual discount parsed back from DisAmnt1's
                                                    // two-place text. For example, 5% on 1000 gives 1000
                                                    // - 50.00 = 950.
                                                    taxableamount1 = gettot - Convert.ToDecimal(DisAmnt1);

                                                    dataGridView1.Rows[rowId].Cells["offerdisc"].Value = "0.00";
                                                    dataGridView1.Rows[rowId].Cells["offerdiscperc"].Value = "0.00";
                                                }

                                                // The taxable cell is written before VAT is worked
                                                // out. The VAT step reads taxableamount1 itself, not
                                                // the formatted cell text.
                                                dataGridView1.Rows[rowId].Cells["taxable"].Value = taxableamount1.ToString("0.00");

                                                //GST CAL
                                                decimal cgstamount = Convert.ToDecimal(taxableamount1) * Convert.ToDecimal(Vat_txt.Text);
                                                decimal getper = cgstamount / 100;
                                                decimal totalgot = taxableamount1 + getper;
                                                decimal cgstkk = Convert.ToDecimal(getper) / 2;
                                                decimal sgstkk = Convert.ToDecimal(getper) / 2;
                                                // Both halves are computed the same way from getper,
                                                // so each cell gets the same value whichever of the
                                                // two variables fills it.
                                                dataGridView1.Rows[rowId].Cells["sgst"].Value = cgstkk.ToString("0.000");
                                                dataGridView1.Rows[rowId].Cells["cgst"].Value = sgstkk.ToString("0.000");




                                                // The amount cell holds taxable plus VAT with two
                                                // decimals, 952.00 in the example above.
                                                dataGridView1.Rows[rowId].Cells["amount"].Value = totalgot.ToString("0.00");
                                                // Focus moves to Add1_btn here, but the reset after
                                                // the totals moves it to Id_txt within the same
                                                // click.
                                                Add1_btn.Focus();

                                            }
                                            else

                                            {
                                                decimal taxableamount2;
                                                taxableamount2 = 0;
                                                decimal disamt1;
                                                disamt1 = 0;
                                                // The manual discount is DisPerc_txt percent of
                                                // gettot. disfinal keeps the exact value, and this
                                                // path subtracts it, while DisAmnt1 only holds a
                                                // three-place copy. For example, 7.5% of 1200 gives
                                                // 90.
                                                Decimal disamt = Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text);
                                                Decimal disfinal = disamt / 100;
                                                // In this path the same manual discount is stored
                                                // with three decimal places.
                                                DisAmnt1 = disfinal.ToString("0.000");

                                                // The offer lookups below follow the Excluding path:
                                                // four undated percents that always count, then four
                                                // dated ones that count only when today falls inside
                                                // their window.
                                                if (offerstatus == "True")
                                                {
                                                    string itemdiscper = "";

                                                    string t1 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Item'";
                                                    SqlCommand cmd11 = new SqlCommand(t1, DataBase.con);
                                                    cmd11.Parameters.AddWithValue("@name", Product_txt.Text);
                                                    SqlDataReader r1 = cmd11.ExecuteReader();
                                                    if (r1.Read())
                                                    {
                                                        itemdiscper = r1[0].ToString();
                                                    }
                                                    if (itemdiscper == "")
                                                    {
                                                        itemdiscper = "0.00";

                                                    }


                                                    //Category Discount
                                                    string catdiscper = "";
                                                    string t2 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Cat'";
                                                    SqlCommand cmd2 = new SqlCommand(t2, DataBase.con);
                                                    cmd2.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
                                                    SqlDataReader r2 = cmd2.ExecuteReader();
                                                    if (r2.Read())
                                                    {
                                                        catdiscper = r2[0].ToString();

                                                    }
                                                    if (catdiscper == "")
                                                    {
                                                        catdiscper = "0.00";

                                                    }

                                                    //Brand Discount
                                                    string branddiscper = "";
                                                    string t3 = "select disperc  from Discount_tbl where name=@name and dtstatus='False' and status='Brand'";
                                                    SqlCommand cmd3 = new SqlCommand(t3, DataBase.con);
                                                    cmd3.Parameters.AddWithValue("@name", brand_combo.Text);
                                                    SqlDataReader r3 = cmd3.ExecuteReader();
                                                    if (r3.Read())
                                                    {
                                                        branddiscper = r3[0].ToString();

                                                    }
                                                    if (branddiscper == "")
                                                    {
                                                        branddiscper = "0.00";
                                                    }


                                                    //Overall Discount
                                                    string overalldiscper = "";
                                                    string t4 = "select disperc  from Discount_tbl where name='overall' and dtstatus='False' and status='Overall'";
                                                    SqlCommand cmd4 = new SqlCommand(t4, DataBase.con);
                                                    SqlDataReader r4 = cmd4.ExecuteReader();
                                                    if (r4.Read())
                                                    {
                                                        overalldiscper = r4[0].ToString();

                                                    }
                                                    if (overalldiscper == "")
                                                    {
                                                        overalldiscper = "0.00";

                                                    }


                                                    //Overall Discount
                                                    string overalldiscper1 = "";
                                                    DateTime dt11 = DateTime.MinValue;
                                                    DateTime dt12 = DateTime.MinValue;
                                                    // DT3 already holds only today's date here, so
                                                    // taking .Date again in the window tests changes
                                                    // nothing.
                                                    DateTime DT3 = DateTime.Now.Date;
                                                    string t5 = "select disperc,startdt,enddt  from Discount_tbl where name='Overall' and dtstatus='True' and status='Overall'";
                                                    SqlCommand cmd5 = new SqlCommand(t5, DataBase.con);
                                                    SqlDataReader r5 = cmd5.ExecuteReader();
                                                    if (r5.Read())
                                                    {
                                                        overalldiscper1 = r5[0].ToString();
                                                        dt11 = Convert.ToDateTime(r5[1]);
                                                        dt12 = Convert.ToDateTime(r5[2]);
                                                    }
                                                    decimal overalldiscper2;
                                                    overalldiscper2 = 0;
                                                    decimal overall;
                                                    overall = 0;
                                                    if (overalldiscper1 == "")
                                                    {
                                                        overalldiscper1 = "0.00";
                                                    }
                                                    if (dt11.Date <= DT3.Date && dt12.Date >= DT3.Date)
                                                    {
                                                        overall = Convert.ToDecimal(overalldiscper1);
                                                        overalldiscper2 = Convert.ToDecimal(gettot) * overall / 100;
                                                    }



                                                    //Item Discount

                                                    DateTime dt5 = DateTime.MinValue;
                                                    DateTime dt6 = DateTime.MinValue;
                                                    string itemdiscper1 = "";
                                                    decimal item1;
                                                    item1 = 0;
                                                    decimal item;
                                                    item = 0;
                                                    string t6 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Item'";
                                                    SqlCommand cmd6 = new SqlCommand(t6, DataBase.con);
                                                    cmd6.Parameters.AddWithValue("@name", Product_txt.Text);
                                                    SqlDataReader r6 = cmd6.ExecuteReader();
                                                    if (r6.Read())
                                                    {
                                                        itemdiscper1 = r6[0].ToString();
                                                        dt5 = Convert.ToDateTime(r6[1]);
                                                        dt6 = Convert.ToDateTime(r6[2]);
                                                    }
                                                    if (itemdiscper1 == "")
                                                    {
                                                        itemdiscper1 = "0.00";
                                                    }
                                                    // On this path the dated item offer uses a single
                                                    // range test that includes both ends. A one-day
                                                    // offer for today passes it without a separate
                                                    // equality check.
                                                    if (dt5.Date <= DT3.Date && dt6.Date >= DT3.Date)
                                                    {
                                                        item = Convert.ToDecimal(itemdiscper1);
                                                        item1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(itemdiscper1) / 100;
                                                    }


                                                    //Brand Discount

                                                    DateTime dt7 = DateTime.MinValue;
                                                    DateTime dt8 = DateTime.MinValue;
                                                    string branddiscper1 = "";
                                                    decimal brand1;
                                                    brand1 = 0;
                                                    decimal brandperc;
                                                    brandperc = 0;
                                                    string t7 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Brand'";
                                                    SqlCommand cmd7 = new SqlCommand(t7, DataBase.con);
                                                    cmd7.Parameters.AddWithValue("@name", Convert.ToString(brand) ?? "");
                                                    SqlDataReader r7 = cmd7.ExecuteReader();
                                                    if (r7.Read())
                                                    {
                                                        branddiscper1 = r7[0].ToString();
                                                        dt7 = Convert.ToDateTime(r7[1]);
                                                        dt8 = Convert.ToDateTime(r7[2]);
                                                    }
                                                    if (branddiscper1 == "")
                                                    {
                                                        branddiscper1 = "0.00";
                                                    }
                                                    if (dt7.Date <= DT3.Date && dt8.Date >= DT3.Date)
                                                    {
                                                        brandperc = Convert.ToDecimal(branddiscper1);
                                                        brand1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(branddiscper1) / 100;
                                                    }


                                                    //Category Discount

                                                    DateTime dt9 = DateTime.MinValue;
                                                    DateTime dt10 = DateTime.MinValue;
                                                    string catdiscper1 = "";
                                                    decimal cat1;
                                                    cat1 = 0;
                                                    decimal catperc;
                                                    catperc = 0;
                                                    string t8 = "select disperc,startdt,enddt  from Discount_tbl where name=@name and dtstatus='True' and status='Cat'";
                                                    SqlCommand cmd8 = new SqlCommand(t8, DataBase.con);
                                                    cmd8.Parameters.AddWithValue("@name", Convert.ToString(cat) ?? "");
                                                    SqlDataReader r8 = cmd8.ExecuteReader();
                                                    if (r8.Read())
                                                    {
                                                        catdiscper1 = r8[0].ToString();
                                                        dt9 = Convert.ToDateTime(r8[1]);
                                                        dt10 = Convert.ToDateTime(r8[2]);
                                                    }
                                                    if (catdiscper1 == "")
                                                    {
                                                        catdiscper1 = "0.00";
                                                    }
                                                    if (dt9.Date <= DT3.Date && dt10.Date >= DT3.Date)
                                                    {
                                                        catperc = Convert.ToDecimal(catdiscper1);
                                                        cat1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(catdiscper1) / 100;
                                                    }

                                                    // The undated amounts are computed as in the
                                                    // Excluding path. For example, gettot 1120 with an
                                                    // undated brand offer of 5% gives f = 56.
                                                    Decimal d = Convert.ToDecimal(gettot) * Convert.ToDecimal(itemdiscper) / 100;
                                                    Decimal ee = Convert.ToDecimal(gettot) * Convert.ToDecimal(catdiscper) / 100;
                                                    Decimal f = Convert.ToDecimal(gettot) * Convert.ToDecimal(branddiscper) / 100;
                                                    Decimal g = Convert.ToDecimal(gettot) * Convert.ToDecimal(overalldiscper) / 100;

                                                    decimal total = Convert.ToDecimal(itemdiscper) + Convert.ToDecimal(catdiscper) + Convert.ToDecimal(branddiscper) + Convert.ToDecimal(overalldiscper)
                                                        + item + brandperc + catperc;
                                                    decimal total1 = d + ee + f + g + cat1 + overalldiscper2 + item1 + brand1;

                                                    // The Including taxable base subtracts disfinal at
                                                    // full precision, whereas the Excluding path
                                                    // subtracts DisAmnt1 parsed back from two-place
                                                    // text. For example, 1.5% of 333 is 4.995, and this
                                                    // path takes exactly 4.995 off.
                                                    taxableamount2 = gettot - (disfinal + d + ee + f + g + overalldiscper2 + item1 + brand1 + cat1);


                                                    dataGridView1.Rows[rowId].Cells["offerdisc"].Value = total1.ToString("0.00");
                                                    dataGridView1.Rows[rowId].Cells["offerdiscperc"].Value = total.ToString("0.00");

                                                }
                                                else
                                                {
                                                    // Without offers, the base is gettot less the exact
                                                    // manual discount. For example, a manual discount of
                                                    // 80 on 1200 leaves 1120, which the VAT step below
                                                    // splits.
                                                    taxableamount2 = gettot - disfinal;
                                                    dataGridView1.Rows[rowId].Cells["offerdisc"].Value = "0.00";
                                                    dataGridView1.Rows[rowId].Cells["offerdiscperc"].Value = "0.00";

                                                }
                                                Subatotal_txt.Text = taxableamount2.ToString("0.000");
                                                //GST CAL
                                                decimal vatamt = taxableamount2 * Convert.ToDecimal(Vat_txt.Text);
                                                // Including method: the discounted amount already
                                                // contains VAT, so the VAT part is amount * rate /
                                                // (100 + rate). For example, 1120 at 12% gives 1120
                                                // * 12 / 112 = 120, split 60 and 60.
                                                decimal vatamt1 = vatamt / (100 + Convert.ToDecimal(Vat_txt.Text));
                                                decimal taxamt = taxableamount2 - vatamt1;
                                                decimal intamt = Convert.ToDecimal(vatamt1) / 2;
                                                decimal stamt = Convert.ToDecimal(vatamt1) / 2;
                                                dataGridView1.Rows[rowId].Cells["cgst"].Value = intamt.ToString("0.000");
                                                dataGridView1.Rows[rowId].Cells["sgst"].Value = stamt.ToString("0.000");
                                                // Taxable value is the gross minus both halves. For
                                                // example, 1120 - 120 = 1000. The line amount below
                                                // stays at the VAT-inclusive 1120.
                                                decimal taxamt1 = Convert.ToDecimal(taxableamount2) - (Convert.ToDecimal(intamt) + Convert.ToDecimal(stamt));
                                                dataGridView1.Rows[rowId].Cells["taxable"].Value = taxamt1.ToString("0.00");


                                                decimal fanamt = taxableamount2;
                                                dataGridView1.Rows[rowId].Cells["amount"].Value = fanamt.ToString("0.00");

                                                Add1_btn.Focus();
                                            }






                                            // The new line is complete at this point. Resetting
                                            // newrowindex keeps the catch block from removing it
                                            // if one of the totals below fails to parse.
                                            newrowindex = -1;
                                            // An empty total is read as "0", so double.Parse does
                                            // not throw when the first line is added.
                                            if (TotalAmount_txt.Text == "")
                                            {
                                                TotalAmount_txt.Text = "0";
                                            }
                                            
                                            // The running total adds column 5 of the new row to
                                            // the current total. Both values must parse as numbers
                                            // under the current culture, or the catch block
                                            // reports the error.
                                            ss = (double.Parse(TotalAmount_txt.Text.ToString()) + double.Parse(dataGridView1.Rows[rowId].Cells[5].Value.ToString())).ToString();
                                            // ss is the double sum turned into text with default
                                            // formatting and parsed straight back, so aa equals
                                            // that sum. For example, a total of 100.5 plus a line
                                            // of 19.5 gives 120, shown as 120.00.
                                            aa = Convert.ToDouble(ss);
                                            TotalAmount_txt.Text = aa.ToString("0.00");
                                            // The same figure goes to Balance_lbl, NetAmount_txt,
                                            // Total_lbl, FinalAmount_txt and the subtotal. Any
                                            // value entered in one of these fields before the add
                                            // is overwritten.
                                            Balance_lbl.Text = aa.ToString("0.00");
                                            NetAmount_txt.Text = aa.ToString("0.00");
                                            Total_lbl.Text = aa.ToString("0.00");
                                            // This overwrites the subtotal set earlier in the
                                            // Including path with the running total.
                                            Subatotal_txt.Text = aa.ToString("0.00");
                                            FinalAmount_txt.Text = aa.ToString("0.00");
                                            // Paid and balance are cleared whenever a new line is
                                            // added, so an amount typed there before the add is
                                            // lost.
                                            PaidAmount_txt.Text = "";
                                            BalanceAmoount_txt.Text = "";
                                            //----------End--------//

                                            int r = dataGridView1.Rows.Count;
                                            // The item count is the grid's row count. A merge
                                            // changes an existing row and leaves this count as it
                                            // is.
                                            NoOfItems_txt.Text = r.ToString();


                                            decimal tot = 0;
                                            // Quantity total from column 4 skips negative values.
                                            // Every cell must hold numeric text, because an empty
                                            // or null value throws.
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing11 = (dataGridView1[4, i].Value).ToString();
                                                decimal value1 = Convert.ToDecimal(testing11);
                                                if (value1 >= 0)
                                                {
                                                    tot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                                }

                                            }
                                            string totqty = tot.ToString();
                                            decimal t = Convert.ToDecimal(totqty);

                                            // The format "0" rounds to a whole number with halves
                                            // going away from zero, so 2.5 shows as 3.
                                            TotQty_txt.Text = t.ToString("0");
                                            // label33 repeats the rounded quantity text shown in
                                            // TotQty_txt.
                                            label33.Text = Convert.ToString(TotQty_txt.Text);





                                            // Column 10 is summed into Totcgst_txt, skipping
                                            // negative values. The sum depends on the grid's
                                            // column order.
                                            decimal tor = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing12 = (dataGridView1[10, i].Value).ToString();
                                                decimal value2 = Convert.ToDecimal(testing12);
                                                if (value2 >= 0)
                                                {
                                                    // A cell whose text parses to a negative number is
                                                    // left out of the sum. Each cell is converted twice,
                                                    // once for the sign test and once for the addition,
                                                    // so both conversions must succeed.
                                                    tor += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                                }


                                            }
                                            Totcgst_txt.Text = (string)tor.ToString("0.00");


                                            // Column 11 is summed into Totsgst_txt, skipping
                                            // negative values.
                                            decimal aaa = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing13 = (dataGridView1[11, i].Value).ToString();
                                                decimal value3 = Convert.ToDecimal(testing13);
                                                if (value3 >= 0)
                                                {
                                                    aaa += Convert.ToDecimal(dataGridView1.Rows[i].Cells[11].Value);
                                                }
                                            }
                                            Totsgst_txt.Text = (string)aaa.ToString("0.00");


                                            // Column 12 is summed into the taxable totals,
                                            // skipping negative values. FinalTaxableAmt_txt copies
                                            // the result.
                                            decimal tix = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing14 = (dataGridView1[12, i].Value).ToString();
                                                decimal value4 = Convert.ToDecimal(testing14);
                                                if (value4 >= 0)
                                                {
                                                    tix += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                                }
                                            }
                                            Tottaxable_txt.Text = (string)tix.ToString("0.00");
                                            FinalTaxableAmt_txt.Text = Tottaxable_txt.Text;



                                            // Column 13 is summed into TotFinal_txt, skipping
                                            // negative values.
                                            decimal k = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing15 = (dataGridView1[13, i].Value).ToString();
                                                decimal value5 = Convert.ToDecimal(testing15);
                                                if (value5 >= 0)
                                                {
                                                    k += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                                                }
                                            }
                                            TotFinal_txt.Text = (string)k.ToString("0.00");


                                            // Resets the entry fields for the next item, with
                                            // quantity defaulting to 1.
                                            Product_txt.Text = null;
                                            Quantity_txt.Text = "";
                                            Amount_txt.Text = "";
                                            Price_txt.Text = "";
                                            Meter_txt.Text = "";
                                            Id_txt.Text = "";
                                            label23.Text = "0";
                                            Id_txt.Focus();
                                            Employeeid_txt.Text = "";
                                            DisPerc_txt.Text = "";
                                            DisAmt_txt.Text = "";
                                            Quantity_txt.Text = "1";
                                            brand_combo.Text = "";
                                            // The round-off, discount, final discount and redeem
                                            // fields go back to "0" after each add, so values
                                            // typed for one line do not carry over to the next.
                                            RountOf_txt.Text = "0";
                                            Discount_txt.Text = "0";
                                            FinalDis_txt.Text = "0";
                                            RedeemAmt_txt.Text = "0";
                                            // Salestype_txt is disabled once a line has been added
                                            // on this path.
                                            Salestype_txt.Enabled = false;
                                        }
                                        else
                                        {
                                            if (DisAmt_txt.Text == "")
                                            {
                                                DisAmt_txt.Text = "0";
                                            }
                                            if (Employeeid_txt.Text == "")
                                            {
                                                Employeeid_txt.Text = "0";
                                            }
                                            if (DisPerc_txt.Text == "")
                                            {
                                                DisPerc_txt.Text = "0";
                                            }
                                            if (Discount_txt.Text == "")
                                            {
                                                Discount_txt.Text = "0";
                                            }
                                            if (FinalDis_txt.Text == "")
                                            {
                                                FinalDis_txt.Text = "0";
                                            }
                                            if (RedeemAmt_txt.Text == "")
                                            {
                                                RedeemAmt_txt.Text = "0";
                                            }
                                            // As in the other add path, newrowindex records the
                                            // new row so that a failed conversion while it is
                                            // filled removes it again.
                                            int rowId1 = dataGridView1.Rows.Add(); //Sales Details
                                            newrowindex = rowId1;
                                            dataGridView1.Rows[rowId1].Cells[1].Value = Id_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells[2].Value = Product_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells[3].Value = Price_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells[4].Value = Quantity_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells[5].Value = Amount_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells[0].Value = Employeeid_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells[6].Value = DisAmt_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells[7].Value = DisPerc_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells["vat"].Value = Vat_txt.Text;
                                            // cgst, sgst and taxable are copied as text from
                                            // Cgstamt_txt, Sgstamt_txt and Taxable_txt without
                                            // being parsed here. No VAT method is applied to a
                                            // return-mode line.
                                            dataGridView1.Rows[rowId1].Cells["cgst"].Value = Cgstamt_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells["sgst"].Value = Sgstamt_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells["taxable"].Value = Taxable_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells["finalamt"].Value = Finalamt_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells["hsn"].Value = Hsn_txt.Text;
                                            dataGridView1.Rows[rowId1].Cells["brand"].Value = brand_combo.Text;
                                            dataGridView1.Rows[rowId1].Cells["id"].Value = "null";
                                            // The gross in column 8 is rounded as in the
                                            // tax-computing path, half to even. For example, 2.5
                                            // at 3 gives 7.5, shown as 8.
                                            dataGridView1.Rows[rowId1].Cells[8].Value = Math.Round(Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                                            dataGridView1.Rows[rowId1].Cells["size"].Value = Size1;
                                            dataGridView1.Rows[rowId1].Cells["genderr"].Value = Size1;
                                            // Return-mode lines carry no offer discount. Both
                                            // offer cells are fixed at 0.00, so a later merge onto
                                            // this line starts from a zero offer amount.
                                            dataGridView1.Rows[rowId1].Cells["offerdisc"].Value = "0.00";
                                            dataGridView1.Rows[rowId1].Cells["offerdiscperc"].Value = "0.00";
                                            dataGridView1.Rows[rowId1].Cells["mrpamount"].Value = mrpamount;

                                            //----------Calcualte the Total amount in Text box----------//

                                            newrowindex = -1;
                                            // The row is complete once its cells are written, so a
                                            // failure in the totals from here on keeps it. An
                                            // empty total is read as "0" so that double.Parse does
                                            // not throw on the first line.
                                            if (TotalAmount_txt.Text == "")
                                            {
                                                TotalAmount_txt.Text = "0";
                                            }
                                            // The running total adds this row's column 5 to the
                                            // current total text with double arithmetic, then
                                            // formats it with two decimals.
                                            string ss1 = (double.Parse(TotalAmount_txt.Text.ToString()) + double.Parse(dataGridView1.Rows[rowId1].Cells[5].Value.ToString())).ToString();
                                            //----------End--------//
                                            double aa1 = Convert.ToDouble(ss1);
                                            TotalAmount_txt.Text = aa1.ToString("0.00");
                                            Balance_lbl.Text = aa1.ToString("0.00");
                                            NetAmount_txt.Text = aa1.ToString("0.00");
                                            Total_lbl.Text = aa1.ToString("0.00");
                                            // The subtotal is set to the running total here, then
                                            // replaced further down according to the VAT method.
                                            Subatotal_txt.Text = aa1.ToString("0.00");

                                            FinalAmount_txt.Text = aa1.ToString("0.00");
                                            PaidAmount_txt.Text = "";
                                            BalanceAmoount_txt.Text = "";
                                            int r1 = dataGridView1.Rows.Count;
                                            NoOfItems_txt.Text = r1.ToString();



                                            decimal tot = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing11 = (dataGridView1[4, i].Value).ToString();
                                                decimal value1 = Convert.ToDecimal(testing11);
                                                if (value1 >= 0)
                                                {
                                                    tot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                                }

                                            }
                                            string t3 = tot.ToString();
                                            decimal t = Convert.ToDecimal(t3);

                                            TotQty_txt.Text = t.ToString("0");
                                            label33.Text = Convert.ToString(TotQty_txt.Text);





                                            decimal tor = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing12 = (dataGridView1[10, i].Value).ToString();
                                                decimal value2 = Convert.ToDecimal(testing12);
                                                if (value2 >= 0)
                                                {
                                                    tor += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                                }


                                            }
                                            Totcgst_txt.Text = (string)tor.ToString("0.00");


                                            decimal aaa = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing13 = (dataGridView1[11, i].Value).ToString();
                                                decimal value3 = Convert.ToDecimal(testing13);
                                                if (value3 >= 0)
                                                {
                                                    aaa += Convert.ToDecimal(dataGridView1.Rows[i].Cells[11].Value);
                                                }
                                            }
                                            Totsgst_txt.Text = (string)aaa.ToString("0.00");


                                            decimal tix = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing14 = (dataGridView1[12, i].Value).ToString();
                                                decimal value4 = Convert.ToDecimal(testing14);
                                                if (value4 >= 0)
                                                {
                                                    tix += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                                }
                                            }
                                            Tottaxable_txt.Text = (string)tix.ToString("0.00");
                                            FinalTaxableAmt_txt.Text = Tottaxable_txt.Text;



                                            decimal k = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing15 = (dataGridView1[13, i].Value).ToString();
                                                decimal value5 = Convert.ToDecimal(testing15);
                                                if (value5 >= 0)
                                                {
                                                    k += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                                                }
                                            }
                                            TotFinal_txt.Text = (string)k.ToString("0.00");



                                            // This sum of column 12 has no negative filter. With
                                            // the Excluding method the subtotal is the taxable
                                            // sum; otherwise it is the gross running total.
                                            decimal dp = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                // Convert.ToDecimal receives the cell value directly
                                                // here, so a null cell counts as 0, while empty text
                                                // still throws.
                                                dp += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                            }
                                            string tpq = dp.ToString();
                                            decimal da = Convert.ToDecimal(dp);
                                            if (gstmethod == "Excluding")
                                            {
                                                Subatotal_txt.Text = da.ToString("0.00");
                                            }
                                            else
                                            {
                                                Subatotal_txt.Text = aa1.ToString("0.00");
                                            }

                                            Product_txt.Text = null;
                                            Quantity_txt.Text = "";
                                            Amount_txt.Text = "";
                                            Price_txt.Text = "";
                                            Meter_txt.Text = "";
                                            Id_txt.Text = "";
                                            label23.Text = "0";
                                            Id_txt.Focus();
                                            Employeeid_txt.Text = "";
                                            DisPerc_txt.Text = "";
                                            DisAmt_txt.Text = "";
                                            Quantity_txt.Text = "1";
                                            brand_combo.Text = "";
                                            RountOf_txt.Text = "0";
                                            Discount_txt.Text = "0";
                                            FinalDis_txt.Text = "0";
                                            RedeemAmt_txt.Text = "0";
                                            Salestype_txt.Enabled = false;
                                        }
                                    }
                                    else
                                    {
                                        // Nothing is added. This reset clears the entry fields and
                                        // sets quantity back to 1. Unlike the reset after a
                                        // successful add, it leaves RountOf_txt, Discount_txt,
                                        // FinalDis_txt and RedeemAmt_txt as they were.
                                        MessageBox.Show("Kindly check your productid, This productid is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Quantity_txt.Text = "";
                                        Product_txt.Text = null;
                                        Price_txt.Text = "";
                                        Quantity_txt.Text = "";
                                        Amount_txt.Text = "";
                                        Id_txt.Text = "";
                                        Meter_txt.Text = "";
                                        DisPerc_txt.Text = "";
                                        DisAmt_txt.Text = "";
                                        brand_combo.Text = "";
                                        label23.Text = "0";
                                        Id_txt.Focus();
                                        Employeeid_txt.Text = "";
                                        Quantity_txt.Text = "1";
                                    }






                                }
                            }

                            // This runs after every new-line attempt, even when the permission
                            // check does not pass.
                            AddGst_btn.Enabled = false;
                        }

                        else
                        {
                            // A merge needs the same permission row and stock row as an add.
                            // Unlike the add path, a missing stock row here shows no warning and
                            // leaves the entry fields as they are, and AddGst_btn is not disabled
                            // on this path.
                            string b = "";
                            string t21 = "select * from Permissions_tbl where id=1";
                            SqlCommand cmd212 = new SqlCommand(t21, DataBase.con);
                            SqlDataReader un1 = cmd212.ExecuteReader();
                            if (un1.Read())
                            {
                                b = un1[1].ToString();
                                if (b == "true")
                                {
                                    string t2 = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                                    SqlCommand cmd21 = new SqlCommand(t2, DataBase.con);
                                    cmd21.Parameters.AddWithValue("@prodid", Convert.ToString(strid) ?? "");
                                    SqlDataReader u1 = cmd21.ExecuteReader();
                                    if (u1.Read())
                                    {
                                        string cc = u1["curstock"].ToString();
                                        decimal cs = Convert.ToDecimal(cc);
                                        // As in the add path, both values are converted, so
                                        // non-numeric text throws into the catch block. Nothing is
                                        // removed there, because newrowindex is still -1.
                                        decimal rt = Convert.ToDecimal(Quantity_txt.Text);



                                        // This second scan matches on the cell named prodno,
                                        // whereas the first scan matched column 1 against
                                        // Id_txt.Text. Both quantity and prevamount must hold
                                        // values on a matching row.
                                        foreach (DataGridViewRow dt in dataGridView1.Rows)
                                        {
                                            string s = dt.Cells["prodno"].Value.ToString();
                                            if (s == Id_txt.Text)
                                            {
                                                string s1 = dt.Cells["quantity"].Value.ToString();
                                                string p = dt.Cells["prevamount"].Value.ToString();

                                                // qtytot and totprice come from the last row whose
                                                // prodno matches. Column prodno must hold a value on
                                                // every row, because ToString is called on it.
                                                qtytot = Convert.ToDecimal(s1) + Convert.ToDecimal(Quantity_txt.Text);
                                                totprice = Convert.ToDecimal(p) + Convert.ToDecimal(Price_txt.Text);
                                            }


                                        }

                                        // Outside return mode, the merge also subtracts the offer
                                        // discount stored on the line from the new amounts.
                                        if (ForReturn_check.Checked == false)
                                        {

                                            // Empty discount fields become "0" again so the merge
                                            // arithmetic can parse them. The quantity was already
                                            // checked to be non-empty at the start.
                                            if (DisAmt_txt.Text == "")
                                            {
                                                DisAmt_txt.Text = "0";
                                            }
                                            if (DisPerc_txt.Text == "")
                                            {
                                                DisPerc_txt.Text = "0";
                                            }

                                            // Merge: the new quantity and the new discount amount
                                            // are added to the values captured from the matched
                                            // row during the first scan.
                                            double a = Convert.ToDouble(test) + Convert.ToDouble(Quantity_txt.Text);
                                            double b1 = Convert.ToDouble(test2) + Convert.ToDouble(DisAmt_txt.Text);

                                            // Merged discount percent is the combined discount
                                            // amount over the merged gross. For example, an
                                            // existing line of 2 at 100 with 10 off, plus 1 more
                                            // with 5 off, gives a = 3 and b1 = 15, so change = 15
                                            // * 100 / (100 * 3) = 5. A unit price of zero makes
                                            // the divisor zero; the decimal division then throws,
                                            // and the catch block below reports it.
                                            decimal change = Convert.ToDecimal(b1) * 100 / (Convert.ToDecimal(test1) * Convert.ToDecimal(a));


                                            // Every merge write goes to this existing row and no
                                            // row is added, so newrowindex stays -1. A failure
                                            // part-way through leaves the cells already written.
                                            DataGridViewRow rows1 = dataGridView1.Rows[kk];

                                            // The offer discount amount already stored on the line
                                            // is kept as it is. Only its percent is recomputed
                                            // against the new gross. For example, 30 off on a
                                            // merged gross of 300 becomes 10.
                                            decimal change12 = Convert.ToDecimal(rows1.Cells["offerdisc"].Value) * 100 / (Convert.ToDecimal(test1) * Convert.ToDecimal(a));
                                            // gridsignal returns to "no" once the matched row is
                                            // being rewritten.
                                            gridsignal = "no";
                                            // The stored offer amount is read before any cell is
                                            // rewritten and is put back with the same amount. It
                                            // goes back as a double rather than as its earlier
                                            // text, so the cell's value changes type.
                                            double offerdiscount = Convert.ToDouble(rows1.Cells["offerdisc"].Value);
                                            // Quantity and discount amount are stored as doubles,
                                            // and the percent as an unrounded decimal. For
                                            // example, 10 off a gross of 300 stores
                                            // 3.3333333333333333333333333333.
                                            rows1.Cells[4].Value = a;
                                            rows1.Cells[6].Value = b1;
                                            rows1.Cells[7].Value = change;
                                            rows1.Cells["offerdiscperc"].Value = change12;
                                            rows1.Cells["offerdisc"].Value = offerdiscount;
                                            // Gross for the merged line is recomputed from the new
                                            // quantity and the stored unit price. Math.Round on a
                                            // double also rounds halves to even.
                                            rows1.Cells[8].Value = Math.Round(a * Convert.ToDouble(test1));


                                            // Only the exact texts "Including" and "Excluding"
                                            // select a VAT method here. In both, the amount before
                                            // VAT is quantity times unit price, less the manual
                                            // discount and the stored offer amount. For example, 3
                                            // at 100 with 15 off and no offer gives 285, and with
                                            // an offer of 30 it gives 255.
                                            if (gstmethod == "Including")
                                            {

                                                decimal cc3 = Convert.ToDecimal(Vat_txt.Text) / 2;
                                                // Including method: the discounted amount already
                                                // contains VAT. Each half is amount * (rate / 2) /
                                                // (100 + rate). For example, 285 at 12% gives 285 *
                                                // 6 / 112 = 15.27 per half.
                                                double aa3 = a * Convert.ToDouble(test1) - b1 - offerdiscount ;
                                                decimal bb3 = Convert.ToDecimal(aa3) * cc3 / (100 + Convert.ToDecimal(Vat_txt.Text));
                                                decimal dd3 = Convert.ToDecimal(aa3) * cc3 / (100 + Convert.ToDecimal(Vat_txt.Text));
                                                // abc adds the two unrounded halves, so the taxable
                                                // value below subtracts the exact VAT rather than
                                                // the two-place cell values.
                                                double abc = Convert.ToDouble(bb3) + Convert.ToDouble(dd3);


                                                rows1.Cells["vat"].Value = Vat_txt.Text;
                                                // Each half is written with two decimals here, while
                                                // a new line on the Including add path writes three.
                                                rows1.Cells["cgst"].Value = bb3.ToString("0.00");
                                                rows1.Cells["sgst"].Value = dd3.ToString("0.00");
                                                double Finalcc1 = a * Convert.ToDouble(test1) - b1 - offerdiscount ;
                                                // Column 5 and finalamt both receive the amount
                                                // after discounts with VAT inside it, 285.00 in the
                                                // example. The grid total rebuilt below counts that
                                                // figure.
                                                rows1.Cells[5].Value = Finalcc1.ToString("0.00");
                                                rows1.Cells["finalamt"].Value = Finalcc1.ToString("0.00");


                                                // Taxable value is the VAT-inclusive amount minus
                                                // both halves. For example, 285 - 30.54 = 254.46.
                                                double Finalcc = a * Convert.ToDouble(test1) - b1 - offerdiscount- abc;

                                                rows1.Cells["taxable"].Value = Finalcc.ToString("0.00");







                                            }

                                            else if (gstmethod == "Excluding")
                                            {
                                                decimal dd2 = Convert.ToDecimal(Vat_txt.Text) / 2;
                                                double aa = a * Convert.ToDouble(test1) - b1 - offerdiscount;
                                                // Excluding method: each half is charged on top of
                                                // the discounted amount. For example, 285 at 12%
                                                // gives 285 * 6 / 100 = 17.10 per half.
                                                decimal bb = Convert.ToDecimal(aa) * dd2 / 100;
                                                decimal sgstamt = Convert.ToDecimal(aa) * dd2 / 100;
                                                double xyz = Convert.ToDouble(bb) + Convert.ToDouble(sgstamt);


                                                rows1.Cells["vat"].Value = Vat_txt.Text;
                                                rows1.Cells["cgst"].Value = bb.ToString("0.00");
                                                rows1.Cells["sgst"].Value = sgstamt.ToString("0.00");
                                                // Line amount and final amount include the added
                                                // VAT. For example, 285 + 34.20 = 319.20.
                                                double Finalcc1 = a * Convert.ToDouble(test1) - b1 - offerdiscount + xyz;
                                                rows1.Cells[5].Value = Finalcc1.ToString("0.00");
                                                rows1.Cells["finalamt"].Value = Finalcc1.ToString("0.00");
                                                // The taxable value here is the amount before VAT,
                                                // 285.00 in the example, and does not include the
                                                // added 34.20.
                                                double Finalcc = a * Convert.ToDouble(test1) - b1 - offerdiscount;
                                                rows1.Cells["taxable"].Value = Finalcc.ToString("0.00");

                                            }
                                            else
                                            {
                                                // Any method other than Including or Excluding
                                                // treats the line as untaxed. This also overwrites
                                                // the rate on the form with 0.00.
                                                Vat_txt.Text = "0.00";
                                                // Vat_txt keeps 0.00 after this click, because
                                                // nothing later in the handler sets it again.
                                                rows1.Cells["vat"].Value = Vat_txt.Text;
                                                rows1.Cells["cgst"].Value = "0.00";
                                                rows1.Cells["sgst"].Value = "0.00";
                                                double Finalcc1 = a * Convert.ToDouble(test1) - b1 - offerdiscount;
                                                rows1.Cells[5].Value = Finalcc1.ToString("0.00");
                                                rows1.Cells["finalamt"].Value = Finalcc1.ToString("0.00");
                                                // In this branch the taxable value leaves out the
                                                // offer discount, while the line amount above
                                                // subtracts it.
                                                double Finalcc = a * Convert.ToDouble(test1) - b1;
                                                rows1.Cells["taxable"].Value = Finalcc.ToString("0.00");
                                            }

                                            //----------Calcualte the Total amount in Text box----------//

                                            if (TotalAmount_txt.Text == "")
                                            {
                                                TotalAmount_txt.Text = "0";
                                            }
                                            // Merging rebuilds the total from column 5 of every
                                            // row, not by adding only the new amount.
                                            decimal ss = 0;
                                            // Convert.ToDecimal receives each cell value directly,
                                            // so a null column 5 adds 0 while empty text throws.
                                            // For example, rows of 319.20 and 50.00 give 369.20.
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                ss += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                            }

                                            string tpq = ss.ToString();
                                            decimal da = Convert.ToDecimal(ss);
                                            // Because the sum is rebuilt, the total shown after a
                                            // merge always equals the grid's column 5. An add, by
                                            // contrast, only adds the new line's amount to the
                                            // existing total text.
                                            TotalAmount_txt.Text = da.ToString("0.00");


                                            
                                            Balance_lbl.Text = da.ToString("0.00");
                                            NetAmount_txt.Text = da.ToString("0.00");
                                            FinalAmount_txt.Text = da.ToString("0.00");
                                            // Paid is cleared but BalanceAmoount_txt is left as it
                                            // was, whereas the add paths clear both.
                                            PaidAmount_txt.Text = "";
                                            int r = dataGridView1.Rows.Count;
                                            // The count does not change on a merge, since no row
                                            // was added. It is written again with the same value.
                                            NoOfItems_txt.Text = r.ToString();

                                            Total_lbl.Text = da.ToString("0.00");

                                            decimal tot = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing11 = (dataGridView1[4, i].Value).ToString();
                                                decimal value1 = Convert.ToDecimal(testing11);
                                                if (value1 >= 0)
                                                {
                                                    tot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                                }

                                            }
                                            string t3 = tot.ToString();
                                            decimal t = Convert.ToDecimal(t3);

                                            TotQty_txt.Text = t.ToString("0");
                                            label33.Text = Convert.ToString(TotQty_txt.Text);





                                            decimal tor = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing12 = (dataGridView1[10, i].Value).ToString();
                                                decimal value2 = Convert.ToDecimal(testing12);
                                                if (value2 >= 0)
                                                {
                                                    tor += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                                }


                                            }
                                            Totcgst_txt.Text = (string)tor.ToString("0.00");


                                            decimal aaa = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing13 = (dataGridView1[11, i].Value).ToString();
                                                decimal value3 = Convert.ToDecimal(testing13);
                                                if (value3 >= 0)
                                                {
                                                    aaa += Convert.ToDecimal(dataGridView1.Rows[i].Cells[11].Value);
                                                }
                                            }
                                            Totsgst_txt.Text = (string)aaa.ToString("0.00");


                                            decimal tix = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing14 = (dataGridView1[12, i].Value).ToString();
                                                decimal value4 = Convert.ToDecimal(testing14);
                                                if (value4 >= 0)
                                                {
                                                    tix += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                                }
                                            }
                                            // A merge updates Tottaxable_txt only.
                                            // FinalTaxableAmt_txt and the subtotal keep the values
                                            // they had before this click.
                                            Tottaxable_txt.Text = (string)tix.ToString("0.00");



                                            decimal k = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing15 = (dataGridView1[13, i].Value).ToString();
                                                decimal value5 = Convert.ToDecimal(testing15);
                                                if (value5 >= 0)
                                                {
                                                    k += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                                                }
                                            }
                                            TotFinal_txt.Text = (string)k.ToString("0.00");



                                            // This reset clears the entry fields but leaves
                                            // RountOf_txt, Discount_txt, FinalDis_txt and
                                            // RedeemAmt_txt unchanged, unlike the reset after an
                                            // add.
                                            Quantity_txt.Text = "";
                                            Product_txt.Text = null;
                                            Price_txt.Text = "";
                                            Quantity_txt.Text = "";
                                            Amount_txt.Text = "";
                                            Meter_txt.Text = "";
                                            Id_txt.Text = "";
                                            DisPerc_txt.Text = "";
                                            DisAmt_txt.Text = "";
                                            Id_txt.Focus();
                                            // The merge paths reset the employee id to "0", while
                                            // the add paths leave it empty.
                                            Employeeid_txt.Text = "0";
                                            brand_combo.Text = "";
                                            Quantity_txt.Text = "1";
                                            Salestype_txt.Enabled = false;



                                        }
                                        else
                                        {
                                            if (DisAmt_txt.Text == "")
                                            {
                                                DisAmt_txt.Text = "0";
                                            }
                                            if (DisPerc_txt.Text == "")
                                            {
                                                DisPerc_txt.Text = "0";
                                            }


                                            // Return-mode merge: the stored offer discount is left
                                            // out of every amount below, and the offerdisc and
                                            // offerdiscperc cells are not touched, so the line
                                            // keeps whatever offer values it had.
                                            double a = Convert.ToDouble(test) + Convert.ToDouble(Quantity_txt.Text);
                                            double b1 = Convert.ToDouble(test2) + Convert.ToDouble(DisAmt_txt.Text);

                                            // The merged percent follows the same rule as the
                                            // other merge. For example, unit price 50, merged
                                            // quantity 4 and discount 20 give change = 20 * 100 /
                                            // 200 = 10.
                                            decimal change = Convert.ToDecimal(b1) * 100 / (Convert.ToDecimal(test1) * Convert.ToDecimal(a));


                                            DataGridViewRow rows1 = dataGridView1.Rows[kk];
                                            gridsignal = "no";
                                            rows1.Cells[4].Value = a;
                                            rows1.Cells[6].Value = b1;
                                            rows1.Cells[7].Value = change;
                                            rows1.Cells[8].Value = Math.Round(a * Convert.ToDouble(test1));




                                            // Here Including works on quantity times price less
                                            // the manual discount only. For example, 4 at 50 with
                                            // 20 off gives 180, and at 12% each half is 180 * 6 /
                                            // 112 = 9.64.
                                            if (gstmethod == "Including")
                                            {

                                                decimal cc3 = Convert.ToDecimal(Vat_txt.Text) / 2;
                                                double aa3 = a * Convert.ToDouble(test1) - b1;
                                                decimal bb3 = Convert.ToDecimal(aa3) * cc3 / (100 + Convert.ToDecimal(Vat_txt.Text));
                                                decimal dd3 = Convert.ToDecimal(aa3) * cc3 / (100 + Convert.ToDecimal(Vat_txt.Text));
                                                double abc = Convert.ToDouble(bb3) + Convert.ToDouble(dd3);


                                                rows1.Cells["vat"].Value = Vat_txt.Text;
                                                rows1.Cells["cgst"].Value = bb3.ToString("0.00");
                                                rows1.Cells["sgst"].Value = dd3.ToString("0.00");
                                                // Column 5 and finalamt get 180.00, the amount with
                                                // VAT inside it, in the example above.
                                                double Finalcc1 = a * Convert.ToDouble(test1) - b1;
                                                rows1.Cells[5].Value = Finalcc1.ToString("0.00");
                                                rows1.Cells["finalamt"].Value = Finalcc1.ToString("0.00");


                                                // The taxable value subtracts both unrounded halves,
                                                // giving 180 - 19.29 = 160.71 in the example.
                                                double Finalcc = a * Convert.ToDouble(test1) - b1 - abc;

                                                rows1.Cells["taxable"].Value = Finalcc.ToString("0.00");



                                            }

                                            else if (gstmethod == "Excluding")
                                            {
                                                decimal dd2 = Convert.ToDecimal(Vat_txt.Text) / 2;
                                                double aa3 = a * Convert.ToDouble(test1) - b1;
                                                // Excluding adds VAT on top. In the same example
                                                // each half is 180 * 6 / 100 = 10.80, and the line
                                                // amount becomes 201.60.
                                                decimal bb = Convert.ToDecimal(aa3) * dd2 / 100;
                                                decimal sgstamt = Convert.ToDecimal(aa3) * dd2 / 100;
                                                double xyz = Convert.ToDouble(bb) + Convert.ToDouble(sgstamt);


                                                rows1.Cells["vat"].Value = Vat_txt.Text;
                                                rows1.Cells["cgst"].Value = bb.ToString("0.00");
                                                rows1.Cells["sgst"].Value = sgstamt.ToString("0.00");
                                                double Finalcc1 = a * Convert.ToDouble(test1) - b1 + xyz;
                                                rows1.Cells[5].Value = Finalcc1.ToString("0.00");
                                                rows1.Cells["finalamt"].Value = Finalcc1.ToString("0.00");
                                                // The taxable value is the amount before VAT, 180.00
                                                // here, while the line amount carries the added
                                                // 21.60.
                                                double Finalcc = a * Convert.ToDouble(test1) - b1;
                                                rows1.Cells["taxable"].Value = Finalcc.ToString("0.00");

                                            }
                                            else
                                            {
                                                // With any other method the line is untaxed and
                                                // Vat_txt is set to 0.00. Since no offer is involved
                                                // here, taxable and amount are the same figure.
                                                Vat_txt.Text = "0.00";
                                                rows1.Cells["vat"].Value = Vat_txt.Text;
                                                rows1.Cells["cgst"].Value = "0.00";
                                                rows1.Cells["sgst"].Value = "0.00";
                                                double Finalcc1 = a * Convert.ToDouble(test1) - b1;
                                                rows1.Cells[5].Value = Finalcc1.ToString("0.00");
                                                rows1.Cells["finalamt"].Value = Finalcc1.ToString("0.00");
                                                double Finalcc = a * Convert.ToDouble(test1) - b1;
                                                rows1.Cells["taxable"].Value = Finalcc.ToString("0.00");
                                            }






                                            if (TotalAmount_txt.Text == "")
                                            {
                                                TotalAmount_txt.Text = "0";
                                            }
                                            // The total is rebuilt from column 5 of every row, as
                                            // in the other merge path.
                                            decimal ss = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                ss += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                            }

                                            string tpq = ss.ToString();
                                            decimal da = Convert.ToDecimal(ss);
                                            TotalAmount_txt.Text = da.ToString("0.00");
                                            Balance_lbl.Text = da.ToString("0.00");
                                            NetAmount_txt.Text = da.ToString("0.00");
                                            FinalAmount_txt.Text = da.ToString("0.00");
                                            PaidAmount_txt.Text = "";
                                            int r = dataGridView1.Rows.Count;
                                            NoOfItems_txt.Text = r.ToString();

                                            Total_lbl.Text = da.ToString("0.00");
                                            decimal tot = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing11 = (dataGridView1[4, i].Value).ToString();
                                                decimal value1 = Convert.ToDecimal(testing11);
                                                if (value1 >= 0)
                                                {
                                                    tot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                                }

                                            }
                                            string t3 = tot.ToString();
                                            decimal t = Convert.ToDecimal(t3);

                                            TotQty_txt.Text = t.ToString("0");
                                            label33.Text = Convert.ToString(TotQty_txt.Text);





                                            decimal tor = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing12 = (dataGridView1[10, i].Value).ToString();
                                                decimal value2 = Convert.ToDecimal(testing12);
                                                if (value2 >= 0)
                                                {
                                                    tor += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                                }


                                            }
                                            Totcgst_txt.Text = (string)tor.ToString("0.00");


                                            decimal aaa = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing13 = (dataGridView1[11, i].Value).ToString();
                                                decimal value3 = Convert.ToDecimal(testing13);
                                                if (value3 >= 0)
                                                {
                                                    aaa += Convert.ToDecimal(dataGridView1.Rows[i].Cells[11].Value);
                                                }
                                            }
                                            Totsgst_txt.Text = (string)aaa.ToString("0.00");


                                            decimal tix = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing14 = (dataGridView1[12, i].Value).ToString();
                                                decimal value4 = Convert.ToDecimal(testing14);
                                                if (value4 >= 0)
                                                {
                                                    tix += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                                }
                                            }
                                            Tottaxable_txt.Text = (string)tix.ToString("0.00");



                                            decimal k = 0;
                                            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                            {
                                                String testing15 = (dataGridView1[13, i].Value).ToString();
                                                decimal value5 = Convert.ToDecimal(testing15);
                                                if (value5 >= 0)
                                                {
                                                    k += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                                                }
                                            }
                                            TotFinal_txt.Text = (string)k.ToString("0.00");



                                            // Unlike the other resets, this one does not disable
                                            // Salestype_txt, and it leaves RountOf_txt,
                                            // Discount_txt, FinalDis_txt and RedeemAmt_txt
                                            // untouched.
                                            Quantity_txt.Text = "";
                                            Product_txt.Text = null;
                                            Price_txt.Text = "";
                                            Quantity_txt.Text = "";
                                            Amount_txt.Text = "";
                                            Meter_txt.Text = "";
                                            Id_txt.Text = "";
                                            DisPerc_txt.Text = "";
                                            DisAmt_txt.Text = "";
                                            Id_txt.Focus();
                                            Employeeid_txt.Text = "0";
                                            brand_combo.Text = "";
                                            Quantity_txt.Text = "1";

                                        }





                                    }





                                }
                            }


                        }

                    }
                }


            }

            catch (Exception ex)
            {
                // Any failure is shown as a message only. A new row left partly filled is removed;
                // other rows and totals already changed before the failure remain as they are.
                if (newrowindex >= 0)
                {
                    // The saved index is still valid here, because no row is added or removed
                    // between Rows.Add and the point where the row's filling fails.
                    dataGridView1.Rows.RemoveAt(newrowindex);
                }
                // Only the exception message is shown, with no title or icon. The entry fields
                // stay as they were when the failure happened.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
