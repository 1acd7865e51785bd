/*
 * Handles deleting, saving and exporting on a quotation form whose grid holds the line items.
 * Deleting grid rows removes their temporary database rows and recomputes every total text box
 * from the rows that remain. save() reads those text boxes, so the totals must be current before
 * Save_btn_Click runs. It takes the next numbers from the serial tables, writes a quotation header
 * and one detail row per grid row, and records the numbers it used. It then registers the customer
 * if needed, adds loyalty points, offers printing, sends a PDF in the background when messaging is
 * switched on, and resets the form. Every command in the file runs on the shared DataBase.con
 * connection.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using SalesShop;

namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        #region Delete_btn


        /// <summary>
        /// Removes each selected grid row and recomputes all totals from the remaining rows after
        /// each removal, so the boxes reflect the grid after the last deletion. Any exception stops
        /// the loop and is shown as a message, and removals already made stay in place. Such
        /// exceptions include a null cell or text that is not a number.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            // An empty grid only shows a warning. A grid with rows but no selection passes this
            // check, the loop body never runs, and only the focus call at the end takes effect.
            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly select gridcells to delete...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                    {
                        // The id is read before RemoveAt, because after the removal the same index
                        // points at a different row.
                        int rowindex11 = row.Index;
                        getid0 = dataGridView1.Rows[rowindex11].Cells["id"].Value.ToString();
                        dataGridView1.Rows.RemoveAt(row.Index);
                        // A row is deleted from TempSalesdetails_tbl only when its id cell does
                        // not read the text null. That id must then parse as a decimal, or Convert
                        // throws and the catch shows the message.
                        if (getid0 != "null")
                        {
                            string oqry10 = "delete from TempSalesdetails_tbl where id=@id";
                            SqlCommand ocmd10 = new SqlCommand(oqry10, DataBase.con);
                            ocmd10.Parameters.AddWithValue("@id", Convert.ToDecimal(getid0));
                            ocmd10.ExecuteNonQuery();
                        }
                        // Column 5 is summed over every remaining row with no sign check, unlike
                        // the columns below, so negative amounts lower the total.
                        decimal a = 0;
                        for (int q = 0; q < dataGridView1.Rows.Count; q++)
                        {
                            a = a + Convert.ToDecimal(dataGridView1.Rows[q].Cells[5].Value);
                        }
                        // The sum goes through a string into a decimal for display and into a
                        // double, ret, which the redeem branch below subtracts from the
                        // price-times-quantity total.
                        string b = a.ToString();
                        decimal am = Convert.ToDecimal(b);
                        double ret = Convert.ToDouble(b);
                        // Only TotalAmount_txt and Totalamt_lbl use the 0.00 pattern; the net,
                        // final and total label boxes get the decimal's own text.
                        this.TotalAmount_txt.Text = am.ToString("0.00");
                        this.NetAmount_txt.Text = am.ToString();
                        FinalAmount_txt.Text = am.ToString();
                        this.Total_lbl.Text = am.ToString();

                        Totalamt_lbl.Text = am.ToString("0.00");
                        // NoOfItems_txt counts grid rows, not quantities.
                        int count = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = count.ToString();

                        // Quantities in column 4 are added only when non-negative; a negative
                        // value is still parsed, so it must be numeric, but it is skipped. For
                        // example, quantities 3, -1 and 2 give 5, shown with no decimals.
                        decimal k = 0;
                        for (int k1 = 0; k1 < dataGridView1.Rows.Count; k1++)
                        {
                            string value = dataGridView1[4, k1].Value.ToString();
                            decimal valueInDecimal = Convert.ToDecimal(value);
                            if (valueInDecimal >= 0)
                            {
                                k += Convert.ToDecimal(dataGridView1.Rows[k1].Cells[4].Value);
                            }
                        }
                        string e1 = k.ToString();
                        decimal ent = Convert.ToDecimal(e1);
                        TotQty_txt.Text = ent.ToString("0");
                        // label33 mirrors the quantity total shown in TotQty_txt.
                        label33.Text = TotQty_txt.Text;

                        // Columns 10 to 13 are summed the same way into the CGST, SGST, taxable
                        // and final totals. Each skips negative values and is shown with two
                        // decimals, and save() later parses these boxes as decimals.
                        decimal o = 0;
                        for (int o1 = 0; o1 < dataGridView1.Rows.Count; o1++)
                        {
                            string value = dataGridView1[10, o1].Value.ToString();
                            decimal valueInDecimal = Convert.ToDecimal(value);
                            if (valueInDecimal >= 0)
                            {
                                o += Convert.ToDecimal(dataGridView1.Rows[o1].Cells[10].Value);
                            }
                        }
                        Totcgst_txt.Text = o.ToString("0.00");

                        // Column 11 feeds Totsgst_txt; a null cell here throws through ToString
                        // and ends the whole delete loop.
                        decimal p = 0;
                        for (int p1 = 0; p1 < dataGridView1.Rows.Count; p1++)
                        {
                            string value = dataGridView1[11, p1].Value.ToString();
                            decimal valueInDecimal = Convert.ToDecimal(value);
                            if (valueInDecimal >= 0)
                            {
                                p += Convert.ToDecimal(dataGridView1.Rows[p1].Cells[11].Value);
                            }
                        }
                        Totsgst_txt.Text = p.ToString("0.00");

                        // Column 12 feeds the taxable total that save() stores as @taxable.
                        decimal r = 0;
                        for (int r1 = 0; r1 < dataGridView1.Rows.Count; r1++)
                        {
                            string value = dataGridView1[12, r1].Value.ToString();
                            decimal valueInDecimal = Convert.ToDecimal(value);
                            if (valueInDecimal >= 0)
                            {
                                r += Convert.ToDecimal(dataGridView1.Rows[r1].Cells[12].Value);
                            }
                        }
                        Tottaxable_txt.Text = r.ToString("0.00");

                        // Column 13 feeds the final total that save() stores as @finalamt.
                        decimal t = 0;
                        for (int t1 = 0; t1 < dataGridView1.Rows.Count; t1++)
                        {
                            string value = dataGridView1[13, t1].Value.ToString();
                            decimal valueInDecimal = Convert.ToDecimal(value);
                            if (valueInDecimal >= 0)
                            {
                                t += Convert.ToDecimal(dataGridView1.Rows[t1].Cells[13].Value);
                            }
                        }
                        TotFinal_txt.Text = t.ToString("0.00");




                        // Blank discount boxes become 0 here, though both are set to 0 again at
                        // the end of each pass regardless of their content.
                        if (Discount_txt.Text == "")
                        {
                            Discount_txt.Text = "0";
                        }
                        if (FinalDis_txt.Text == "")
                        {
                            FinalDis_txt.Text = "0";
                        }

                        // saveval, which save() passes as @saveval, is computed only when a redeem
                        // amount is present.
                        if (RedeemAmt_txt.Text == "")
                        {
                            RedeemAmt_txt.Text = "0";
                        }
                        else
                        {



                            // TotalAmount_txt was just written with the 0.00 pattern, so it never
                            // equals the text 0 here, and the else branch runs whenever a redeem
                            // amount is present.
                            if (TotalAmount_txt.Text == "0")
                            {

                            }
                            else
                            {
                                double b1 = 0;
                                for (int rr = 0; rr < this.dataGridView1.Rows.Count; rr++)
                                {
                                    // A blank unit price in column 3 counts as 0, while the
                                    // quantity in column 4 is converted directly.
                                    string qrylp111 = dataGridView1.Rows[rr].Cells[3].Value.ToString();
                                    if (qrylp111 == "")
                                    {
                                        qrylp111 = "0";
                                    }

                                    double qrylp1 = Convert.ToDouble(qrylp111);
                                    double qrylp11 = (qrylp1 * Convert.ToDouble(this.dataGridView1.Rows[rr].Cells[4].Value));
                                    b1 += qrylp11;


                                }

                                // saveval is the price-times-quantity total minus the column 5
                                // total. For example, rows 100 × 2 and 50 × 1 give 250, and a
                                // column 5 total of 230 gives 20.00.
                                double answer = (b1) - (ret);
                                saveval = answer.ToString("0.00");

                            }

                        }
                        // Discounts and round-off are cleared after every deletion, so any earlier
                        // discount must be entered again before saving.
                        Discount_txt.Text = "0";
                        FinalDis_txt.Text = "0";
                        RountOf_txt.Text = "0";
                    }
                }

                catch (Exception ex)
                {
                    // Only the exception's message is shown. The grid and the totals stay as they
                    // were when the exception was thrown.
                    MessageBox.Show(ex.Message);
                }
            }
            // Focus returns to the grid on every path, including the empty-grid warning and the
            // error case.
            dataGridView1.Focus();


        }

        #endregion

        #region PaidAmount_txt



        private void PaidAmount_txt_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Save

        /// <summary>
        /// Runs the whole save on the UI thread with synchronous commands. It picks the next
        /// quotation and bill numbers and stops with a warning if QuotRound_tbl already has that
        /// serial number for today. Otherwise it writes the header, details, serial records,
        /// customer, log and points in that order, then prints, sends and resets the form.
        /// </summary>
        private async void save()
        {
            // Needs a net amount and at least one row. Save_btn_Click has already replaced a blank
            // net amount with 0, so on that path only an empty grid triggers this warning.
            if (NetAmount_txt.Text == "" || dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly check your sales details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The next quotation number is the highest serialno plus 1, so 41 gives 42. If the
                // table is empty, opno2 and serialno keep whatever values they held before.
                string opnoqry = "select top 1 serialno from QuotationSerial_tbl order by serialno desc";
                SqlCommand opnocmd = new SqlCommand(opnoqry, DataBase.con);
                SqlDataReader opnordr = opnocmd.ExecuteReader();
                if (opnordr.Read())
                {
                    string no = opnordr["serialno"].ToString();
                    int opno1 = Convert.ToInt32(no);
                    // opno2 is reused later for the customer number, so the quotation number must
                    // be written to QuotationSerial_tbl before that reuse.
                    opno2 = opno1 + 1;
                    serialno = opno2.ToString();

                }
                opnordr.Close();
                opnordr.Dispose();

                //BillNO
                string noqry = "select top 1 billno from SalesBillSerial_tbl order by id desc";
                // The bill number comes from the row with the highest id, not the highest billno,
                // and is prefixed with billyear and an underscore. For example, a last billno of
                // 17 gives opno21 18 and serialnum billyear_18.
                SqlCommand nocmd = new SqlCommand(noqry, DataBase.con);
                SqlDataReader nordr = nocmd.ExecuteReader();
                if (nordr.Read())
                {
                    string no1 = nordr["billno"].ToString();
                    int opno11 = Convert.ToInt32(no1);
                    opno21 = opno11 + 1;
                    serialnum = billyear + "_" + opno21.ToString();

                }
                // The duplicate check matches serialno against today's date, while the insert
                // below stores the date picker's date.
                string qry14 = "select serialno from QuotRound_tbl where serialno=@serialno and dt=@dt";
                SqlCommand cmd14 = new SqlCommand(qry14, DataBase.con);
                cmd14.Parameters.AddWithValue("@serialno", serialno ?? "");
                cmd14.Parameters.AddWithValue("@dt", System.DateTime.Today.ToString("yyyy-MM-dd"));
                SqlDataReader rdr12 = cmd14.ExecuteReader();
                if (rdr12.Read())
                {
                    // On a duplicate nothing is written. The message points the user to
                    // BillSerial_btn, which receives focus.
                    MessageBox.Show("Kindly check your billno, This billno is already inserted..you can increase billno by clicking plus button...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Save_btn.Visible = true;
                    BillSerial_btn.Focus();
                }
                else
                {
                    // A blank discount is stored as 0 and also written back to the box.
                    string disc = "";
                    if (Discount_txt.Text == "")
                    {
                        disc = "0";
                        Discount_txt.Text = "0";
                    }
                    else
                    {
                        disc = Discount_txt.Text;
                    }
                    if (FinalDis_txt.Text == "")
                    {
                        FinalDis_txt.Text = "0";
                    }

                    // Loyalty points are computed only for a named customer, from the first
                    // Points_tbl row: column 1 is the points per block and column 2 the block
                    // amount. For example, net 1230 with amount 100 and point 1 gives 12.3, which
                    // rounds to 12. A blank or zero amount throws. With no name or an empty
                    // Points_tbl, count keeps its previous value.
                    if (CustomerName_txt.Text != "")
                    {
                        string qry10 = "select * from Points_tbl";
                        SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                        SqlDataReader rdr10 = cmd10.ExecuteReader();
                        if (rdr10.Read())
                        {
                            string point = rdr10[1].ToString();
                            string amount = rdr10[2].ToString();
                            if (point == "")
                            {
                                point = "0";
                            }
                            decimal finalamount = Convert.ToDecimal(NetAmount_txt.Text) / Convert.ToDecimal(amount);

                            decimal count1 = finalamount * Convert.ToDecimal(point);
                            // Math.Round on a decimal rounds halves to even by default, so 12.5
                            // becomes 12 and 13.5 becomes 14.
                            count = Math.Round(count1, 0);
                        }
                    }

                    string billstatus = "";

                    if (WholeSale_check.Checked)
                    {
                        billstatus = "WholeSale";
                    }
                    else
                    {
                        billstatus = "Retail";
                    }



                    // The VALUES list has no column names, so its order must match QuotRound_tbl's
                    // columns. The literals fill fixed columns with 0, Cash, Process and an empty
                    // string.
                    string qry = "insert into QuotRound_tbl values(@serialno,@dt,@cusname,@items,@finalamount,'0','0',@saveval,@disc,'Cash',@user,@contact,@count,'0','0',@finaldis,'Process',@system,@serialnum,@card,'',@coupon,@cgst,@sgst,@taxable,@finalamt,@gstmethod,@salestype,@roundof,@finaltaxable)";
                    SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                    // serialno is stored as a decimal here, but the detail rows below pass it as a
                    // string.
                    cmd.Parameters.AddWithValue("@serialno", Convert.ToDecimal(serialno));
                    // The picker text is parsed and re-emitted as yyyy-MM-dd, so the stored date
                    // does not depend on the display format.
                    cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    cmd.Parameters.AddWithValue("@items", Convert.ToDecimal(NoOfItems_txt.Text));
                    cmd.Parameters.AddWithValue("@finalamount", Convert.ToDecimal(FinalAmount_txt.Text));
                    // In this code saveval is set only by the redeem branch of Delete_btn_Click,
                    // so it must parse as a decimal by the time the user saves.
                    cmd.Parameters.AddWithValue("@saveval", Convert.ToDecimal(saveval));
                    cmd.Parameters.AddWithValue("@disc", Convert.ToDecimal(disc));
                    cmd.Parameters.AddWithValue("@user", label17.Text);
                    cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    // count is the loyalty-point value from above and may carry over from an
                    // earlier save.
                    cmd.Parameters.AddWithValue("@count", count);
                    cmd.Parameters.AddWithValue("@finaldis", Convert.ToDecimal(FinalDis_txt.Text));
                    cmd.Parameters.AddWithValue("@system", System_txt.Text);
                    cmd.Parameters.AddWithValue("@serialnum", serialnum ?? "");
                    cmd.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                    cmd.Parameters.AddWithValue("@coupon", CouponNo_txt.Text);
                    cmd.Parameters.AddWithValue("@cgst", Convert.ToDecimal(Totcgst_txt.Text));
                    cmd.Parameters.AddWithValue("@sgst", Convert.ToDecimal(Totsgst_txt.Text));
                    cmd.Parameters.AddWithValue("@taxable", Convert.ToDecimal(Tottaxable_txt.Text));
                    cmd.Parameters.AddWithValue("@finalamt", Convert.ToDecimal(TotFinal_txt.Text));
                    cmd.Parameters.AddWithValue("@gstmethod", gstmethod ?? "");
                    cmd.Parameters.AddWithValue("@salestype", Salestype_txt.Text);
                    // RountOf_txt and FinalTaxableAmt_txt must hold numbers. Only the round-off
                    // box is defaulted to 0 by Save_btn_Click.
                    cmd.Parameters.AddWithValue("@roundof", Convert.ToDecimal(RountOf_txt.Text));
                    cmd.Parameters.AddWithValue("@finaltaxable", Convert.ToDecimal(FinalTaxableAmt_txt.Text));
                    cmd.ExecuteNonQuery();
                    // One QuotDetails_tbl row is written per grid row. Every listed cell must hold
                    // a value, because each Value.ToString() call otherwise throws partway through
                    // the rows.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        string prodno = row.Cells[1].Value.ToString();
                        string prodname = row.Cells[2].Value.ToString();
                        string qty = row.Cells[4].Value.ToString();
                        string amount = row.Cells[5].Value.ToString();
                        string unitprc = row.Cells[3].Value.ToString();
                        string empid = row.Cells[0].Value.ToString();
                        string dis = row.Cells[6].Value.ToString();
                        string disperc = row.Cells[7].Value.ToString();
                        string prevamount = row.Cells[8].Value.ToString();
                        string vat = row.Cells["vat"].Value.ToString();
                        string cgst = row.Cells["cgst"].Value.ToString();
                        string sgst = row.Cells["sgst"].Value.ToString();
                        string taxable = row.Cells["taxable"].Value.ToString();
                        string finalamt = row.Cells["finalamt"].Value.ToString();
                        string hsn = row.Cells["hsn"].Value.ToString();
                        string brand = row.Cells["brand"].Value.ToString();

                        // purdt is a field. When Stockmng_tbl has no row for the product, it keeps
                        // the value from the previous grid row or an earlier save. When several
                        // rows exist, only the first one read is used.
                        string dateqry = "select purdt from Stockmng_tbl where prodid=@prodid ";
                        SqlCommand datacmd = new SqlCommand(dateqry, DataBase.con);
                        datacmd.Parameters.AddWithValue("@prodid", Convert.ToDecimal(prodno));
                        SqlDataReader daterdr = datacmd.ExecuteReader();
                        if (daterdr.Read())
                        {
                            purdt = daterdr[0].ToString();
                        }
                        //Measurement unit
                        string measure = "";

                        // The unit of measure is looked up by product name, not id; a missing or
                        // blank measure is stored as Piece.
                        string dateqry0 = "select measure from ProductName_tbl where prodname=@prodname";
                        SqlCommand datacmd0 = new SqlCommand(dateqry0, DataBase.con);
                        datacmd0.Parameters.AddWithValue("@prodname", prodname);
                        SqlDataReader daterdr0 = datacmd0.ExecuteReader();
                        if (daterdr0.Read())
                        {
                            measure = daterdr0[0].ToString();
                        }
                        if (measure == "")
                        {
                            measure = "Piece";
                        }

                        // As with the header, the value order must match QuotDetails_tbl's
                        // columns, and the status column is fixed to Process.
                        string qry1 = "insert into QuotDetails_tbl values(@serialno,@cusname,@date,@prodname,@unitprc,@qty,@amount,@prodno,@empid,@purdt,@dis,@disperc,@prevamount,'Process',@serialnum,@vat,@cgst,@sgst,@taxable,@finalamt,@hsn,@measure,@brand)";
                        SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@serialno", serialno ?? "");
                        cmd1.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        // The detail date is the raw picker text, unlike the header, which stores
                        // a yyyy-MM-dd string.
                        cmd1.Parameters.AddWithValue("@date", dateTimePicker1.Text);
                        cmd1.Parameters.AddWithValue("@prodname", prodname);
                        cmd1.Parameters.AddWithValue("@unitprc", Convert.ToDecimal(unitprc));
                        cmd1.Parameters.AddWithValue("@qty", Convert.ToDecimal(qty));
                        cmd1.Parameters.AddWithValue("@amount", Convert.ToDecimal(amount));
                        cmd1.Parameters.AddWithValue("@prodno", Convert.ToDecimal(prodno));
                        cmd1.Parameters.AddWithValue("@empid", Convert.ToDecimal(empid));
                        // purdt must parse as a date; an empty value throws here, after the header
                        // and any earlier detail rows are already inserted.
                        cmd1.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                        cmd1.Parameters.AddWithValue("@dis", Convert.ToDecimal(dis));
                        cmd1.Parameters.AddWithValue("@disperc", Convert.ToDecimal(disperc));
                        cmd1.Parameters.AddWithValue("@prevamount", Convert.ToDecimal(prevamount));
                        cmd1.Parameters.AddWithValue("@serialnum", serialnum ?? "");
                        cmd1.Parameters.AddWithValue("@vat", Convert.ToDecimal(vat));
                        cmd1.Parameters.AddWithValue("@cgst", Convert.ToDecimal(cgst));
                        cmd1.Parameters.AddWithValue("@sgst", Convert.ToDecimal(sgst));
                        cmd1.Parameters.AddWithValue("@taxable", Convert.ToDecimal(taxable));
                        cmd1.Parameters.AddWithValue("@finalamt", Convert.ToDecimal(finalamt));
                        cmd1.Parameters.AddWithValue("@hsn", hsn);
                        cmd1.Parameters.AddWithValue("@measure", measure);
                        cmd1.Parameters.AddWithValue("@brand", brand);
                        cmd1.ExecuteNonQuery();

                    }

                    // The used numbers are recorded only after the details, so the next save reads
                    // them as the new maximum. The integers are built straight into the SQL text.
                    string numberinsqry = "insert into QuotationSerial_tbl values(" + opno2.ToString() + ")";
                    SqlCommand numberinscmd = new SqlCommand(numberinsqry, DataBase.con);
                    numberinscmd.ExecuteNonQuery();

                    string numberqry = "insert into SalesBillSerial_tbl values(" + opno21.ToString() + ")";
                    SqlCommand numbercmd = new SqlCommand(numberqry, DataBase.con);
                    numbercmd.ExecuteNonQuery();


                    // opno2 is overwritten with the next customer number, which is the highest
                    // CusSno_tbl serialno plus 1. That value is written to CusSno_tbl further down
                    // whether or not a customer row is inserted.
                    string opnoqry1 = "select top 1 serialno from CusSno_tbl order by serialno desc";
                    SqlCommand opnocmd1 = new SqlCommand(opnoqry1, DataBase.con);
                    SqlDataReader opnordr1 = opnocmd1.ExecuteReader();
                    if (opnordr1.Read())
                    {
                        string no = opnordr1["serialno"].ToString();
                        int opno1 = Convert.ToInt32(no);
                        opno2 = opno1 + 1;
                        serial = opno2.ToString();

                    }
                    opnordr1.Close();
                    opnordr1.Dispose();
                    // Customer registration runs only when the customername field holds the text
                    // True. An existing customer is matched on both name and contact.
                    if (customername == "True")
                    {
                        // Check if the customer already exists in the CustomerDetails_tbl
                        string qryCheck = "select * from CustomerDetails_tbl where  customername=@cusname and  contact =@contact";
                        SqlCommand cmdCheck = new SqlCommand(qryCheck, DataBase.con);
                        cmdCheck.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        cmdCheck.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        SqlDataReader rdr = cmdCheck.ExecuteReader();
                        if (rdr.Read())
                        {
                            // Customer already exists, log the information
                            Console.WriteLine("Customer already exists in CustomerDetails_tbl.");
                            rdr.Close();
                        }
                        else
                        {
                            // Customer does not exist, proceed to insert
                            rdr.Close();
                            // A new customer starts with the literal 0 in the column after the
                            // empty one, and gets the new customer serial plus created and updated
                            // times as local date-time text.
                            string qryInsert = "insert into CustomerDetails_tbl values(@cusname,@contact,'','0',@serial,'',@card,@created,@updated)";
                            SqlCommand cmdInsert = new SqlCommand(qryInsert, DataBase.con);
                            cmdInsert.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@serial", serial ?? "");
                            cmdInsert.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@created", DateTime.Now.ToString());
                            cmdInsert.Parameters.AddWithValue("@updated", DateTime.Now.ToString());
                            cmdInsert.ExecuteNonQuery();
                        }
                    }


                    // Every successful save is logged with the user from label17 and an action
                    // text such as SalesBill:42_Insert.
                    string qry6 = "insert into LogReport_tbl values(@user,@time,@action)";
                    SqlCommand cmd6 = new SqlCommand(qry6, DataBase.con);
                    cmd6.Parameters.AddWithValue("@user", label17.Text);
                    cmd6.Parameters.AddWithValue("@time", DateTime.Now.ToString());
                    cmd6.Parameters.AddWithValue("@action", "SalesBill:" + serialno + "_Insert");
                    cmd6.ExecuteNonQuery();
                    string noqry1 = "insert into CusSno_tbl values(" + opno2.ToString() + ")";
                    SqlCommand nocmd1 = new SqlCommand(noqry1, DataBase.con);
                    nocmd1.ExecuteNonQuery();

                    // Adds this quotation's points to the customer's stored points, looked up by
                    // contact. For example, 40 stored plus 12 earned gives 52. If several
                    // customers share a contact, the first row read supplies the base and the
                    // update writes the same total to all of them.
                    if (CustomerName_txt.Text != "")
                    {
                        string qry11 = "select point from CustomerDetails_tbl where contact=@contact";
                        SqlCommand cmd11 = new SqlCommand(qry11, DataBase.con);
                        cmd11.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        SqlDataReader rdr11 = cmd11.ExecuteReader();
                        if (rdr11.Read())
                        {
                            string pt = rdr11[0].ToString();
                            if (pt == "")
                            {
                                pt = "0";
                            }
                            decimal final1 = count + Convert.ToDecimal(pt);
                            decimal final = Math.Round(final1, 0);

                            string qry12 = "update CustomerDetails_tbl set point=@point where contact=@contact";
                            SqlCommand cmd12 = new SqlCommand(qry12, DataBase.con);
                            cmd12.Parameters.AddWithValue("@point", final);
                            cmd12.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmd12.ExecuteNonQuery();

                        }
                    }

                    // The Quotation row of KitchenPrinter_tbl sets how many copies are produced.
                    // Each pass chooses the document from status and printstatus, and with no such
                    // row nothing prints.
                    DialogResult dialogResult = MessageBox.Show("Do you want sales print.. ", "Question..??", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {



                        shopinfo();
                        // SetDefaultPrinter switches the default printer to salesprinter, so the
                        // print calls below go to that device.
                        Quotationentry.printer.SetDefaultPrinter(salesprinter);
                        string qry200 = "select count from KitchenPrinter_tbl where type='Quotation'";
                        SqlCommand cmd200 = new SqlCommand(qry200, DataBase.con);
                        SqlDataReader rdr200 = cmd200.ExecuteReader();
                        if (rdr200.Read())
                        {
                            string printcount = rdr200[0].ToString();
                            int count = Convert.ToInt32(printcount);

                            for (int i = 0, head = 1; i < count; i++)
                            {

                                // With status NonGst, A4 previews NongstA4print, 3Inch and 4Inch
                                // print directly, and any other value previews A4Print. Otherwise,
                                // A4, 3Inch, 4Inch and A5 each have their own branch, and an
                                // unmatched value prints nothing.
                                if (status == "NonGst")
                                {
                                    if (printstatus == "A4")
                                    {
                                        Quotationentry.printer.SetDefaultPrinter(salesprinter);
                                        NongstA4print.DefaultPageSettings.Landscape = false;

                                        // Picks the paper size whose RawKind equals the given
                                        // number. If several match, the last one wins; if none
                                        // match, the page keeps its current size.
                                        for (int x = 0; x < NongstA4print.PrinterSettings.PaperSizes.Count; x++)
                                        {
                                            if (NongstA4print.PrinterSettings.PaperSizes[x].RawKind == 9)
                                            {
                                                NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[x];
                                            }
                                        }
                                        printPreviewDialog1.Document = NongstA4print;
                                        // ShowDialog blocks until the preview closes, so each copy
                                        // opens its own preview in turn.
                                        printPreviewDialog1.ShowDialog();
                                    }
                                    else if (printstatus == "3Inch")
                                    {
                                        Quotationentry.printer.SetDefaultPrinter(salesprinter);
                                        printDocument3.Print();
                                    }
                                    else if (printstatus == "4Inch")
                                    {
                                        Quotationentry.printer.SetDefaultPrinter(salesprinter);
                                        print4inch.Print();
                                    }
                                    else
                                    {
                                        Quotationentry.printer.SetDefaultPrinter(salesprinter);
                                        A4Print.DefaultPageSettings.Landscape = false;

                                        for (int x = 0; x < A4Print.PrinterSettings.PaperSizes.Count; x++)
                                        {
                                            if (A4Print.PrinterSettings.PaperSizes[x].RawKind == 9)
                                            {
                                                A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[x];
                                            }
                                        }
                                        printPreviewDialog1.Document = A4Print;
                                        printPreviewDialog1.ShowDialog();
                                    }

                                }
                                else
                                {
                                    // This branch chooses A4Print rather than NongstA4print for
                                    // the A4 layout.
                                    if (printstatus == "A4")
                                    {
                                        Quotationentry.printer.SetDefaultPrinter(salesprinter);
                                        A4Print.DefaultPageSettings.Landscape = false;

                                        for (int x = 0; x < A4Print.PrinterSettings.PaperSizes.Count; x++)
                                        {
                                            if (A4Print.PrinterSettings.PaperSizes[x].RawKind == 9)
                                            {
                                                A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[x];
                                            }
                                        }
                                        printPreviewDialog1.Document = A4Print;
                                        printPreviewDialog1.ShowDialog();
                                    }
                                    else if (printstatus == "3Inch")
                                    {
                                        Quotationentry.printer.SetDefaultPrinter(salesprinter);
                                        printDocument3.Print();
                                    }
                                    else if (printstatus == "4Inch")
                                    {
                                        Quotationentry.printer.SetDefaultPrinter(salesprinter);
                                        print4inch.Print();
                                    }
                                    else if (printstatus == "A5")
                                    {
                                        Quotationentry.printer.SetDefaultPrinter(salesprinter);

                                        A5Print.DefaultPageSettings.Landscape = false;

                                        for (int x = 0; x < A5Print.PrinterSettings.PaperSizes.Count; x++)
                                        {
                                            // The A5 branch looks for a different RawKind than the
                                            // A4 branches.
                                            if (A5Print.PrinterSettings.PaperSizes[x].RawKind == 11)
                                            {
                                                A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[x];
                                            }
                                        }
                                        printPreviewDialog1.Document = A5Print;
                                        printPreviewDialog1.ShowDialog();
                                    }
                                }
                                head += 1;
                            }


                        }

                    }
                    // A PDF is created and sent only for a non-empty contact, when some
                    // WhatsappConnection_tbl row has status Yes.
                    if (Contact_txt.Text != "")
                    {
                        string qry21 = "select * from WhatsappConnection_tbl where status = 'Yes'";
                        SqlCommand cmd21 = new SqlCommand(qry21, DataBase.con);
                        SqlDataReader rdr21 = cmd21.ExecuteReader();
                        if (rdr21.Read())
                        {

                            // convertpdf writes the PDF and can block the UI thread for up to 30 s
                            // while it waits for the file to be released. Its returned path is not
                            // used here.
                            convertpdf();
                            // The send is skipped when no network is available, but the PDF has
                            // already been written by then.
                            bool connection = NetworkInterface.GetIsNetworkAvailable();
                            if (connection)
                            {

                                string phoneNumber = Contact_txt.Text.Trim();
                                string cusname = CustomerName_txt.Text;
                                string amount = FinalAmount_txt.Text;
                                string Trailid = TrailID;
                                // The message's quotation number comes from SerialNo_txt, not from
                                // the serialno field used in the PDF file name.
                                string billno = SerialNo_txt.Text.Trim();
                                string status = "Sales";
                                string messages = "Dear *" + cusname + ",*\n\n" +
                                  "📝 Your quotation has been prepared successfully.\n\n" +
                                  "📄 *Quotation Details:*\n" +
                                  "📑 Quotation Number: " + billno + "\n" +
                                  "📅 Date: " + DateTime.Now.ToString("dd-MM-yyyy") + "\n" +
                                  "💰 Quoted Amount: *₹" + amount + "*\n\n" +
                                  "✅ Thank you for choosing " + shopname + ". Your support means a lot to us!\n\n" +
                                  "✨ Warm regards,\n*" + shopname + " Team*\n" +
                                  "📞 Contact: " + shopcontact + "\n\n\n" +
                                  "🚀 *Powered by velnomex.example* — Smarter Tools for Smarter Businesses.";

                                // The send runs on a thread-pool task that is not awaited, so the
                                // form resets immediately. Any exception is written to
                                // WhatsAppErrorLog.txt in the current directory, replacing that
                                // file's previous content.
                                Task.Run(async () =>
                                {
                                    try
                                    {
                                        WhatsAppPdfService whatsappService = new WhatsAppPdfService();
                                        await whatsappService.CreatePDFFolderAsync(phoneNumber, cusname, amount, Trailid, billno, status, shopname, messages);
                                    }
                                    catch (Exception ex)
                                    {
                                        File.WriteAllText("WhatsAppErrorLog.txt", ex.ToString());
                                    }
                                });
                            }
                        }
                    }
                    Number();
                    // Resets the form for the next quotation. Discount boxes return to 0 rather
                    // than blank, while RountOf_txt and FinalTaxableAmt_txt keep their values.
                    CustomerName_txt.Text = "";
                    Contact_txt.Text = "";
                    dataGridView1.Rows.Clear();
                    NoOfItems_txt.Text = "";
                    NetAmount_txt.Text = "";
                    FinalAmount_txt.Text = "";
                    Discount_txt.Text = "0";
                    TotalAmount_txt.Text = "";
                    TotQty_txt.Text = "0";
                    Employeeid_txt.Text = "";
                    FinalAmount_txt.Text = "";
                    CustomerCard_txt.Text = "";
                    FinalDis_txt.Text = "0";
                    CouponNo_txt.Text = "";
                    Totcgst_txt.Text = "";
                    Totsgst_txt.Text = "";
                    TotFinal_txt.Text = "";
                    Tottaxable_txt.Text = "";

                    Total_lbl.Text = "0.00";
                    Totalamt_lbl.Text = "0.00";


                    Id_txt.Focus();
                    guna2CustomGradientPanel2.Visible = false;
                    Save_btn.Visible = true;

                    // The sales type goes back to Retail and is re-enabled for the next entry.
                    Salestype_txt.Text = "Retail";
                    Salestype_txt.Enabled = true;
                }
            }
        }

        #endregion

        #region Convert pdf

        /// <summary>
        /// Exports the page document to a PDF and waits until the file is released. The file is
        /// placed under WhatsAppPdfService.PdfFolder in a Sales folder and named from TrailID, the
        /// word Sales and serialno. The document is chosen by gstmethod, not by status as in
        /// printing.
        /// </summary>
        private string convertpdf()
        {

            // TrailID comes from the first row for the TextileShop software; with no such row it
            // keeps its previous value.
            string querypdf = "Select * from TrailUserRegistration_tbl where software='TextileShop' ";
            SqlCommand cmpdf = new SqlCommand(querypdf, DataBase.con);
            SqlDataReader drpdf = cmpdf.ExecuteReader();
            if (drpdf.Read())
            {
                TrailID = drpdf["trailid"].ToString();
            }

            string sales = "Sales";

            string basePath = WhatsAppPdfService.PdfFolder + @"\" + sales + @"\";
            // The Sales folder is created on first use so that the export can write into it.
            if (!Directory.Exists(basePath))
                Directory.CreateDirectory(basePath);

            // For example, TrailID T1 and serialno 42 give T1_Sales_BillNo_42.pdf, and a later
            // save with the same values writes to the same path.
            string fileName = TrailID + "_" + sales + "_BillNo_" + serialno + ".pdf";
            string fullPath = Path.Combine(basePath, fileName);


            RFusionExport.RFusionExport rfusionexport = new RFusionExport.RFusionExport();

            // Only gstmethod NonGst uses NongstA4print; any other value, including null, exports
            // A4Print.
            if (gstmethod == "NonGst") rfusionexport.ToPDF(NongstA4print, fullPath); else rfusionexport.ToPDF(A4Print, fullPath);
            

            // The loop waits until the export has released the file. IsFileLocked also returns
            // true when the file does not exist, so if the export never creates it, the wait ends
            // after 30 s.
            for (int wait = 0; wait < 300 && IsFileLocked(new FileInfo(fullPath)); wait++)
            {
                // Thread.Sleep runs on the calling thread, which here is the UI thread, so the
                // form does not respond during the wait.
                Thread.Sleep(100);
            }
            return fullPath;
        }

        /// <summary>
        /// Tries to open the file for exclusive read and write. Any IOException, including a
        /// missing file, counts as locked. Other exceptions, such as denied access, are not caught
        /// and pass to the caller.
        /// </summary>
        private bool IsFileLocked(FileInfo file)
        {
            try
            {
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }

            return false;
        }


        #endregion



        private void Balance_lbl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills blank amount boxes with 0 so that the Convert.ToDecimal calls in save() do not
        /// fail on empty text, then calls save(). Parsing the net amount here throws before any
        /// database work if the text is not a number.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {

            if (NetAmount_txt.Text == "")
            {
                NetAmount_txt.Text = "0";
            }
            if (RountOf_txt.Text == "")
            {
                RountOf_txt.Text = "0";
            }
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0";
            }
            if (FinalDis_txt.Text == "")
            {
                FinalDis_txt.Text = "0";
            }
            if (NetAmount_txt.Text == "")
            {
                NetAmount_txt.Text = "0";
            }
            // f is not used afterwards. The conversion only makes a non-numeric net amount throw
            // here, before save() reads the serial tables.
            decimal f = Convert.ToDecimal(NetAmount_txt.Text);

            save();


        }



    }
}
