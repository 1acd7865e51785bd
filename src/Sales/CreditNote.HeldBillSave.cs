/*
 * Saves a bill entered on the credit note form as a held sale, and handles the save button and the
 * customer picker. Tempsave reads the next document and held-bill numbers from two serial tables
 * and works out loyalty points. It then writes or updates a header row in StoreTempSalesRound_tbl
 * for Cash or Credit and inserts one TempSalesdetails_tbl line per grid row. Only after the lines
 * succeed does it record the used serials, add the customer when the setting allows, write a log
 * row and reset the form. The steps share form fields such as docno, temop, tempserial, count,
 * purdt, serial and recno, so their order matters: serials are read before the header, and the
 * header is written before the lines look it up.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Reflection.Emit;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        /// <summary>
        /// Saves the current bill as a held sale. It writes the bill header, one line per grid row,
        /// and the next serial numbers, may add the customer, logs the save, then clears the form.
        /// Blank amount boxes are set to "0" first so the decimal conversions below do not fail on
        /// empty text.
        /// </summary>
        private void Tempsave()
        {
            // RountOf_txt is never converted to a number in this method. The "0" set here is the
            // text stored in the header's roundoff column, so a blank box is saved as 0 rather
            // than as empty text.
            if (RountOf_txt.Text == "")
            {
                RountOf_txt.Text = "0";
            }
            // PaidAmount_txt is also passed through only as text, to the header's paid column, so
            // this default decides what a blank paid box is saved as.
            if (PaidAmount_txt.Text == "")
            {
                PaidAmount_txt.Text = "0";
            }
               
            // The try covers the rest of the method. A failing conversion or SQL statement
            // anywhere below jumps to the catch at the end, which shows the exception message and
            // returns. The form is therefore not reset after a failed save.
            try
            {
                // Discount_txt goes into the discount column and FinalDis_txt into disperc.
                // Neither is parsed, so these defaults only replace empty text with "0".
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0";
                }
                if (FinalDis_txt.Text == "")
                {
                    FinalDis_txt.Text = "0";
                }
                // The wait cursor is set before the amount check, so it appears even when the
                // check fails and nothing is saved.
                Cursor.Current = Cursors.WaitCursor;
                // FinalAmount_txt is the only box in this group that is parsed as a decimal. With
                // this default, a blank final amount becomes 0 and fails the check below instead
                // of throwing.
                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                // The final amount must be above zero and the grid must have at least one row.
                // Otherwise nothing is written and focus goes back to the product box.
                decimal ds = Convert.ToDecimal(FinalAmount_txt.Text);
                // Example: a final amount of "0.00" parses to 0 and is rejected, while "12.50"
                // passes if the grid has a row. Text that is not a number throws in the conversion
                // above and reaches the outer catch instead of this warning.
                if (ds <= 0 ||dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("Kindly check your informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Product_txt.Focus();
                }
                else
                {
                  

                    string name = CustomerName_txt.Text;
                    // The next document number is the highest stored serial plus one, for example
                    // 41 gives 42. If the table is empty, docno and opno2 keep whatever they held
                    // before.
                    string query1 = "select top 1 serialno from TempSalesSerial_tbl order by serialno desc";
                    // dr1 stays open until it is closed after the customer serial lookup further
                    // down.
                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                    SqlDataReader dr1 = cmd1.ExecuteReader();
                    if (dr1.Read())
                    {
                        string srno = dr1["serialno"].ToString();
                        // Convert.ToInt32 throws if the stored serialno is not whole-number text.
                        // The save then ends in the outer catch before any row is written.
                        int bg = Convert.ToInt32(srno);
                        // opno2 is a shared field and is overwritten later by the customer serial.
                        // From here on, docno, not opno2, carries the document number.
                        opno2 = bg + 1;
                        docno = opno2.ToString();
                    }

                    // The held-bill number is the highest server serial plus one with a "T" in
                    // front, for example 17 gives "T18". temop keeps the bare number, which is the
                    // value written back to TempSalesServerSerial_tbl later.
                    string query3 = "select top 1 serialno from TempSalesServerSerial_tbl order by serialno desc";
                    SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                    SqlDataReader dr3 = cmd3.ExecuteReader();
                    if (dr3.Read())
                    {
                        // fgf is the bare number text. The same integer conversion applies, so a
                        // non-integer value stops the save before any write.
                        string fgf = dr3["serialno"].ToString();
                        int fff = Convert.ToInt32(fgf);
                        temop = fff + 1;
                        // tempserial is used three ways below: as billno when a header is updated,
                        // as the tempserial column when a header is inserted, and as refno on
                        // lines whose header lookup finds nothing. If the server serial table is
                        // empty, tempserial and temop keep their earlier values.
                        tempserial = "T" + temop.ToString();
                    }


                    // If Points_tbl has no rows, no points are worked out and count keeps the
                    // value it held from an earlier save.
                    if (CustomerName_txt.Text != "")
                    {

                        // select * returns columns in the table's own order, and the code below
                        // reads them by position. Reordering the Points_tbl columns therefore
                        // changes which value is taken as earn and which as the step amount.
                        string query4 = "select * from Points_tbl";
                        SqlCommand cmd4 = new SqlCommand(query4, DataBase.con);
                        SqlDataReader dr4 = cmd4.ExecuteReader();
                        if (dr4.Read())
                        {
                            // Points use the first row of Points_tbl. Column 1 is the points
                            // earned per step and column 2 is the amount per step. An empty earn
                            // value counts as zero. An empty or zero step amount throws, and the
                            // outer catch stops the save before anything is written.
                            string earn = dr4[1].ToString();
                            string points = dr4[2].ToString();
                            if (earn == "")
                            {
                                earn = "0";
                            }

                            // Example: net 1250, step 100, earn 2 gives 12.5 * 2 = 25 points.
                            // Math.Round rounds halves to the nearest even number, so 24.5 becomes
                            // 24. With no customer name, count keeps its previous value.
                            decimal vvl = Convert.ToDecimal(NetAmount_txt.Text) / Convert.ToDecimal(points);

                            // vvl comes from NetAmount_txt, which gets no "0" default in this
                            // method. An empty net amount throws in that division, and the outer
                            // catch stops the save before any write.
                            decimal point = vvl * Convert.ToDecimal(earn);
                            // count is a form field. Every header path below stores it with
                            // count.ToString(), so 25 is saved as the text "25".
                            count = Math.Round(point, 0);

                        }

                       
                    }

                    string method = "";

                    if (WholeSale_check.Checked)
                    {
                        method = "WholeSale";
                    }
                    else
                    {

                        method = "Retail";
                    }


                    // This default runs only after the amount check passes, so a rejected save
                    // leaves an empty RedeemDis_txt as it was. The value is stored in the redeem
                    // column.
                    if (RedeemDis_txt.Text == "")
                    {
                        RedeemDis_txt.Text = "0";
                    }

                   

                    // A cash bill looks for an existing header whose billno matches recno. If
                    // one is found, the row updated is the one whose serialno matches
                    // SerialNo_txt. In that update, amount takes TotFinal_txt, status takes
                    // System_txt and billno takes tempserial. A new header instead uses docno as
                    // serialno, FinalAmount_txt as amount, 'Process' as status and System_txt as
                    // billno.
                    if (PayType_combo.Text == "Cash")
                    {

                        // recno + "" turns a null recno into empty text, so the parameter is never
                        // null. With an empty recno, only headers whose billno is empty text can
                        // match.
                        string query2 = "select * from StoreTempSalesRound_tbl where billno=@recno and cusname=@cusname ";
                        SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@recno", recno + "");
                        cmd2.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        // One matching row is enough to choose the update branch. Which row is
                        // found does not matter, because the update below is keyed on SerialNo_txt
                        // rather than on the row just read.
                        if (dr2.Read())
                        {
                            // If no header has the serialno in SerialNo_txt, including when that
                            // box is empty, ExecuteNonQuery changes no rows and raises no error,
                            // and the save goes on to the lines. The same update text appears in
                            // all three header paths and has to be changed in every copy.
                            string saveq1 = "update StoreTempSalesRound_tbl set cusname=@cusname,itemcount=@itemcount,amount =@amount,paid=@paid,remaining=@remaining,savval=@savval,discount =@discount,paytype=@paytype,role=@role,contact=@contact,point=@point,redeem=@redeem,redeemref=@redeemref,disperc=@disperc,status=@status,billno=@billno,cuscard=@cuscard,refno='',couponno=@couponno,totcgst =@totcgst,totsgst=@totsgst,taxable=@taxable,final=@final,gstmethod=@gstmethod,billstatus=@billstatus,roundoff =@roundoff,finaltaxable=@finaltaxable where serialno=@serialno";
                            SqlCommand cmdq1 = new SqlCommand(saveq1, DataBase.con);
                            cmdq1.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            cmdq1.Parameters.AddWithValue("@itemcount", NoOfItems_txt.Text);
                            // Every value is passed as text through AddWithValue, and SQL Server
                            // converts it to each column's type. Text that does not convert, such
                            // as a non-numeric amount, throws here and ends the save.
                            cmdq1.Parameters.AddWithValue("@amount", TotFinal_txt.Text);
                            cmdq1.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                            cmdq1.Parameters.AddWithValue("@remaining", BalanceAmoount_txt.Text);
                            // saveval and gstmethod are fields appended to "", so a null field is
                            // sent as empty text rather than as a null parameter value.
                            cmdq1.Parameters.AddWithValue("@savval", saveval + "");
                            cmdq1.Parameters.AddWithValue("@discount", Discount_txt.Text);
                            cmdq1.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                            cmdq1.Parameters.AddWithValue("@role", label17.Text);
                            cmdq1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmdq1.Parameters.AddWithValue("@point", count.ToString());
                            cmdq1.Parameters.AddWithValue("@redeem", RedeemDis_txt.Text);
                            cmdq1.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
                            cmdq1.Parameters.AddWithValue("@disperc", FinalDis_txt.Text);
                            cmdq1.Parameters.AddWithValue("@status", System_txt.Text);
                            cmdq1.Parameters.AddWithValue("@billno", tempserial + "");
                            cmdq1.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                            cmdq1.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                            cmdq1.Parameters.AddWithValue("@totcgst", Totcgst_txt.Text);
                            cmdq1.Parameters.AddWithValue("@totsgst", Totsgst_txt.Text);
                            cmdq1.Parameters.AddWithValue("@taxable", Tottaxable_txt.Text);
                            cmdq1.Parameters.AddWithValue("@final", TotFinal_txt.Text);
                            cmdq1.Parameters.AddWithValue("@gstmethod", gstmethod + "");
                            cmdq1.Parameters.AddWithValue("@billstatus", Salestype_txt.Text);
                            cmdq1.Parameters.AddWithValue("@roundoff", RountOf_txt.Text);
                            cmdq1.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
                            cmdq1.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                            cmdq1.ExecuteNonQuery();
                        }


                        else
                        {

                            // The insert lists no column names, so its thirty values must follow
                            // the column order of StoreTempSalesRound_tbl exactly. The literals
                            // 'Process' and '' sit at fixed positions in that list. The same
                            // statement is repeated in both Credit paths.
                            string saveq2 = "insert into StoreTempSalesRound_tbl values(@serialno,@date,@cusname,@itemcount,@amount,@paid,@remaining,@savval,@discount,@paytype,@role,@contact,@point,@redeem,@redeemref,@disperc,'Process',@billno,@tempserial,@cuscard,'',@couponno,@totcgst,@totsgst,@taxable,@final,@gstmethod,@billstatus,@roundoff,@finaltaxable)";
                            SqlCommand cmdq2 = new SqlCommand(saveq2, DataBase.con);
                            // If TempSalesSerial_tbl was empty, docno still holds whatever it had
                            // before this call, so the serialno written here comes from that
                            // earlier value.
                            cmdq2.Parameters.AddWithValue("@serialno", docno + "");
                            // The header date is stored as yyyy-MM-dd. The item lines below store
                            // the picker text unchanged.
                            cmdq2.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            cmdq2.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            cmdq2.Parameters.AddWithValue("@itemcount", NoOfItems_txt.Text);
                            cmdq2.Parameters.AddWithValue("@amount", FinalAmount_txt.Text);
                            cmdq2.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                            cmdq2.Parameters.AddWithValue("@remaining", BalanceAmoount_txt.Text);
                            cmdq2.Parameters.AddWithValue("@savval", saveval + "");
                            cmdq2.Parameters.AddWithValue("@discount", Discount_txt.Text);
                            cmdq2.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                            cmdq2.Parameters.AddWithValue("@role", label17.Text);
                            cmdq2.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmdq2.Parameters.AddWithValue("@point", count.ToString());
                            cmdq2.Parameters.AddWithValue("@redeem", RedeemDis_txt.Text);
                            cmdq2.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
                            cmdq2.Parameters.AddWithValue("@disperc", FinalDis_txt.Text);
                            cmdq2.Parameters.AddWithValue("@billno", System_txt.Text);
                            cmdq2.Parameters.AddWithValue("@tempserial", tempserial + "");
                            cmdq2.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                            cmdq2.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                            cmdq2.Parameters.AddWithValue("@totcgst", Totcgst_txt.Text);
                            cmdq2.Parameters.AddWithValue("@totsgst", Totsgst_txt.Text);
                            cmdq2.Parameters.AddWithValue("@taxable", Tottaxable_txt.Text);
                            cmdq2.Parameters.AddWithValue("@final", TotFinal_txt.Text);
                            cmdq2.Parameters.AddWithValue("@gstmethod", gstmethod + "");
                            cmdq2.Parameters.AddWithValue("@billstatus", Salestype_txt.Text);
                            cmdq2.Parameters.AddWithValue("@roundoff", RountOf_txt.Text);
                            cmdq2.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
                            cmdq2.ExecuteNonQuery();
                        }



                    }
                    // A credit bill first checks for a customer matching all three of name, card
                    // id and mobile. The header lookup then uses billno = recno, adding the card
                    // id for a known customer and only the name otherwise. Each path updates or
                    // inserts the same way as the cash path.
                    if (PayType_combo.Text == "Credit")
                    {
                        // Name, card id and mobile must all equal the box texts. An empty card id
                        // box matches only a customer stored with an empty card id.
                        string query5 = "select * from CustomerDetails_tbl where customername=@name and cusid = @cusid and  contact = @mobile";
                        SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                        cmd5.Parameters.AddWithValue("@name", CustomerName_txt.Text);
                        cmd5.Parameters.AddWithValue("@cusid", CustomerCard_txt.Text);
                        cmd5.Parameters.AddWithValue("@mobile", Contact_txt.Text);
                        SqlDataReader dr5 = cmd5.ExecuteReader();
                        // dr5 only chooses between the two lookups below. None of its columns are
                        // read.
                        if (dr5.Read())
                        {

                            // This lookup filters on the cusname and cuscard columns of
                            // StoreTempSalesRound_tbl. The other lookups on this table use
                            // cusname only.
                            string query2 = "select * from StoreTempSalesRound_tbl where billno=@recno and cusname=@name and cuscard=@cusid";
                            SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                            cmd2.Parameters.AddWithValue("@recno", recno + "");
                            cmd2.Parameters.AddWithValue("@name", CustomerName_txt.Text);
                            cmd2.Parameters.AddWithValue("@cusid", CustomerCard_txt.Text);
                            SqlDataReader dr2 = cmd2.ExecuteReader();
                            // A hit here updates the header by SerialNo_txt, exactly as the Cash
                            // update does.
                            if (dr2.Read())
                            {
                                string saveq1 = "update StoreTempSalesRound_tbl set cusname=@cusname,itemcount=@itemcount,amount =@amount,paid=@paid,remaining=@remaining,savval=@savval,discount =@discount,paytype=@paytype,role=@role,contact=@contact,point=@point,redeem=@redeem,redeemref=@redeemref,disperc=@disperc,status=@status,billno=@billno,cuscard=@cuscard,refno='',couponno=@couponno,totcgst =@totcgst,totsgst=@totsgst,taxable=@taxable,final=@final,gstmethod=@gstmethod,billstatus=@billstatus,roundoff =@roundoff,finaltaxable=@finaltaxable where serialno=@serialno";
                                SqlCommand cmdq1 = new SqlCommand(saveq1, DataBase.con);
                                cmdq1.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                                cmdq1.Parameters.AddWithValue("@itemcount", NoOfItems_txt.Text);
                                cmdq1.Parameters.AddWithValue("@amount", TotFinal_txt.Text);
                                cmdq1.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                                cmdq1.Parameters.AddWithValue("@remaining", BalanceAmoount_txt.Text);
                                cmdq1.Parameters.AddWithValue("@savval", saveval + "");
                                cmdq1.Parameters.AddWithValue("@discount", Discount_txt.Text);
                                cmdq1.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                                cmdq1.Parameters.AddWithValue("@role", label17.Text);
                                cmdq1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                cmdq1.Parameters.AddWithValue("@point", count.ToString());
                                cmdq1.Parameters.AddWithValue("@redeem", RedeemDis_txt.Text);
                                cmdq1.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
                                cmdq1.Parameters.AddWithValue("@disperc", FinalDis_txt.Text);
                                cmdq1.Parameters.AddWithValue("@status", System_txt.Text);
                                cmdq1.Parameters.AddWithValue("@billno", tempserial + "");
                                cmdq1.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                                cmdq1.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                                cmdq1.Parameters.AddWithValue("@totcgst", Totcgst_txt.Text);
                                cmdq1.Parameters.AddWithValue("@totsgst", Totsgst_txt.Text);
                                cmdq1.Parameters.AddWithValue("@taxable", Tottaxable_txt.Text);
                                cmdq1.Parameters.AddWithValue("@final", TotFinal_txt.Text);
                                cmdq1.Parameters.AddWithValue("@gstmethod", gstmethod + "");
                                cmdq1.Parameters.AddWithValue("@billstatus", Salestype_txt.Text);
                                cmdq1.Parameters.AddWithValue("@roundoff", RountOf_txt.Text);
                                cmdq1.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
                                cmdq1.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                                cmdq1.ExecuteNonQuery();
                            }
                            else
                            {

                                // This insert matches the Cash insert value for value, including
                                // FinalAmount_txt as amount and docno as serialno.
                                string saveq2 = "insert into StoreTempSalesRound_tbl values(@serialno,@date,@cusname,@itemcount,@amount,@paid,@remaining,@savval,@discount,@paytype,@role,@contact,@point,@redeem,@redeemref,@disperc,'Process',@billno,@tempserial,@cuscard,'',@couponno,@totcgst,@totsgst,@taxable,@final,@gstmethod,@billstatus,@roundoff,@finaltaxable)";
                                SqlCommand cmdq2 = new SqlCommand(saveq2, DataBase.con);
                                cmdq2.Parameters.AddWithValue("@serialno", docno + "");
                                cmdq2.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                cmdq2.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                                cmdq2.Parameters.AddWithValue("@itemcount", NoOfItems_txt.Text);
                                cmdq2.Parameters.AddWithValue("@amount", FinalAmount_txt.Text);
                                cmdq2.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                                cmdq2.Parameters.AddWithValue("@remaining", BalanceAmoount_txt.Text);
                                cmdq2.Parameters.AddWithValue("@savval", saveval + "");
                                cmdq2.Parameters.AddWithValue("@discount", Discount_txt.Text);
                                cmdq2.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                                cmdq2.Parameters.AddWithValue("@role", label17.Text);
                                cmdq2.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                cmdq2.Parameters.AddWithValue("@point", count.ToString());
                                cmdq2.Parameters.AddWithValue("@redeem", RedeemDis_txt.Text);
                                cmdq2.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
                                cmdq2.Parameters.AddWithValue("@disperc", FinalDis_txt.Text);
                                cmdq2.Parameters.AddWithValue("@billno", System_txt.Text);
                                cmdq2.Parameters.AddWithValue("@tempserial", tempserial + "");
                                cmdq2.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                                cmdq2.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                                cmdq2.Parameters.AddWithValue("@totcgst", Totcgst_txt.Text);
                                cmdq2.Parameters.AddWithValue("@totsgst", Totsgst_txt.Text);
                                cmdq2.Parameters.AddWithValue("@taxable", Tottaxable_txt.Text);
                                cmdq2.Parameters.AddWithValue("@final", TotFinal_txt.Text);
                                cmdq2.Parameters.AddWithValue("@gstmethod", gstmethod + "");
                                cmdq2.Parameters.AddWithValue("@billstatus", Salestype_txt.Text);
                                cmdq2.Parameters.AddWithValue("@roundoff", RountOf_txt.Text);
                                cmdq2.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
                                cmdq2.ExecuteNonQuery();
                            }
                        }
                        else
                        {

                            // This path covers a customer not matched on all three fields. The
                            // header is still written, matched only on bill number and customer
                            // name.
                            string query2 = "select * from StoreTempSalesRound_tbl where billno=@recno and cusname=@cusname ";
                            SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                            cmd2.Parameters.AddWithValue("@recno", recno + "");
                            cmd2.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            SqlDataReader dr2 = cmd2.ExecuteReader();
                            // Without a full customer match, the card id is left out of the
                            // lookup. A header saved under the same bill number and name but with
                            // another card is still found and updated.
                            if (dr2.Read())
                            {

                                string saveq1 = "update StoreTempSalesRound_tbl set cusname=@cusname,itemcount=@itemcount,amount =@amount,paid=@paid,remaining=@remaining,savval=@savval,discount =@discount,paytype=@paytype,role=@role,contact=@contact,point=@point,redeem=@redeem,redeemref=@redeemref,disperc=@disperc,status=@status,billno=@billno,cuscard=@cuscard,refno='',couponno=@couponno,totcgst =@totcgst,totsgst=@totsgst,taxable=@taxable,final=@final,gstmethod=@gstmethod,billstatus=@billstatus,roundoff =@roundoff,finaltaxable=@finaltaxable where serialno=@serialno";
                                SqlCommand cmdq1 = new SqlCommand(saveq1, DataBase.con);
                                cmdq1.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                                cmdq1.Parameters.AddWithValue("@itemcount", NoOfItems_txt.Text);
                                cmdq1.Parameters.AddWithValue("@amount", TotFinal_txt.Text);
                                cmdq1.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                                cmdq1.Parameters.AddWithValue("@remaining", BalanceAmoount_txt.Text);
                                cmdq1.Parameters.AddWithValue("@savval", saveval + "");
                                cmdq1.Parameters.AddWithValue("@discount", Discount_txt.Text);
                                cmdq1.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                                cmdq1.Parameters.AddWithValue("@role", label17.Text);
                                cmdq1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                cmdq1.Parameters.AddWithValue("@point", count.ToString());
                                cmdq1.Parameters.AddWithValue("@redeem", RedeemDis_txt.Text);
                                cmdq1.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
                                cmdq1.Parameters.AddWithValue("@disperc", FinalDis_txt.Text);
                                cmdq1.Parameters.AddWithValue("@status", System_txt.Text);
                                cmdq1.Parameters.AddWithValue("@billno", tempserial + "");
                                cmdq1.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                                cmdq1.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                                cmdq1.Parameters.AddWithValue("@totcgst", Totcgst_txt.Text);
                                cmdq1.Parameters.AddWithValue("@totsgst", Totsgst_txt.Text);
                                cmdq1.Parameters.AddWithValue("@taxable", Tottaxable_txt.Text);
                                cmdq1.Parameters.AddWithValue("@final", TotFinal_txt.Text);
                                cmdq1.Parameters.AddWithValue("@gstmethod", gstmethod + "");
                                cmdq1.Parameters.AddWithValue("@billstatus", Salestype_txt.Text);
                                cmdq1.Parameters.AddWithValue("@roundoff", RountOf_txt.Text);
                                cmdq1.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
                                cmdq1.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                                cmdq1.ExecuteNonQuery();
                            }
                            else
                            {

                                string saveq2 = "insert into StoreTempSalesRound_tbl values(@serialno,@date,@cusname,@itemcount,@amount,@paid,@remaining,@savval,@discount,@paytype,@role,@contact,@point,@redeem,@redeemref,@disperc,'Process',@billno,@tempserial,@cuscard,'',@couponno,@totcgst,@totsgst,@taxable,@final,@gstmethod,@billstatus,@roundoff,@finaltaxable)";
                                SqlCommand cmdq2 = new SqlCommand(saveq2, DataBase.con);
                                cmdq2.Parameters.AddWithValue("@serialno", docno + "");
                                cmdq2.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                cmdq2.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                                cmdq2.Parameters.AddWithValue("@itemcount", NoOfItems_txt.Text);
                                cmdq2.Parameters.AddWithValue("@amount", FinalAmount_txt.Text);
                                cmdq2.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                                cmdq2.Parameters.AddWithValue("@remaining", BalanceAmoount_txt.Text);
                                cmdq2.Parameters.AddWithValue("@savval", saveval + "");
                                cmdq2.Parameters.AddWithValue("@discount", Discount_txt.Text);
                                cmdq2.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                                cmdq2.Parameters.AddWithValue("@role", label17.Text);
                                cmdq2.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                cmdq2.Parameters.AddWithValue("@point", count.ToString());
                                cmdq2.Parameters.AddWithValue("@redeem", RedeemDis_txt.Text);
                                cmdq2.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
                                cmdq2.Parameters.AddWithValue("@disperc", FinalDis_txt.Text);
                                cmdq2.Parameters.AddWithValue("@billno", System_txt.Text);
                                cmdq2.Parameters.AddWithValue("@tempserial", tempserial + "");
                                cmdq2.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                                cmdq2.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                                cmdq2.Parameters.AddWithValue("@totcgst", Totcgst_txt.Text);
                                cmdq2.Parameters.AddWithValue("@totsgst", Totsgst_txt.Text);
                                cmdq2.Parameters.AddWithValue("@taxable", Tottaxable_txt.Text);
                                cmdq2.Parameters.AddWithValue("@final", TotFinal_txt.Text);
                                cmdq2.Parameters.AddWithValue("@gstmethod", gstmethod + "");
                                cmdq2.Parameters.AddWithValue("@billstatus", Salestype_txt.Text);
                                cmdq2.Parameters.AddWithValue("@roundoff", RountOf_txt.Text);
                                cmdq2.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
                                cmdq2.ExecuteNonQuery();
                            }
                        }

                    }

                    // Item lines are saved for every pay type, including ones other than Cash or
                    // Credit, which write no header. Cells are read partly by position and partly
                    // by column name. A null cell value throws at ToString and ends the save at
                    // that row. The header and rows already written are then removed.
                    try
                    {
                    // Each row runs two lookups, a header check and one insert. No transaction is
                    // used, so rows are committed one at a time, and the catch below removes them
                    // by docno and date.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {

                        // The first nine values are read by index: amount from cell 0, item number
                        // 1, product 2, quantity 3, sales rate 4, rate 5, discount 6, CGST 7 and
                        // SGST 8. Moving a grid column changes what is saved. The remaining values
                        // are read by column name and are not affected by reordering.
                        string itemno = row.Cells[1].Value.ToString();
                        string product = row.Cells[2].Value.ToString();
                        string sales = row.Cells[4].Value.ToString();
                        string rate = row.Cells[5].Value.ToString();
                        string qty = row.Cells[3].Value.ToString();
                        string amt = row.Cells[0].Value.ToString();
                        string dis = row.Cells[6].Value.ToString();
                        string cgst = row.Cells[7].Value.ToString();
                        string sgst = row.Cells[8].Value.ToString();
                        string vat = row.Cells["vat"].Value.ToString();
                        string cgstat = row.Cells["cgst"].Value.ToString();
                        string sgstat = row.Cells["sgst"].Value.ToString();
                        string taxable = row.Cells["taxable"].Value.ToString();
                        string netamt = row.Cells["finalamt"].Value.ToString();
                        string hsn = row.Cells["hsn"].Value.ToString();
                        string brand = row.Cells["brand"].Value.ToString();
                        string size = row.Cells["size"].Value.ToString();
                        string gender = row.Cells["genderr"].Value.ToString();
                        string offdis = row.Cells["offerdisc"].Value.ToString();
                        // offerdiscperc feeds offprice and offerdisc feeds offdis. In the insert
                        // they are bound to @offerper and @offer respectively.
                        string offprice = row.Cells["offerdiscperc"].Value.ToString();
                        string mrp = row.Cells["mrpamount"].Value.ToString();
                        string measure = "";
                        // Measure is looked up by product name, not item number. Two products
                        // sharing a name get the measure of whichever row the server returns
                        // first.
                        string query6 = "select measure from ProductName_tbl where prodname=@prodname";
                        SqlCommand cmd6 = new SqlCommand(query6, DataBase.con);
                        cmd6.Parameters.AddWithValue("@prodname", product);
                        SqlDataReader dr6 = cmd6.ExecuteReader();
                        if (dr6.Read())
                        {
                            measure = dr6[0].ToString();
                        }
                        // A product with no measure in ProductName_tbl, or with an empty one, is
                        // saved as "Piece".
                        if (measure == "")
                        {
                            measure = "Piece";
                        }

                        // Stock is matched by item number, and only the purdt of the first
                        // returned row is used.
                        string query7 = "select purdt from Stockmng_tbl where prodid=@prodid ";
                        SqlCommand cmd7 = new SqlCommand(query7, DataBase.con);
                        cmd7.Parameters.AddWithValue("@prodid", itemno);
                        SqlDataReader dr7 = cmd7.ExecuteReader();
                        // purdt is a form field. When a product has no Stockmng_tbl row, the
                        // purchase date from the previous row is carried over. If none was ever
                        // set, the date conversion below throws.
                        if (dr7.Read())
                        {
                            purdt = dr7[0].ToString();
                        }
                        // This lookup runs again for every row, after the header above was
                        // written. An updated header now has billno equal to tempserial, and a new
                        // one has billno from System_txt. Which branch a line takes therefore
                        // depends on whether recno equals that stored text, not on which header
                        // path ran.
                        string query2 = "select * from StoreTempSalesRound_tbl where billno=@recno and cusname=@cusname ";
                        SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@recno", recno + "");
                        cmd2.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        // If a header already exists for recno, the line is tied to tempbillno
                        // with recno as its reference. Otherwise it is tied to the new docno with
                        // the "T" bill number as its reference.
                        if (dr2.Read())
                        {

                            // There is no column list, so the 28 values must follow the column
                            // order of TempSalesdetails_tbl, with the literal 'Process' in the
                            // fourteenth position.
                            string savetemp = "insert into TempSalesdetails_tbl values(@billno,@cusname,@date,@product,@quantity,@salesrate,@rate,@itemno,@amount,@purdt,@dis,@cgst,@sgst,'Process',@refno,@vat,@cgstat,@sgstat,@taxable,@netamt,@hsn,@measure,@brand,@size,@gender,@offerper,@offer,@mrp)";
                            SqlCommand cmdtemp = new SqlCommand(savetemp, DataBase.con);
                            // tempbillno is a form field that this method does not set, so lines
                            // on this branch carry whatever value it already holds.
                            cmdtemp.Parameters.AddWithValue("@billno", tempbillno + "");
                            cmdtemp.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            cmdtemp.Parameters.AddWithValue("@date", dateTimePicker1.Text);
                            cmdtemp.Parameters.AddWithValue("@product", product);
                            cmdtemp.Parameters.AddWithValue("@quantity", qty);
                            cmdtemp.Parameters.AddWithValue("@salesrate", sales);
                            cmdtemp.Parameters.AddWithValue("@rate", rate);
                            cmdtemp.Parameters.AddWithValue("@itemno", itemno);
                            cmdtemp.Parameters.AddWithValue("@amount", amt);
                            // purdt is parsed with the current culture and reformatted as
                            // yyyy-MM-dd. @date, by contrast, keeps the picker text.
                            cmdtemp.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                            cmdtemp.Parameters.AddWithValue("@dis", dis);
                            cmdtemp.Parameters.AddWithValue("@cgst", cgst);
                            cmdtemp.Parameters.AddWithValue("@sgst", sgst);
                            cmdtemp.Parameters.AddWithValue("@refno", recno + "");
                            cmdtemp.Parameters.AddWithValue("@vat", vat);
                            cmdtemp.Parameters.AddWithValue("@cgstat", cgstat);
                            cmdtemp.Parameters.AddWithValue("@sgstat", sgstat);
                            cmdtemp.Parameters.AddWithValue("@taxable", taxable);
                            cmdtemp.Parameters.AddWithValue("@netamt", netamt);
                            cmdtemp.Parameters.AddWithValue("@hsn", hsn);
                            cmdtemp.Parameters.AddWithValue("@measure", measure);
                            cmdtemp.Parameters.AddWithValue("@brand", brand);
                            cmdtemp.Parameters.AddWithValue("@size", size);
                            cmdtemp.Parameters.AddWithValue("@gender", gender);
                            cmdtemp.Parameters.AddWithValue("@offerper", offprice);
                            cmdtemp.Parameters.AddWithValue("@offer", offdis);
                            cmdtemp.Parameters.AddWithValue("@mrp", mrp);
                            cmdtemp.ExecuteNonQuery();
                        }
                        else
                        {
                            // This is the same 28-value insert as the branch above. Only @billno,
                            // here docno, and @refno, here tempserial, differ.
                            string savetemp = "insert into TempSalesdetails_tbl values(@billno,@cusname,@date,@product,@quantity,@salesrate,@rate,@itemno,@amount,@purdt,@dis,@cgst,@sgst,'Process',@refno,@vat,@cgstat,@sgstat,@taxable,@netamt,@hsn,@measure,@brand,@size,@gender,@offerper,@offer,@mrp)";
                            SqlCommand cmdtemp = new SqlCommand(savetemp, DataBase.con);
                            cmdtemp.Parameters.AddWithValue("@billno", docno + "");
                            cmdtemp.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            cmdtemp.Parameters.AddWithValue("@date", dateTimePicker1.Text);
                            cmdtemp.Parameters.AddWithValue("@product", product);
                            cmdtemp.Parameters.AddWithValue("@quantity", qty);
                            cmdtemp.Parameters.AddWithValue("@salesrate", sales);
                            cmdtemp.Parameters.AddWithValue("@rate", rate);
                            cmdtemp.Parameters.AddWithValue("@itemno", itemno);
                            cmdtemp.Parameters.AddWithValue("@amount", amt);
                            cmdtemp.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                            cmdtemp.Parameters.AddWithValue("@dis", dis);
                            cmdtemp.Parameters.AddWithValue("@cgst", cgst);
                            cmdtemp.Parameters.AddWithValue("@sgst", sgst);
                            cmdtemp.Parameters.AddWithValue("@refno", tempserial + "");
                            cmdtemp.Parameters.AddWithValue("@vat", vat);
                            cmdtemp.Parameters.AddWithValue("@cgstat", cgstat);
                            cmdtemp.Parameters.AddWithValue("@sgstat", sgstat);
                            cmdtemp.Parameters.AddWithValue("@taxable", taxable);
                            cmdtemp.Parameters.AddWithValue("@netamt", netamt);
                            cmdtemp.Parameters.AddWithValue("@hsn", hsn);
                            cmdtemp.Parameters.AddWithValue("@measure", measure);
                            cmdtemp.Parameters.AddWithValue("@brand", brand);
                            cmdtemp.Parameters.AddWithValue("@size", size);
                            cmdtemp.Parameters.AddWithValue("@gender", gender);
                            cmdtemp.Parameters.AddWithValue("@offerper", offprice);
                            cmdtemp.Parameters.AddWithValue("@offer", offdis);
                            cmdtemp.Parameters.AddWithValue("@mrp", mrp);
                            cmdtemp.ExecuteNonQuery();

                        }


                    }
                    }
                    catch
                    {
                        // The undo deletes, in one batch of two statements, rows whose serialno is
                        // docno and whose dt is the picker date formatted as yyyy-MM-dd.
                        string undoqry = "delete from TempSalesdetails_tbl where serialno=@serialno and dt=@dt; delete from StoreTempSalesRound_tbl where serialno=@serialno and dt=@dt";
                        SqlCommand undocmd = new SqlCommand(undoqry, DataBase.con);
                        undocmd.Parameters.AddWithValue("@serialno", docno + "");
                        undocmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        undocmd.ExecuteNonQuery();
                        // throw rethrows the original exception to the outer catch. The serial
                        // inserts, customer insert, log and form reset are all skipped, and the
                        // user sees the original message.
                        throw;
                    }
                    // Discount_txt was given the same default near the start of the try, and
                    // nothing in between writes to it.
                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0";
                    }

                    // The used numbers are recorded only after the header and lines are written. A
                    // save that fails earlier leaves both serial tables unchanged, so the same
                    // numbers are issued again next time.
                    string savetemp4 = "insert into TempSalesSerial_tbl values(@serialno)";
                    SqlCommand cmdtemp4 = new SqlCommand(savetemp4, DataBase.con);
                    // Example: with docno "42" and temop 18, TempSalesSerial_tbl gets 42 and
                    // TempSalesServerSerial_tbl gets 18. The next save then reads 43 and T19.
                    cmdtemp4.Parameters.AddWithValue("@serialno", docno + "");
                    cmdtemp4.ExecuteNonQuery();
                    string savetemp5 = "insert into TempSalesServerSerial_tbl values(@serialno)";
                    SqlCommand cmdtemp5 = new SqlCommand(savetemp5, DataBase.con);
                    // The server serial table stores the bare number without the "T", so the +1
                    // read above can parse it.
                    cmdtemp5.Parameters.AddWithValue("@serialno", temop.ToString());
                    cmdtemp5.ExecuteNonQuery();

                    // The customer serial is the highest CusSno_tbl value plus one. It is used
                    // only if a new customer row is inserted below. CusSno_tbl itself is not
                    // updated here.
                    string query = "select top 1 serialno from CusSno_tbl order by serialno desc";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        string ab = dr["serialno"].ToString();
                        int aa = Convert.ToInt32(ab);
                        // Example: if the highest CusSno_tbl serial is 7, opno2 becomes 8 and
                        // serial becomes "8". The document number already copied into docno is not
                        // affected. An empty table leaves serial at its earlier value.
                        opno2 = aa + 1;
                        serial = opno2.ToString();
                    }

                    // dr1, opened for the first serial lookup, is closed and disposed only here,
                    // after the line items and serial inserts have run.
                    dr1.Close();
                    dr1.Dispose();
                   
                        // A customer is added only when the customername setting is the text
                        // "True". An existing customer is matched on name and contact only, not on
                        // card id.
                        if (customername == "True")
                    {
                        string query11 = "select * from CustomerDetails_tbl where  customername=@name and  contact =@contact";
                        SqlCommand cmd11 = new SqlCommand(query11, DataBase.con);
                        cmd11.Parameters.AddWithValue("@name", CustomerName_txt.Text);
                        cmd11.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        SqlDataReader dr11 = cmd11.ExecuteReader();
                        // If the name and contact already exist, nothing is written, even when the
                        // card id in the form differs from the stored one.
                        if (dr11.Read())
                        {
                            Console.WriteLine("Customer already exists in CustomerDetails_tbl.");
                            dr11.Close();
                        }
                        else
                        {
                            // The reader is closed before the insert runs on the same connection.
                            dr11.Close();
                            // A new customer starts with the literal values shown, such as '0' and
                            // 0, and the card id from the form. Date and time both hold the full
                            // current timestamp in the machine's culture format.
                            string savetemp7 = "insert into CustomerDetails_tbl values(@name,@contact,'','0',@srno,'',@cusid,@date,@time,0,'')";
                            // The eleven values follow the column order of CustomerDetails_tbl.
                            // serial from the CusSno lookup fills the fifth position.
                            SqlCommand cmdtemp7 = new SqlCommand(savetemp7, DataBase.con);
                            cmdtemp7.Parameters.AddWithValue("@name", CustomerName_txt.Text);
                            cmdtemp7.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmdtemp7.Parameters.AddWithValue("@srno", serial + "");
                            cmdtemp7.Parameters.AddWithValue("@cusid", CustomerCard_txt.Text);
                            cmdtemp7.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                            cmdtemp7.Parameters.AddWithValue("@time", DateTime.Now.ToString());
                            cmdtemp7.ExecuteNonQuery();
                        }
                                 }

                   
                    // The log records the role label, the current time and a tag built from the
                    // final amount, for example "TempSales:1250.00_Insert".
                    string savetemp8 = "insert into LogReport_tbl values(@role,@date,@details)";
                    SqlCommand cmdtemp8 = new SqlCommand(savetemp8, DataBase.con);
                    cmdtemp8.Parameters.AddWithValue("@role", label17.Text);
                    // DateTime.Now.ToString() uses the machine's culture, so the logged date
                    // format depends on that setting.
                    cmdtemp8.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                    cmdtemp8.Parameters.AddWithValue("@details", "TempSales:" + FinalAmount_txt.Text + "_Insert");
                    cmdtemp8.ExecuteNonQuery();
                    // The success message is shown before the reset, so the saved values stay
                    // visible until it is closed.
                    MessageBox.Show("Successfully saved your sales details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form is reset for the next bill. Discount and the percentage boxes
                    // return to "0", the sales type returns to "Retail", and the grid is emptied,
                    // which also clears the amount check for a repeat click.
                    SerialNo_txt.Text = "";
                    Id_txt.Text = "";
                    Product_txt.Text = null;
                    TotalAmount_txt.Text = "";
                    Discount_txt.Text = "0";
                    NetAmount_txt.Text = "";
                    dataGridView1.Rows.Clear();
                    PaidAmount_txt.Text = "";
                    BalanceAmoount_txt.Text = "";
                    NoOfItems_txt.Text = "";
                    TotQty_txt.Text = "";
                    TotFinal_txt.Text = "";
                    // Clearing the pay type and customer name makes the next save button click
                    // stop at its own checks before Tempsave is called.
                    PayType_combo.Text = "";
                    CustomerName_txt.Text = "";
                    Contact_txt.Text = "";
                    label19.Text = "";
                    label25.Text = "";
                    FinalDis_txt.Text = "0";
                    RedeemDis_txt.Text = "0";
                    Salestype_txt.Text = "Retail";
                    Panel2.Visible = false;
                    Salestype_txt.Enabled = true;
                    CustomerCard_txt.Text = "";
                    FinalAmount_txt.Text = "";
                    // Number() runs last, after every box has been reset.
                    Number();

                }
            }
            catch (Exception sander)
            {
                // Any failure only shows its message. Apart from a failed item line, whose header
                // and lines are removed above, inserts and updates already run are not undone,
                // and the wait cursor is not reset here.
                MessageBox.Show(sander.Message);
            }
        }

    
        /// <summary>
        /// Save button. A pay type and a customer name are both required before Tempsave runs. This
        /// means the name check inside Tempsave always passes when called from here.
        /// </summary>
        private void guna2GradientButton3_Click_1(object sender, EventArgs e)
        {
            // The pay type is checked before the name, so when both are empty only the pay type
            // warning appears.
            if (PayType_combo.Text != "")
            {
                if (CustomerName_txt.Text != "")
                {
                    // Tempsave still applies its own amount and row checks and can reject the save
                    // after these pass.
                    Tempsave();
                }
                else
                {
                    MessageBox.Show("Kindly Enter a Customer Name..!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CustomerName_txt.Focus();
                }
            }
            else
            {
                // Unlike the name warning, this one does not move focus.
                MessageBox.Show("Kindly choose a Paytype..!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Closes the customer picker panel without changing any customer fields.
        /// </summary>
        private void guna2GradientButton5_Click(object sender, EventArgs e)
        {
            guna2CustomGradientPanel2.Visible = false;
        }

        /// <summary>
        /// Enter in the customer list fills name, contact and card id from each row whose first
        /// cell is selected. If several rows are selected, the last one wins.
        /// </summary>
        private void dataGridView2_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same value, so this catches the Enter key. Any
            // other key has no effect.
            if (e.KeyCode == Keys.Return)
            {
                foreach (DataGridViewRow rows in dataGridView2.Rows)
                {
                    // Only the first cell's selection counts. A row selected through another cell
                    // is skipped.
                    if (rows.Cells[0].Selected == true)
                    {
                        // Cells 0, 1 and 3 hold name, contact and card id, and cell 2 is not read.
                        // This handler has no try, so a null value in any of these cells throws
                        // out of the key event.
                        string name = rows.Cells[0].Value.ToString();
                        string contact = rows.Cells[1].Value.ToString();
                        string cusid = rows.Cells[3].Value.ToString();
                        CustomerName_txt.Text = name;
                        Contact_txt.Text = contact;
                        CustomerCard_txt.Text = cusid;
                        // label19 shows how many saved bills in SalesRound_tbl carry this contact
                        // number.
                        string query3 = "select count(contact) from SalesRound_tbl where contact=@contact ";
                        SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                        cmd3.Parameters.AddWithValue("@contact", contact);
                        SqlDataReader dr3 = cmd3.ExecuteReader();
                        if (dr3.Read())
                        {
                            label19.Text = dr3[0].ToString();
                        }
                        // label25 shows the stored points of the first customer row with this
                        // contact. It keeps its old text if no row is found.
                        string query4 = "select point from CustomerDetails_tbl where contact=@contact";
                        SqlCommand cmd4 = new SqlCommand(query4, DataBase.con);
                        cmd4.Parameters.AddWithValue("@contact", contact);
                        SqlDataReader dr4 = cmd4.ExecuteReader();
                        if (dr4.Read())
                        {
                            label25.Text = dr4[0].ToString();
                        }
                        // The panel is hidden inside the loop, once for each selected row. With no
                        // selected row it stays open while focus still moves.
                        guna2CustomGradientPanel2.Visible = false;
                    }
                }
                // Focus moves to the Id box after Enter even when no row was selected.
                Id_txt.Focus();
            }
        }
    }
}
