/*
 * Shows one purchase return bill in a read-only grid with its totals and prints it in two layouts
 * through GDI+ PrintPage handlers. The constructor stores the bill number, supplier and date. It
 * then calls getdisp to load the line items and totals, shopinfo to load the shop header and
 * printer settings, AgentInfo to load the supplier's address and Print to read a printer name, all
 * over the shared DataBase.con connection. The Print and Preview buttons switch the Windows
 * default printer and run printDocument2, whose handler draws fields over a background bitmap;
 * printDocument1_PrintPage draws a narrow receipt layout. Both page handlers keep their row cursor
 * in the field i across pages and reset it once the rows run out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace SalesShop.Report
{
    public partial class PurchaseReturnDetails : Form
    {
        /// <summary>
        /// Static wrapper for the Win32 winspool call that changes the current user's default
        /// printer; both print buttons call it before printing.
        /// </summary>
        public static class printer
        {

            /// <summary>
            /// Binds to SetDefaultPrinter in Winspool.drv, which takes a printer name and returns
            /// true on success.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }
        /// <summary>
        /// The constructor values are kept exactly as passed in. The shop fields come from
        /// shopinfo, and dis, gstt, qtyy and prc are text totals built in getdisp. salesprinter is
        /// the printer both buttons switch to.
        /// </summary>
        string bno, dat, supplier, pcs, amount, gst, final, printstatus = "", salesprinter = "", Returnn = "",
           shopname, gstno, dlno, address, area2, place, shopcontact, doorno, pincode, image, printername = "", dis = "", gstt = "",
            qtyy = "", prc = "";
        /// <summary>
        /// The x-axis offsets are parsed in shopinfo from PrintAdjustment_tbl. i is the grid row
        /// the next printed line comes from; it is a field so that a page handler that returns with
        /// HasMorePages set carries on from the same row on the next call.
        /// </summary>
        int shopxaxis, areaxaxis, area2xaxis, cityxaxis, contactxaxis, gstxaxis, z, i = 0;
        RectangleF rect = new RectangleF(10, 10, 200, 30);
        /// <summary>
        /// Right-to-left direction makes the x passed to DrawString act as the right edge of the
        /// text, so numeric columns line up on their last digit.
        /// </summary>
        StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        /// <summary>
        /// Supplier details filled by AgentInfo; they stay empty strings when no agent row matches,
        /// and the invoice then prints blanks, for example "PIN-" with nothing after it.
        /// </summary>
        string mobile = "";
        string DStreet = "";
        string DArea = "";
        string DCity = "";
        string State = "";
        string DCode = "";
        string DPincode = "";
        string gstnoo = "";
        /// <summary>
        /// Running item number printed on the invoice; as a field it keeps counting across pages,
        /// and printDocument2_PrintPage puts it back to 1 after the last page.
        /// </summary>
        int o = 1;
        /// <summary>
        /// The order of steps matters. The fields must be set before getdisp, which filters on bno
        /// and dat, and CustomerNm_txt must hold the supplier before AgentInfo, which looks the
        /// supplier up by that text.
        /// </summary>
        public PurchaseReturnDetails(string bno, string supplier, string dat, string pcs,
            string amount, string gst, string final)
        {
            // The controls must exist before anything below writes to the text boxes or binds the
            // grid.
            InitializeComponent();
            // db() is called on a new DataBase before any query here; every query in this form
            // then runs on the static DataBase.con.
            DataBase db = new DataBase();
            db.db();
            this.bno = bno;
            this.supplier = supplier;
            this.dat = dat;
            this.pcs = pcs;
            this.amount = amount;
            this.gst = gst;
            this.final = final;

            BillNo_txt.Text = bno.ToString();
            CustomerNm_txt.Text = supplier.ToString();
            GstPerc_txt.Text = gst.ToString();

            getdisp();
            shopinfo();
            AgentInfo();
            Print();
        }
        /// <summary>
        /// Runs three lookups in sequence. The size read by the second query is the filter of the
        /// third, so their order is fixed. Only the first row of each result is used.
        /// </summary>
        void shopinfo()
        {
            // With no row in PrintInfo_tbl the shop fields keep their null defaults.
            string shopprint = "select * from PrintInfo_tbl ";
            SqlCommand cmdshopprint = new SqlCommand(shopprint, DataBase.con);
            SqlDataReader drshopprint = cmdshopprint.ExecuteReader();
            if (drshopprint.Read())
            {
                shopname = drshopprint["shopname"].ToString();
                doorno = drshopprint["doorno"].ToString();
                address = drshopprint["area"].ToString();
                area2 = drshopprint["area2"].ToString();
                gstno = drshopprint["gstno"].ToString();
                pincode = drshopprint["pincode"].ToString();
                shopcontact = drshopprint["contact"].ToString();
                place = drshopprint["city"].ToString();
            }

            // printstatus takes the size and salesprinter the printer of the 'Purchase' row; with
            // no such row both stay "", and the adjustment query below then matches status ''.
            string R_print = "select * from KitchenPrinter_tbl where type  ='Purchase' ";
            SqlCommand cmdR_print = new SqlCommand(R_print, DataBase.con);
            SqlDataReader drR_print = cmdR_print.ExecuteReader();
            if (drR_print.Read())
            {

                printstatus = drR_print["size"].ToString();
                salesprinter = drR_print["printer"].ToString();
            }
            string Print = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmdPrint = new SqlCommand(Print, DataBase.con);
            // The ?? guard hands the parameter an empty string instead of a null value.
            cmdPrint.Parameters.AddWithValue("@status", printstatus ?? "");
            SqlDataReader drPrint = cmdPrint.ExecuteReader();
            if (drPrint.Read())

            {
                string shx = drPrint["shopxaxis"].ToString();
                string arx = drPrint["areaxaxis"].ToString();
                string ar2 = drPrint["area2xaxis"].ToString();
                string ctx = drPrint["cityxaxis"].ToString();
                string cox = drPrint["contactxaxis"].ToString();
                string gsx = drPrint["gstxaxis"].ToString();

                // Convert.ToInt16 needs each column's text to be a whole number from -32768 to
                // 32767: "120" gives 120, while "" or "12.5" throws FormatException out of the
                // constructor.
                shopxaxis = Convert.ToInt16(shx);
                areaxaxis = Convert.ToInt16(arx);
                area2xaxis = Convert.ToInt16(ar2);
                cityxaxis = Convert.ToInt16(ctx);
                contactxaxis = Convert.ToInt16(cox);
                gstxaxis = Convert.ToInt16(gsx);
            }
        }
        void Number()
        {
            string sno1 = "select top 1 serialno from PurchaseReturnSno_tbl order by serialno desc";
            SqlCommand scmd = new SqlCommand(sno1, DataBase.con);
            SqlDataReader sdr = scmd.ExecuteReader();

            if (sdr.Read())
            {

                string temp = sdr["serialno"].ToString();
                int temp4 = Convert.ToInt32(temp);

                int contri = temp4 + 1;
                Returnn = "19PR00" + contri.ToString();
            }
            sdr.Close();
            sdr.Dispose();
        }
        /// <summary>
        /// Reads the otherprinter column of the row with id 1 into printername; if the lookup
        /// throws, a message box is shown and printername stays "".
        /// </summary>
        void Print()
        {
            try
            {
                string printquery = "select otherprinter from CodePrint_tbl where id=1";
                SqlCommand cmd1 = new SqlCommand(printquery, DataBase.con);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    printername = dr1[0].ToString();
                }
                else
                {

                }
            }
            catch
            {
                MessageBox.Show("Please Follow Propermethod..!");
            }
            finally
            {

            }
        }
        /// <summary>
        /// Binds the return's line items to the grid and fills the on-screen and printed totals.
        /// The column aliases set the grid order: 0 Sno, 1 Date, 2 ProdName, 3 UnitPrice, 4 Qty, 5
        /// Amount, 6 Gst, 7 FinalAmount, 8 GstPerc, 9 Discount. Every cell index here and in both
        /// print handlers depends on this order.
        /// </summary>
        private void getdisp()
        {
            // Rows must match both the serial number and the date; sorting by product name gives
            // screen and print the same order.
            string str = "select serialno as Sno,dt as Date,prodname as ProdName,unitprice as UnitPrice,qty as Qty,amount as Amount,gst as Gst,finalamount as FinalAmount,gstperc as GstPerc,discount as Discount from PurchaseReturnDetails_tbl where serialno=@bno and dt=@dat order by prodname asc";
            SqlDataAdapter sda = new SqlDataAdapter(str, DataBase.con);
            sda.SelectCommand.Parameters.AddWithValue("@bno", bno ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@dat", dat ?? "");
            DataTable dt = new DataTable();
            sda.Fill(dt);
            dataGridView1.DataSource = dt;
            // Hides Discount on screen only; its cells still hold values, so the sum below and the
            // invoice still read column 9.
            dataGridView1.Columns[9].Visible = false;
            // With AllowUserToAddRows false there is no blank new-row line, so RowCount equals the
            // number of item lines loaded, e.g. three products give "3".
            Count_txt.Text = dataGridView1.RowCount.ToString();

            // The GST and final amounts come as stored in PurchaseReturnRound_tbl, not summed from
            // the lines. With no matching row both boxes stay empty, and printDocument2_PrintPage
            // later sets the final amount to "0.00".
            string str1 = "select * from PurchaseReturnRound_tbl where serialno=@bno and dt=@dat";
            SqlCommand cmd1 = new SqlCommand(str1, DataBase.con);
            cmd1.Parameters.AddWithValue("@bno", bno ?? "");
            cmd1.Parameters.AddWithValue("@dat", dat ?? "");
            SqlDataReader dr = cmd1.ExecuteReader();
            if (dr.Read())
            {
                GST_txt.Text = dr["gstamount"].ToString();
                TotalAmount_txt.Text = dr["finalamount"].ToString();
            }
            // Sums Amount (column 5); 100 and 250.5 give 350.5, shown as "350.50". Each cell must
            // convert to decimal, or the conversion throws.
            decimal totj = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                totj += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
            }
            string joe = totj.ToString();
            decimal jo = Convert.ToDecimal(joe);
            TotalSales_txt.Text = jo.ToString("0.00");

            // Discount total from column 9, kept as two-decimal text in dis for the invoice.
            decimal totg = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                totg += Convert.ToDecimal(dataGridView1.Rows[i].Cells[9].Value);
            }
            string git = totg.ToString();
            decimal tg = Convert.ToDecimal(git);
            dis = tg.ToString("0.00");

            // Adds the GstPerc values (column 8), so lines at 5 and 12 give gstt "17.00", a sum of
            // percentages rather than one overall rate.
            decimal totD = 0;
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                totD += Convert.ToDecimal(dataGridView1.Rows[j].Cells[8].Value);
            }
            string SS = totD.ToString();
            decimal DD = Convert.ToDecimal(SS);
            gstt = DD.ToString("0.00");

            // The quantity total (column 4) has no fixed format, so 3 and 2.5 give "5.5" while 3
            // and 2 give "5".
            decimal totQty = 0;
            for (int q = 0; q < dataGridView1.Rows.Count; q++)
            {
                totQty += Convert.ToDecimal(dataGridView1.Rows[q].Cells[4].Value);
            }
            string totq = totQty.ToString();
            decimal Qty = Convert.ToDecimal(totq);
            qtyy = Qty.ToString();

            // Sums unit prices (column 3) without multiplying by quantity: 2 units at 10.00 and 1
            // at 5.00 give prc "15.00".
            decimal totP = 0;
            for (int q = 0; q < dataGridView1.Rows.Count; q++)
            {
                totP += Convert.ToDecimal(dataGridView1.Rows[q].Cells[3].Value);
            }
            string totpr = totP.ToString();
            decimal Pri = Convert.ToDecimal(totpr);
            prc = Pri.ToString("0.00");
        }
        /// <summary>
        /// Draws a receipt about 280 units wide: shop header, bill details, one line per item, then
        /// totals. The header comes before the row loop, so every page repeats it.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int cnt = 1;
            // Vertical cursor for item lines, starting below the column headings at 175 and the
            // rule at 190.
            int y = 205;
            e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Bold), Brushes.Black, new Point(25, 20));
            e.Graphics.DrawString("Sampletown, " + shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(25, 50));
            e.Graphics.DrawString(gstno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(35, 70));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 90));
            e.Graphics.DrawString("BillNo :" + BillNo_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 100));
            e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 100));
            DateTime dt = DateTime.Now;
            string tt = dt.ToLongTimeString();
            e.Graphics.DrawString(tt, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 100));

            e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 115));
            // dat must be text that Convert.ToDateTime can parse, or printing throws here.
            e.Graphics.DrawString(Convert.ToDateTime(dat).ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 115));
            // Measuring against a 260-wide box lets a long supplier name wrap inside the receipt
            // width instead of running off the edge.
            SizeF textSize = e.Graphics.MeasureString("Name   :" + CustomerNm_txt.Text, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 260);
            e.Graphics.DrawString(" Name  : " + CustomerNm_txt.Text, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black,
                new RectangleF(new PointF(3, 130), textSize), StringFormat.GenericTypographic);

            e.Graphics.DrawString("Type : Purchase Return ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 115));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 160));

            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 175));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 190));

            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(155, 175));

            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(197, 175));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, 175));

            // Starts from the row held in field i, so a continued page resumes where the previous
            // one stopped.
            while (i < dataGridView1.Rows.Count)
            {
                // Past 1075 the page is full. HasMorePages requests another call, and the handler
                // returns with i unchanged, so the totals and the i reset below run only on the
                // page where the rows run out. Because y is local, the next call starts at 205
                // again.
                if (y > 1075)
                {
                    e.HasMorePages = true;
                    y = 50;
                    return;
                }

                // Unit price and quantity end at x 185 and 220 through the right-to-left format;
                // the amount below ends at 280.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 185, y, format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 220, y, format);
                string trq = dataGridView1.Rows[i].Cells[5].FormattedValue.ToString();
                // The amount is re-parsed as a double so it always shows two decimals, e.g.
                // "350.5" prints "350.50".
                double rq = Convert.ToDouble(trq);
                string qty = rq.ToString("0.00");
                e.Graphics.DrawString(qty, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y, format);
                string pcs = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                // Keeps only the first 20 characters of the product name so it stays left of the
                // price column; a 25-character name loses its last 5.
                e.Graphics.DrawString(pcs.Substring(0, Math.Min(20, pcs.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, y));

                // An empty Gst cell counts as zero. Only lines with a nonzero GST amount get a
                // second line at y + 15, with the rate from column 8 and the amount under the
                // Amount column.
                string per = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                if (per == "")
                {
                    per = "0";
                }
                decimal pr = Convert.ToDecimal(per);
                if (pr != decimal.Zero)
                {
                    e.Graphics.DrawString("GST :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, y + 15));
                    string tet = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    double tt1 = Convert.ToDouble(tet);
                    string ss = tt1.ToString("0.00");
                    e.Graphics.DrawString(ss, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y + 15, format);



                }
                i++;
                cnt++;
                // Each item advances 25 units, and the GST sub-line fits inside that step.
                y += 25;
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y));
            // From here each y = y + n inside a call both moves the cursor and uses the new value,
            // so the totals stack downward from the last item line.
            e.Graphics.DrawString(TotalSales_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, y = y + 15, format);

            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y + 8));
            e.Graphics.DrawString("Total Items -: " + Count_txt.Text, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 10));
            e.Graphics.DrawString("GST Amount :", new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 25));


            e.Graphics.DrawString(GST_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, y = y + 5, format);

            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y + 10));
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, y = y + 20, format);
            e.Graphics.DrawString("Total :" + TotalAmount_txt.Text, new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(70, y = y + 25));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 25));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(40, y = y + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
            e.Graphics.DrawString("Technology Partner - Example Tech- +91 0000000000", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, y = y + 15));

            // Resetting i lets a later print or preview start again from the first row.
            i = 0;
            cnt = 1;

        }
        /// <summary>
        /// Sets the default printer to salesprinter, read from KitchenPrinter_tbl, and then prints
        /// the invoice layout of printDocument2.
        /// </summary>
        private void Print_btn_Click(object sender, EventArgs e)
        {
            printer.SetDefaultPrinter(salesprinter);
            printDocument2.Print();
        }
        /// <summary>
        /// Finds the supplier by the exact name in CustomerNm_txt and copies its address, mobile,
        /// state, code and GST number into the fields printDocument2_PrintPage draws. Only the
        /// first matching row is used.
        /// </summary>
        private void AgentInfo()
        {

            string enj = "select * from AgentInfo_tbl where agentname=@agentname";
            SqlCommand cmdd = new SqlCommand(enj, DataBase.con);
            cmdd.Parameters.AddWithValue("@agentname", CustomerNm_txt.Text ?? "");
            SqlDataReader drr = cmdd.ExecuteReader();
            if (drr.Read())
            {

                mobile = drr["mobile"].ToString();
                DStreet = drr["street"].ToString();
                DArea = drr["area"].ToString();
                DCity = drr["city"].ToString();
                State = drr["state"].ToString();
                DCode = drr["code"].ToString();
                DPincode = drr["pincode"].ToString();
                gstnoo = drr["gstno"].ToString();
            }
        }
        /// <summary>
        /// Builds words by peeling off scales from largest to smallest, recursing on each quotient
        /// and keeping the remainder. Crore (10,000,000) is tested before Millon (1,000,000), so
        /// Millon covers only 1,000,000 to 9,999,999 of what is left, and Lakh only the part below
        /// a million. Example: 1,234,567 gives "One Millon Two Lakh Thirty Four Thousand Five
        /// Hundred  and Sixty Seven".
        /// </summary>
        public static string ConvertNumbertoWords(int number)
        {
            // Recursive calls pass only positive quotients, so "Zero" appears only when the whole
            // input is 0. For a negative input, Math.Abs(int.MinValue) throws OverflowException.
            if (number == 0)
                return "Zero";
            else if (number < 0)
                return "minus " + ConvertNumbertoWords(Math.Abs(number));
            else
            {
                string word = "";
                if ((number / 1000000000) > 0)
                {
                    word += ConvertNumbertoWords(number / 1000000000) + " Billion ";
                    number %= 1000000000;
                }
                if ((number / 10000000) > 0)
                {
                    word += ConvertNumbertoWords(number / 10000000) + " Crore ";
                    number %= 10000000;
                }
                if ((number / 1000000) > 0)
                {
                    word += ConvertNumbertoWords(number / 1000000) + " Millon ";
                    number %= 1000000;
                }
                if ((number / 100000) > 0)
                {
                    word += ConvertNumbertoWords(number / 100000) + " Lakh ";
                    number %= 100000;
                }
                if ((number / 1000) > 0)
                {
                    word += ConvertNumbertoWords(number / 1000) + " Thousand ";
                    number %= 1000;
                }
                if ((number / 100) > 0)
                {
                    word += ConvertNumbertoWords(number / 100) + " Hundred ";
                    number %= 100;
                }
                // " and " goes before the last two digits only when a larger part was already
                // written: 105 gives "One Hundred  and Five", while 5 gives "Five".
                if (number > 0)
                {
                    if (word != "")
                        word += " and ";
                    string[] unitsMap = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
                    string[] tensMap = { "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
                    // Values below 20 come straight from unitsMap; otherwise tens then units, so
                    // 47 gives "Forty Seven" and 40 gives "Forty".
                    if (number < 20)
                        word += unitsMap[number];
                    else
                    {
                        word += tensMap[number / 10];
                        if ((number % 10) > 0)
                            word += " " + unitsMap[number % 10];
                    }
                }
                return word;
            }
        }

        /// <summary>
        /// Draws the invoice over a background bitmap: centred shop header lines, bill and supplier
        /// details at fixed spots, up to eight item rows per page, and totals with the amount in
        /// words after the last row.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            int cnt = 0;
            // Item rows start at 585 and are 25 apart. With the break above 780, rows land at 585
            // through 760, so eight fit on a page and the ninth starts a new one.
            int y = 585;
            // x is the vertical position of the header lines here. It grows by 40, 30 or 20 only
            // when a line is drawn, so an empty shop field leaves no gap.
            int x = 10;

            // Reloads the shop settings on every page, running the three lookups again.
            shopinfo();
            // The resource bitmap is drawn twice: once at the origin at its own pixel size, and
            // once at (0, 15) at its default size.
            Bitmap bm1 = Properties.Resources.Zaltaren_Silks_PurchaseReturn_2;
            Image newImage = (Image)bm1;
            e.Graphics.DrawImage(newImage, new Rectangle(0, 0,
              newImage.Width, newImage.Height));
            e.Graphics.DrawImage(newImage, 0, 15);
            if (shopname != "")
            {

                Font font1 = new Font("Cambria", 18, FontStyle.Bold);
                float stringWidth1 = e.Graphics.MeasureString(shopname, font1).Width;
                // Centring: a printable width of 827 and a text width of 227 give x 300;
                // Convert.ToInt16 rounds the float to the nearest whole number.
                float xLocation1 = (e.PageSettings.PrintableArea.Width - stringWidth1) / 2;
                int n1 = Convert.ToInt16(xLocation1);
                e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Bold), Brushes.Black, new Point(n1, x = x + 40));
            }
            // Door number and area print as one line when both are present, alone when only one
            // is, and not at all when both are empty.
            if (doorno != "" && address != "")
            {
                Font font3 = new Font("Calibri", 12, FontStyle.Bold);
                float stringWidth3 = e.Graphics.MeasureString(doorno + ", " + address, font3).Width;
                float xLocation3 = (e.PageSettings.PrintableArea.Width - stringWidth3) / 2;
                int n3 = Convert.ToInt16(xLocation3);
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(n3, x = x + 30));
            }
            else if (doorno != "" && address == "")
            {

                Font font5 = new Font("Calibri", 12, FontStyle.Bold);
                float stringWidth5 = e.Graphics.MeasureString(doorno, font5).Width;
                float xLocation5 = (e.PageSettings.PrintableArea.Width - stringWidth5) / 2;
                int n5 = Convert.ToInt16(xLocation5);
                e.Graphics.DrawString(doorno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(n5, x = x + 30));
            }
            else if (doorno == "" && address != "")
            {

                Font font7 = new Font("Calibri", 12, FontStyle.Bold);
                float stringWidth7 = e.Graphics.MeasureString(address, font7).Width;
                float xLocation7 = (e.PageSettings.PrintableArea.Width - stringWidth7) / 2;
                int n7 = Convert.ToInt16(xLocation7);
                e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(n7, x = x + 30));
            }
            if (area2 != "")
            {

                Font font7 = new Font("Calibri", 12, FontStyle.Bold);
                float stringWidth7 = e.Graphics.MeasureString(area2, font7).Width;
                float xLocation7 = (e.PageSettings.PrintableArea.Width - stringWidth7) / 2;
                int n7 = Convert.ToInt16(xLocation7);
                e.Graphics.DrawString(area2, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(n7, x = x + 20));
            }
            // Prints when either part is present, so a missing pin code still leaves the trailing
            // " - ".
            if (place != "" || pincode != "")
            {

                Font font7 = new Font("Calibri", 12, FontStyle.Bold);
                float stringWidth7 = e.Graphics.MeasureString(place + " - " + pincode, font7).Width;
                float xLocation7 = (e.PageSettings.PrintableArea.Width - stringWidth7) / 2;
                int n7 = Convert.ToInt16(xLocation7);
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(n7, x = x + 20));

            }
            if (shopcontact != "")
            {


                Font font9 = new Font("Calibri", 12, FontStyle.Bold);
                float stringWidth9 = e.Graphics.MeasureString("Contact :" + shopcontact, font9).Width;
                float xLocation9 = (e.PageSettings.PrintableArea.Width - stringWidth9) / 2;
                int n9 = Convert.ToInt16(xLocation9);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(n9, x = x + 20));


            }
            // The GSTIN line is left out when the number is empty or "0".
            if (gstno != "" && gstno != "0")
            {
                Font font11 = new Font("Calibri", 12, FontStyle.Bold);
                float stringWidth11 = e.Graphics.MeasureString("GSTIN : " + gstno, font11).Width;
                float xLocation11 = (e.PageSettings.PrintableArea.Width - stringWidth11) / 2;
                int n11 = Convert.ToInt16(xLocation11);
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(n11, x = x + 20));
            }
            // From here the positions are fixed and do not depend on the header cursor, so extra
            // header lines do not move them.
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(142, 233));
            e.Graphics.DrawString(Convert.ToDateTime(dat).ToString("dd/MM/yyyy"), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(142, 260));
            e.Graphics.DrawString("33", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(335, 296));
            e.Graphics.DrawString(Convert.ToDateTime(dat).ToString("dd/MM/yyyy"), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(543, 266));
            e.Graphics.DrawString("Purchase Return", new Font("Gadugi", 14, FontStyle.Regular), Brushes.Black, new Point(355, 190));
            e.Graphics.DrawString(CustomerNm_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(85, 372));
            // The supplier address appears twice: a left block starting near x 80 and a right
            // block near x 470. Each is wrapped to a box measured at 200 wide.
            string first = DStreet + ", " + DArea + ", " + DCity;
            SizeF textSize1 = e.Graphics.MeasureString(first, new Font(new FontFamily("Cambria"), 12, FontStyle.Regular), 200);
            e.Graphics.DrawString(first, new Font(new FontFamily("Cambria"), 12, FontStyle.Regular), Brushes.Black,
                new RectangleF(new PointF(95, 400), textSize1), StringFormat.GenericTypographic);
            e.Graphics.DrawString("PIN-" + DPincode, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(252, 450));
            e.Graphics.DrawString(mobile, new Font("Cambria", 11, FontStyle.Regular), Brushes.Black, new Point(82, 450));
            e.Graphics.DrawString(gstnoo, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(84, 473));
            e.Graphics.DrawString(State, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(80, 498));
            e.Graphics.DrawString(DCode, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(330, 495));
            e.Graphics.DrawString(CustomerNm_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(470, 372));
            string first1 = DStreet + ", " + DArea + ", " + DCity;
            SizeF textSize2 = e.Graphics.MeasureString(first1, new Font(new FontFamily("Cambria"), 12, FontStyle.Regular), 200);
            e.Graphics.DrawString(first1, new Font(new FontFamily("Cambria"), 12, FontStyle.Regular), Brushes.Black,
                new RectangleF(new PointF(485, 400), textSize2), StringFormat.GenericTypographic);
            e.Graphics.DrawString("PIN-" + DPincode, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(637, 450));
            e.Graphics.DrawString(mobile, new Font("Cambria", 11, FontStyle.Regular), Brushes.Black, new Point(472, 450));
            e.Graphics.DrawString(gstnoo, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(470, 475));
            e.Graphics.DrawString(State, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(465, 498));
            e.Graphics.DrawString(DCode, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(708, 497));


            e.Graphics.DrawString("Bank A/C:", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(32, 1000));
            e.Graphics.DrawString("Bank IFSC:", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(32, 1024));
            // Resumes from field i and numbers rows from o, so both carry over when a page breaks.
            while (i < dataGridView1.Rows.Count)
            {
                if (y > 780)
                {
                    e.HasMorePages = true;
                    y = 548;
                    return;
                }
                e.Graphics.DrawString(o.ToString(), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(40, y));
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(80, y));
                // Numeric columns end at their x through the right-to-left format: unit price 340,
                // quantity 400, amount 480, GST 580, discount 670, final 785. The product name
                // starts at 80.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(340, y), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[5].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(480, y), format);


                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(400, y), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[6].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(580, y), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[7].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(785, y), format);
                // Column 9 is hidden in the grid but its value is still read and printed.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[9].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(670, y), format);
                o++;

                i++;
                y += 25;
            }
            // Reached only when the rows run out, so i is reset before the totals and the next
            // print or preview starts at the first row.
            i = 0;
            y = 548;
            // An empty final amount becomes "0.00" in the text box itself, so the box keeps that
            // value after printing.
            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0.00";
            }
            // The words use whole rupees: the "0" format rounds, so 1234.60 becomes "1235" and
            // then "One Thousand Two Hundred  and Thirty Five Rupees Only". Convert.ToInt32 limits
            // the amount to the int range.
            decimal f_amt = Convert.ToDecimal(TotalAmount_txt.Text);
            string ss = f_amt.ToString("0");
            string w_amt = ConvertNumbertoWords(Convert.ToInt32(ss));
            // The measured box is 370 wide, so long amounts in words wrap onto further lines.
            SizeF textSize11 = e.Graphics.MeasureString(w_amt + "Rupees Only".ToString(), new Font(new FontFamily("Cambria"), 12, FontStyle.Bold), 370);
            e.Graphics.DrawString(w_amt + " Rupees Only", new Font(new FontFamily("Cambria"), 12, FontStyle.Bold), Brushes.Black,
                new RectangleF(new PointF(30, 903), textSize11), StringFormat.GenericTypographic);
            // The summary row at y 838 shows the getdisp totals: sum of unit prices, total
            // quantity, amount, GST, final amount and discount.
            e.Graphics.DrawString(prc, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(282, 838));
            e.Graphics.DrawString(qtyy, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(368, 838));
            e.Graphics.DrawString(TotalSales_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(490, 838), format);
            e.Graphics.DrawString(GST_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(575, 838), format);
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(785, 838), format);
            e.Graphics.DrawString(dis, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(680, 838), format);

            // The right-hand column at x 790 lists, top to bottom: amount at 868, GST% at 901, GST
            // at 931, discount at 960, a fixed "0.00" at 986 and the final amount at 1012.
            e.Graphics.DrawString(dis, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(790, 960), format);
            e.Graphics.DrawString(GstPerc_txt.Text + "%", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(790, 901), format);
            e.Graphics.DrawString(TotalSales_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(790, 868), format);
            e.Graphics.DrawString(GST_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(790, 931), format);
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(790, 1012), format);
            e.Graphics.DrawString("0.00", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(790, 986), format);

            cnt = 1;
            // Puts the item number back to 1 so the next run numbers from 1.
            o = 1;
        }

        /// <summary>
        /// Switches the default printer and shows printDocument2 in the preview dialog. The preview
        /// runs printDocument2_PrintPage for every page, and that handler resets i and o after the
        /// last page, so a Print afterwards still starts from the first row.
        /// </summary>
        private void Preview_btn_Click(object sender, EventArgs e)
        {
            printer.SetDefaultPrinter(salesprinter);
            printPreviewDialog1.Document = printDocument2;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Closing the form lets the designer's Dispose release the components container.
        /// </summary>
        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
