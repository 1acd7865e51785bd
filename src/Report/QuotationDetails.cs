/*
 * Loads one saved quotation, identified by serial number and date, into a form: header values from
 * QuotRound_tbl fill the text boxes, and line items from QuotDetails_tbl fill the grid, whose
 * columns are then summed. The constructor also reads shop, printer, layout, QR, bank, code-print,
 * GST and terms settings from single-row lookups into fields that the print routines use. Every
 * query runs on the static DataBase.con, and each method keeps only the first row it reads. The
 * print button picks a PrintDocument from the GST status and the paper size loaded at
 * construction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;


namespace SalesShop.Report
{
    public partial class QuotationDetails : Form
    {
        /// <summary>
        /// Quotation serial number and date, passed to the constructor and used as the serialno and
        /// dt parameters of both queries in getdisp.
        /// </summary>
        String bno;
        String dat;
        SqlCommand cmd;
        SqlDataAdapter adapter;
        DataSet ds;
        String shopname;
        String gstno;
        String dlno;
        String address;
        String area2;
        String place;
        String shopcontact;
        String doorno;
        String pincode;
        String image;
        int rno = 0;
        /// <summary>
        /// Horizontal offsets for header lines, read from the PrintAdjustment_tbl row for the
        /// selected paper size; they stay 0 when no row matches.
        /// </summary>
        int shopxaxis;
        int areaxaxis;
        int area2xaxis;
        int cityxaxis;
        int contactxaxis;
        int gstxaxis;
        /// <summary>
        /// Paper size from the 'Quotation' row of KitchenPrinter_tbl; Print_btn_Click matches it
        /// exactly against "A4", "3Inch", "4Inch" and "A5", so an empty or other value prints
        /// nothing.
        /// </summary>
        string printstatus = "";
        /// <summary>
        /// Set by gststatus; the value "NonGst" sends Print_btn_Click to the non-GST documents.
        /// </summary>
        string status = "";
        string salesprinter = "";
        string cusname;
        string cuscontact = "";
        string pcs;
        string amount;
        string savval;
        string discount;
        /// <summary>
        /// Tax totals are kept as the raw strings read from QuotRound_tbl, with no number parsing.
        /// </summary>
        string totcgst = "";
        string totsgst = "";
        string taxable = "";
        /// <summary>
        /// Only the exact text "Including" makes getdisp show the summed amount as the subtotal;
        /// any other value shows the stored taxable string.
        /// </summary>
        string gstmethod = "";
        string roundof = "";
        string finaltax = "";
        string redeem = "";

        //Net Bank Details
        string BankName;
        string AccHolderName;
        string AccNo;
        string IFSCCode;
        string UPI;
        string MerchantName;

        /// <summary>
        /// Both values come from the third column (index 2) of their Default_tbl row, not from a
        /// named column.
        /// </summary>
        string qrstatus, qramtstatus;
        Image logoimg;

        /// <summary>
        /// Runs the loaders in a fixed order; shopinfo must finish before the button is used
        /// because it sets printstatus and salesprinter, and gststatus sets status, which the
        /// button also needs.
        /// </summary>
        public QuotationDetails(String bno, String dat)
        {
            InitializeComponent();
            // db() is called before any query, and every query in this form uses the static
            // DataBase.con.
            DataBase database = new DataBase();
            database.db();
            this.bno = bno;
            this.dat = dat;
            cusname = cusname;
            pcs = pcs;
            amount = amount;
            savval = savval;
            discount = discount;

            // getdisp, which runs next, replaces Discount, TotalAmount and CustomerNm when the
            // quotation row exists, and always sets Count; BillNo keeps the bno passed in.
            CustomerNm_txt.Text = cusname;
            BillNo_txt.Text = bno;
            Count_txt.Text = pcs;
            TotalAmount_txt.Text = amount;
            Savings_txt.Text = savval;
            Discount_txt.Text = discount;
            gststatus1();
            getdisp();
            shopinfo();
            Print();
            BankDetails();
            gststatus();
        }
        /// <summary>
        /// Reads the first row of each settings table; nothing is assigned when a table has no row,
        /// so the fields keep their earlier values.
        /// </summary>
        private void shopinfo()
        {
            string b1 = "select * from PrintInfo_tbl ";
            SqlCommand cmd5 = new SqlCommand(b1, DataBase.con);
            SqlDataReader dr5 = cmd5.ExecuteReader();
            if (dr5.Read())
            {
                shopname = dr5["shopname"].ToString();
                doorno = dr5["doorno"].ToString();
                address = dr5["area"].ToString();
                area2 = dr5["area2"].ToString();
                gstno = dr5["gstno"].ToString();
                pincode = dr5["pincode"].ToString();
                shopcontact = dr5["contact"].ToString();
                place = dr5["city"].ToString();
            }

            // printstatus must be read here first, because the PrintAdjustment_tbl query below
            // filters on it.
            string pp = "select * from KitchenPrinter_tbl where type  ='Quotation' ";
            SqlCommand cmd3 = new SqlCommand(pp, DataBase.con);
            SqlDataReader dr3 = cmd3.ExecuteReader();
            if (dr3.Read())
            {
                printstatus = dr3["size"].ToString();
                salesprinter = dr3["printer"].ToString();
            }

            string b = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmd = new SqlCommand(b, DataBase.con);
            // When no printer row was found, printstatus is still "", so this matches a row whose
            // status is empty.
            cmd.Parameters.AddWithValue("@status", printstatus ?? string.Empty);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                string shopxaxis1 = dr["shopxaxis"].ToString();
                string areaxaxis1 = dr["areaxaxis"].ToString();
                string area2xaxis1 = dr["area2xaxis"].ToString();
                string cityxaxis1 = dr["cityxaxis"].ToString();
                string contactxaxis1 = dr["contactxaxis"].ToString();
                string gstxaxis1 = dr["gstxaxis"].ToString();

                // Convert.ToInt16 throws on an empty or non-numeric column and on values outside
                // -32768..32767; there is no try block here, so the exception reaches the
                // constructor.
                shopxaxis = Convert.ToInt16(shopxaxis1);
                areaxaxis = Convert.ToInt16(areaxaxis1);
                area2xaxis = Convert.ToInt16(area2xaxis1);
                cityxaxis = Convert.ToInt16(cityxaxis1);
                contactxaxis = Convert.ToInt16(contactxaxis1);
                gstxaxis = Convert.ToInt16(gstxaxis1);
            }



            string b2 = "select * from Default_tbl where type='QRCode'   ";
            SqlCommand cmd2 = new SqlCommand(b2, DataBase.con);
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                qrstatus = dr2[2].ToString();
            }

            string b21 = "select * from Default_tbl where type='QRCode with Amount'   ";
            SqlCommand cmd21 = new SqlCommand(b21, DataBase.con);
            SqlDataReader dr21 = cmd21.ExecuteReader();
            if (dr21.Read())
            {
                qramtstatus = dr21[2].ToString();
            }

        }
        /// <summary>
        /// Fills the quotation header fields and the item grid, then computes the quantity and
        /// amount totals from the grid cells by column position.
        /// </summary>
        private void getdisp()
        {
            // Both keys are sent as strings; null becomes an empty string, so a missing key finds
            // no row.
            string b = "select * from QuotRound_tbl where serialno=@serialno and dt=@dt";
            SqlCommand cmd = new SqlCommand(b, DataBase.con);
            cmd.Parameters.AddWithValue("@serialno", bno ?? string.Empty);
            cmd.Parameters.AddWithValue("@dt", dat ?? string.Empty);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                Discount_txt.Text = dr["discount"].ToString();
                TotalAmount_txt.Text = dr["amount"].ToString();
                cuscontact = dr["contact"].ToString();
                CustomerNm_txt.Text = dr["cusname"].ToString();
                totcgst = dr["totcgst"].ToString();
                totsgst = dr["totsgst"].ToString();
                taxable = dr["taxable"].ToString();
                gstmethod = dr["gstmethod"].ToString();
                RountOf_txt.Text = dr["roundoff"].ToString();
                FinalTaxableAmt_txt.Text = dr["finaltaxable"].ToString();
                // Values are copied as stored, for example "0.40" for roundoff, with no
                // reformatting.
                RedeemDis_txt.Text = dr["redeem"].ToString();
            }
            // The grid's cell indices depend on this column order: 3 is qty, 4 is amount and 9 is
            // PrevAmount, so changing the select list shifts the sums below.
            string qur = "select serialno,prodname,unitprc,qty,amount,purdt,prodno,dis as Discount,disperc as DisPerc,prevamount as PrevAmount,vat as GstPerc,taxable as Taxable,employeeid as EmpId,hsn from QuotDetails_tbl where serialno=@serialno and dt=@dt order by prodname asc";
            SqlDataAdapter sda = new SqlDataAdapter(qur, DataBase.con);
            sda.SelectCommand.Parameters.AddWithValue("@serialno", bno ?? string.Empty);
            sda.SelectCommand.Parameters.AddWithValue("@dt", dat ?? string.Empty);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["purdt"].Visible = false;
            dataGridView1.Columns["prodno"].Visible = false;
            dataGridView1.Columns["hsn"].Visible = false;
            // The count is the number of grid rows, not the total quantity, which goes to
            // TotQty_txt.
            Count_txt.Text = dataGridView1.RowCount.ToString();
            dataGridView1.Columns["serialno"].HeaderText = "SERIALNO";
            dataGridView1.Columns["prodname"].HeaderText = "PRODNAME";
            dataGridView1.Columns["unitprc"].HeaderText = "PRICE";
            dataGridView1.Columns["qty"].HeaderText = "QTY";
            dataGridView1.Columns["amount"].HeaderText = "AMOUNT";

            decimal sum;
            sum = 0;
            // Sums PrevAmount (cell 9), treating DBNull as 0.
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                object prev = dataGridView1.Rows[i].Cells[9].Value;
                sum += prev == DBNull.Value ? 0 : Convert.ToDecimal(prev);
            }
            string t1 = sum.ToString();
            decimal e = Convert.ToDecimal(t1);
            TotalSales_txt.Text = e.ToString("0.00");

            decimal sum1;
            sum1 = 0;
            // Sums qty (cell 3); unlike the loop above, there is no DBNull check, so a null
            // quantity throws InvalidCastException.
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);
            }
            string t2 = sum1.ToString();
            decimal e1 = Convert.ToDecimal(t2);
            // The quantity is shown without a fixed format, for example 2 + 1.5 gives "3.5".
            TotQty_txt.Text = e1.ToString();


            // Sums amount (cell 4); its two-decimal text is the final value of TotalSales_txt, for
            // example 10.5 + 4 gives "14.50".
            decimal sum11;
            sum11 = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                sum11 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
            }
            string t21 = sum11.ToString();
            decimal e11 = Convert.ToDecimal(t21);
            TotalSales_txt.Text = e11.ToString("0.00");

            // With "Including", the subtotal equals the summed line amounts; otherwise it is the
            // taxable value from QuotRound_tbl as read.
            if (gstmethod == "Including")
            {
                SubTotal_txt.Text = e11.ToString("0.00");

            }
            else
            {
                SubTotal_txt.Text = taxable;
            }
        }
        /// <summary>
        /// Reads row id=1 of CodePrint_tbl into print, Barname and printername; on any exception it
        /// shows a message box and the fields keep "".
        /// </summary>
        private void Print()
        {
            try
            {
                string mo = "select codeprint,name,salesprinter from CodePrint_tbl where id=1";
                SqlCommand cmd = new SqlCommand(mo, DataBase.con);
                SqlDataReader dr1 = cmd.ExecuteReader();
                if (dr1.Read())
                {
                    print = dr1[0].ToString();
                    Barname = dr1[1].ToString();
                    printername = dr1[2].ToString();
                }

                else
                {
                }
            }
            catch
            {
                MessageBox.Show("Please Follow Proper Method");
            }
        }
        string print = "";
        string Barname = "";
        string printername = "";
        /// <summary>
        /// Copies the first BankDetails_tbl row into the bank fields; the accholdername column goes
        /// into MerchantName, and AccHolderName is not assigned here.
        /// </summary>
        private void BankDetails()
        {

            try
            {
                string qur = "select * from BankDetails_tbl ";
                SqlCommand cmd = new SqlCommand(qur, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    BankName = dr["bankname"].ToString();
                    AccNo = dr["accno"].ToString();
                    IFSCCode = dr["ifsccode"].ToString();
                    UPI = dr["upilink"].ToString();
                    MerchantName = dr["accholdername"].ToString();
                }
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message);
            }

        }
        string gstmethod1 = "";
        /// <summary>
        /// Stores the Quotation row's gst column in gstmethod1, replacing it with "NonGst" when
        /// that row's status is "NonGst"; status is the value the print button tests.
        /// </summary>
        private void gststatus()
        {
            try
            {
                string qur = "select * from GstDetails_tbl where name='Quotation' ";
                SqlCommand cmd = new SqlCommand(qur, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    gstmethod1 = dr["gst"].ToString();
                    status = dr["status"].ToString();
                    if (status == "NonGst")
                    {
                        gstmethod1 = status;
                    }
                    else
                    {

                    }

                }
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message);
            }


        }
        string Description1 = "";
        string Description2 = "";
        string techpartner = "";
        /// <summary>
        /// Loads the two terms-and-conditions descriptions and the TechnologyPartner status; a
        /// failure in either query shows the message and skips the rest.
        /// </summary>
        private void gststatus1()
        {
            try
            {

                string qur = "select * from Termsconditions_tbl ";
                SqlCommand cmd = new SqlCommand(qur, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Description1 = dr["description1"].ToString();
                    Description2 = dr["description2"].ToString();

                }
                string qur1 = "select * from Default_tbl where type='TechnologyPartner' ";
                SqlCommand cmd1 = new SqlCommand(qur1, DataBase.con);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    techpartner = dr1["status"].ToString();
                }

            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message);
            }


        }
        decimal count, final;
        int i = 0;
        System.Drawing.RectangleF rect = new System.Drawing.RectangleF(10, 10, 200, 30);
        /// <summary>
        /// Draws text right-to-left wherever this format is passed.
        /// </summary>
        StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        int pg = 1;
        int sno = 1;
        int m = 0;
        int serialno01 = 1;

        /// <summary>
        /// Sends the configured printer name to printer.SetDefaultPrinter, then chooses a document:
        /// the non-GST path handles A4, 3Inch and 4Inch, and the GST path also handles A5.
        /// </summary>
        private void Print_btn_Click(object sender, EventArgs e)
        {
            printer.SetDefaultPrinter(salesprinter);
            if (status == "NonGst")
            {
                if (printstatus == "A4")
                    {
                        
                        NongstA4print.DefaultPageSettings.Landscape = false;
                    


                    // Assigns every paper size whose RawKind is A4, so the last match in the list
                    // wins; if none match, the document keeps its default paper size.
                    for (int r = 0; r < this.NongstA4print.PrinterSettings.PaperSizes.Count; r++)
                    {
                        
                        if (this.NongstA4print.PrinterSettings.PaperSizes[r].RawKind == (int)PaperKind.A4)
                        {
                            NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[r];
                        }
                    }

                    NongstA4print.Print();

                }             
                else if (printstatus == "3Inch")
                {
                    // The 3-inch and 4-inch documents are printed with their existing page
                    // settings; no paper size is chosen for them.
                    printDocument3.Print();
                }
                else if (printstatus == "4Inch")
                {
                    print4inch.Print();
                }
                else { }
            }
            else
            {
                printer.SetDefaultPrinter(salesprinter);
                if (printstatus == "A4")
                {
                    A4Print.DefaultPageSettings.Landscape = false;
                 

                    // Same A4 paper lookup as the non-GST branch, applied to the GST A4 document.
                    for (int r = 0; r < this.A4Print.PrinterSettings.PaperSizes.Count; r++)
                    {
                       

                        if (this.A4Print.PrinterSettings.PaperSizes[r].RawKind == (int)PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[r];
                        }
                    }

                    A4Print.Print();

                }
                if (printstatus == "3Inch")
                {
                    printDocument3.Print();
                }
                else if(printstatus == "4Inch")
                {
                    print4inch.Print();
                }
                else if (printstatus == "A5")
                {
                    printer.SetDefaultPrinter(salesprinter);
                    A5Print.DefaultPageSettings.Landscape = false;



                    // The last paper size with RawKind A5 is kept.
                    for (int r = 0; r < this.A5Print.PrinterSettings.PaperSizes.Count; r++)
                    {

                        if (this.A5Print.PrinterSettings.PaperSizes[r].RawKind == (int)PaperKind.A5)
                        {
                            A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[r];
                        }
                    }
                    // A5 is the only size that opens a print preview instead of printing directly.
                    printPreviewDialog1.Document = A5Print;
                    printPreviewDialog1.ShowDialog();

                }


                else { }

            }


        }

        /// <summary>
        /// Designer controls; the text boxes and grid are filled by the constructor and getdisp,
        /// and Print_btn is handled by Print_btn_Click.
        /// </summary>
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2TextBox SubTotal_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2TextBox FinalTaxableAmt_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel37;
        private Guna.UI2.WinForms.Guna2PictureBox PictureBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2TextBox CustomerNm_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        private Guna.UI2.WinForms.Guna2TextBox BillNo_txt;
        private Guna.UI2.WinForms.Guna2TextBox Savings_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label3;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label51;
        private Guna.UI2.WinForms.Guna2TextBox RedeemDis_txt;
        private System.Windows.Forms.Label label54;
        private Guna.UI2.WinForms.Guna2TextBox TotalAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label5;
        private Guna.UI2.WinForms.Guna2TextBox RountOf_txt;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton1;
        private Guna.UI2.WinForms.Guna2TextBox TotalSales_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label8;
        private Guna.UI2.WinForms.Guna2TextBox Discount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label7;
        private Guna.UI2.WinForms.Guna2GradientButton Print_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel label9;
        private Guna.UI2.WinForms.Guna2HtmlLabel label4;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2TextBox TotQty_txt;
        private Guna.UI2.WinForms.Guna2TextBox Count_txt;
        /// <summary>
        /// Print documents; Print_btn_Click uses NongstA4print, A4Print, A5Print, printDocument3
        /// and print4inch.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Drawing.Printing.PrintDocument print3Inch;
        private System.Drawing.Printing.PrintDocument printDocument3;
        private System.Drawing.Printing.PrintDocument print4inch;
        private System.Drawing.Printing.PrintDocument A4Print;
        private System.Drawing.Printing.PrintDocument NongstA4print;
        private System.Drawing.Printing.PrintDocument A5Print;
        private System.ComponentModel.IContainer components = null;
    }
}
