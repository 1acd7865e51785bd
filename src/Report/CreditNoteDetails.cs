/*
 * Shows one stored credit note, identified by a serial number and a date string, and prints it to
 * the configured sales printer. The constructor runs a fixed sequence of loaders. Each loader
 * queries DataBase.con and copies the first row it finds into form fields. Display settings and
 * terms load first, because getdisp reads mrpstatus to decide whether the MRP column appears; the
 * note header and line items follow, then shop, printer, code-print, bank and GST settings. Those
 * fields are the shared state that Print_btn_Click later reads to choose a PrintDocument by GST
 * status and paper size. A missing row leaves the matching fields at their initial values.
 */
using QRCoder;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class CreditNoteDetails : Form
    {
        int rno = 0;
        /// <summary>
        /// bno and dat are the credit note's serial number and date as passed to the constructor;
        /// getdisp uses them as the serialno and dt query keys, sending null as an empty string.
        /// </summary>
        String bno, dat, cusname, pcs, amount, savval, discount;
        System.Data.SqlClient.SqlCommand cmd;
        System.Data.SqlClient.SqlDataAdapter adapter;
        System.Data.DataSet ds;
        string shopname, gstno, dlno, address, area2, place, shopcontact, doorno, pincode, image;
        /// <summary>
        /// These settings start as empty strings, so a setting whose row is missing matches none of
        /// the values the code tests for. For example, mrpstatus stays "" and the MRP column stays
        /// hidden.
        /// </summary>
        string printstatus = "", salesprinter = "", cuscontact = "", totcgst = "", totsgst = "", taxable = "", gstmethod = "", roundof = "", finaltax = "", redeem = "", print = "", Barname = "", printername = "", gstmethod1 = "", status = "", Description1 = "", Description2 = "", techpartner="",mrpstatus="",mrpprintstatus="";
        /// <summary>
        /// Offsets from the PrintAdjustment_tbl row that matches the sales print size; they stay 0
        /// when no such row is found.
        /// </summary>
        int shopxaxis = 0, areaxaxis = 0, area2xaxis = 0, cityxaxis = 0, contactxaxis = 0, gstxaxis = 0;
        /// <summary>
        /// Read by column position from Default_tbl rows in shopinfo; they stay null if the row is
        /// missing.
        /// </summary>
        string qrstatus, qramtstatus;
        /// <summary>
        /// Filled by BankDetails; AccHolderName is not set there, because the account holder column
        /// goes into MerchantName instead.
        /// </summary>
        string BankName, AccHolderName, AccNo, IFSCCode, UPI, MerchantName;
        System.Drawing.Image logoimg;
        decimal count, final;
        byte[] photo_aray;
        MemoryStream ms;
        int pg = 1;
        int sno = 1, serialno01 = 1;

        int m = 0, i = 0;
        private RectangleF rect = new RectangleF(10, 10, 200, 30);
        private StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);

        private System.ComponentModel.IContainer components = null;
        private Guna.UI2.WinForms.Guna2PictureBox PictureBox1;
        private System.Drawing.Printing.PrintDocument NongstA4print;
        private System.Drawing.Printing.PrintDocument A4Print;
        private System.Drawing.Printing.PrintDocument print4inch;
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private System.Drawing.Printing.PrintDocument A5Print;
        private Guna.UI2.WinForms.Guna2HtmlLabel label51;
        private Guna.UI2.WinForms.Guna2TextBox RedeemDis_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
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
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        private Guna.UI2.WinForms.Guna2TextBox BillNo_txt;
        private Guna.UI2.WinForms.Guna2TextBox Savings_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label3;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Drawing.Printing.PrintDocument print3Inch;
        private System.Drawing.Printing.PrintDocument printDocument3;
        private Guna.UI2.WinForms.Guna2TextBox CustomerNm_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2TextBox SubTotal_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2TextBox FinalTaxableAmt_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel37;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;

        /// <summary>
        /// Takes only the credit note key. Call order matters: gststatus1 must run before getdisp,
        /// because getdisp reads mrpstatus, and gststatus sets status, which Print_btn_Click
        /// branches on.
        /// </summary>
        public CreditNoteDetails(String bno, String dat)
        {
            InitializeComponent();
            DataBase dtb = new DataBase();
            // dtb.db() is called before any loader; every query below runs on the static
            // DataBase.con.
            dtb.db();
            this.bno = bno;
            this.dat = dat;
            this.cusname = cusname;
            this.pcs = pcs;
            this.amount = amount;
            this.savval = savval;
            this.discount = discount;
            // These boxes are set from fields that receive no constructor input. getdisp always
            // replaces the count, and replaces the customer name, amount and discount when the
            // round row exists.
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
        /// Loads the shop header fields, the sales printer size and name, the per-size offsets and
        /// the two QR settings, each from the first row returned. The printer query must run before
        /// the adjustment query, because the size it reads selects the PrintAdjustment_tbl row.
        /// </summary>
        private void shopinfo()
        {
            String query = "select * from PrintInfo_tbl ";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader dr1 = cmd.ExecuteReader();
            if (dr1.Read() == true)
            {
                shopname = dr1["shopname"].ToString();
                doorno = dr1["doorno"].ToString();
                address = dr1["area"].ToString();
                area2 = dr1["area2"].ToString();
                gstno = dr1["gstno"].ToString();
                pincode = dr1["pincode"].ToString();
                shopcontact = dr1["contact"].ToString();
                place = dr1["city"].ToString();
            }
            String query2 = "select * from KitchenPrinter_tbl where type  ='Sales' ";
            SqlCommand cmd4 = new SqlCommand(query2, DataBase.con);
            SqlDataReader dr2 = cmd4.ExecuteReader();
            if (dr2.Read())
            {
                printstatus = dr2["size"].ToString();
                salesprinter = dr2["printer"].ToString();
            }

            String query3 = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmd5 = new SqlCommand(query3, DataBase.con);
            // printstatus is "" here when KitchenPrinter_tbl has no Sales row, so the lookup then
            // uses an empty status.
            cmd5.Parameters.AddWithValue("@status", printstatus ?? "");
            SqlDataReader dr3 = cmd5.ExecuteReader();
            if (dr3.Read() == true)
            {
                string shopa = dr3["shopxaxis"].ToString();
                string area1a = dr3["areaxaxis"].ToString();
                string area2a = dr3["area2xaxis"].ToString();
                string citya = dr3["cityxaxis"].ToString();
                string contacta = dr3["contactxaxis"].ToString();
                string gsta = dr3["gstxaxis"].ToString();
                // Convert.ToInt16 throws FormatException for an empty or non-numeric value (a NULL
                // column reads as "") and OverflowException outside -32768 to 32767. Nothing in
                // this method catches it, so the exception reaches the constructor.
                shopxaxis = Convert.ToInt16(shopa);
                areaxaxis = Convert.ToInt16(area1a);
                area2xaxis = Convert.ToInt16(area2a);
                cityxaxis = Convert.ToInt16(citya);
                contactxaxis = Convert.ToInt16(contacta);
                gstxaxis = Convert.ToInt16(gsta);
            }
            string qr = "select * from Default_tbl where type='QRCode'   ";
            SqlCommand qrcmd1 = new SqlCommand(qr, DataBase.con);
            SqlDataReader qrdr = qrcmd1.ExecuteReader();
            if (qrdr.Read() == true)
            {
                // The value is read from the third column by position, not by name.
                qrstatus = qrdr[2].ToString();
            }
            string qram = "select * from Default_tbl where type='QRCode with Amount'   ";
            SqlCommand qramcmd = new SqlCommand(qram, DataBase.con);
            SqlDataReader qramdr = qramcmd.ExecuteReader();
            if (qramdr.Read() == true)
            {
                qramtstatus = qramdr[2].ToString();
            }
        }

        /// <summary>
        /// Fills the header boxes from CreditNoteRound_tbl and binds the line items to the grid. It
        /// then derives the count, quantity and gross totals by walking the grid rows.
        /// </summary>
        private void getdisp()
        {
            String query = "select * from CreditNoteRound_tbl where serialno=@serialno and dt=@dt";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            cmd.Parameters.AddWithValue("@serialno", bno ?? "");
            cmd.Parameters.AddWithValue("@dt", dat ?? "");
            SqlDataReader dr1 = cmd.ExecuteReader();
            if (dr1.Read() == true)
            {
               
                Discount_txt.Text = dr1["discount"].ToString();
                TotalAmount_txt.Text = dr1["amount"].ToString();
                cuscontact = dr1["contact"].ToString();
                CustomerNm_txt.Text= dr1["cusname"].ToString();
                totcgst = dr1["totcgst"].ToString();
                totsgst = dr1["totsgst"].ToString();
                taxable = dr1["taxable"].ToString();
                gstmethod = dr1["gstmethod"].ToString();
                RountOf_txt.Text = dr1["roundoff"].ToString();
                FinalTaxableAmt_txt.Text = dr1["finaltaxable"].ToString();
                RedeemDis_txt.Text = dr1["redeem"].ToString();
            }

            // The cell indices used below follow this column order: index 3 is qty, 4 is amount
            // and 9 is PrevAmount.
            String query3 = "select serialno,prodname,unitprc,qty,amount,purdt,prodno,dis as Discount,disperc as DisPerc,prevamount as PrevAmount,vat as GstPerc,taxable as Taxable,employeeid as EmpId,hsn,mrpamount as MRPAmount from CreditNoteDetails_tbl where serialno=@serialno and dt=@dt order by prodname asc";
            SqlDataAdapter sda = new SqlDataAdapter(query3, DataBase.con);
            sda.SelectCommand.Parameters.AddWithValue("@serialno", bno ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@dt", dat ?? "");
            DataTable dt = new DataTable();
            sda.Fill(dt);
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["purdt"].Visible = false;
            dataGridView1.Columns["prodno"].Visible = false;
            dataGridView1.Columns["hsn"].Visible = false;
            // The query aliases this column as MRPAmount (Mono matches column names by case).
            dataGridView1.Columns["MRPAmount"].Visible = false;
            // The column is shown only when mrpstatus is exactly "True", which gststatus1 must
            // have loaded before this runs.
            if (mrpstatus == "True")
            {
                dataGridView1.Columns["MRPAmount"].Visible = true;
            }
            else
            {
                dataGridView1.Columns["MRPAmount"].Visible = false;
            }
            // This is the number of grid rows, not the sum of quantities; TotQty_txt holds the
            // sum.
            Count_txt.Text = dataGridView1.RowCount.ToString();
            dataGridView1.Columns["serialno"].HeaderText = "SERIALNO";
            dataGridView1.Columns["prodname"].HeaderText = "PRODNAME";
            dataGridView1.Columns["unitprc"].HeaderText = "PRICE";
            dataGridView1.Columns["qty"].HeaderText = "QTY";
            dataGridView1.Columns["amount"].HeaderText = "AMOUNT";

            decimal tot001;
            tot001 = 0;

            // A NULL PrevAmount adds 0 here.
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                object prev = dataGridView1.Rows[i].Cells[9].Value;
                tot001 += prev == DBNull.Value ? 0 : Convert.ToDecimal(prev);
            }
            // Round-tripping through a string yields the same decimal, and the box shows two
            // decimals, e.g. 200.5 becomes 200.50.
            string total001 = tot001.ToString();
            decimal total002 = Convert.ToDecimal(total001);

            TotalSales_txt.Text = total002.ToString("0.00");

            decimal q;
            q = 0;

            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                // This loop has no DBNull check, so a NULL qty makes Convert.ToDecimal throw
                // InvalidCastException; a null cell value counts as 0.
                q += Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);



            }
            string qty = q.ToString();
            decimal totalqty = Convert.ToDecimal(qty);
            TotQty_txt.Text = totalqty.ToString();

            decimal w = 0;

            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                // The same rule applies to amount: a DBNull cell throws and a null cell adds 0.
                w += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
            }
            string gross = w.ToString();
            decimal grossTotal = Convert.ToDecimal(gross);
            // TotalSales_txt ends up showing the sum of the amount column, e.g. rows of 120.50 and
            // 79.50 give 200.00.
            TotalSales_txt.Text = grossTotal.ToString("0.00");
            // With "Including", the gross sum is shown as the subtotal. Any other value, including
            // "" when no round row was found, shows the stored taxable text unformatted.
            if (gstmethod == "Including")
            {
                SubTotal_txt.Text = grossTotal.ToString("0.00");
            }
            else
            {
                SubTotal_txt.Text = taxable;
            }
        }

        /// <summary>
        /// Reads the row with id 1 from CodePrint_tbl into print, Barname and printername; if there
        /// is no row, they stay empty.
        /// </summary>
        private void Print()
        {
            try
            {
                String query = "select codeprint,name,salesprinter from CodePrint_tbl where id=1";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr1 = cmd.ExecuteReader();
                if (dr1.Read() == true)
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
                // Any failure, including a database error, is reduced to this fixed message, and
                // the fields keep their previous values.
                MessageBox.Show("Please Follow Proper Method");
            }
        }
        /// <summary>
        /// Reads only the first row of BankDetails_tbl. An exception is shown as its message and
        /// not rethrown, so the constructor continues.
        /// </summary>
        private void BankDetails()
        {
            try
            {
                string query = "select * from BankDetails_tbl ";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read() == true)
                {
                    BankName = dr["bankname"].ToString();
                    AccNo = dr["accno"].ToString();
                    IFSCCode = dr["ifsccode"].ToString();
                    UPI = dr["upilink"].ToString();
                    MerchantName = dr["accholdername"].ToString();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Sets status, which Print_btn_Click uses to choose between the non-GST and GST print
        /// documents.
        /// </summary>
        private void gststatus()
        {
            try
            {
                String query = "select * from GstDetails_tbl where name='Sales' ";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr1 = cmd.ExecuteReader();
                if (dr1.Read() == true)
                {
                    gstmethod1 = dr1["gst"].ToString();
                    status = dr1["status"].ToString();
                    // For a NonGst row, gstmethod1 takes the status text instead of the gst
                    // column, e.g. gst "Including" with status "NonGst" yields "NonGst".
                    if(status == "NonGst")
                    {
                        gstmethod1 = status;
                    }
                    else
                    {

                    }
                }

                
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// All four lookups share one try block, so an exception in an earlier query skips the
        /// later ones. mrpstatus then stays empty, which hides the MRP column in getdisp.
        /// </summary>
        private void gststatus1()
        {
            try
            {
                String query = "select * from Termsconditions_tbl ";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr1 = cmd.ExecuteReader();
                if (dr1.Read() == true)
                {
                    Description1 = dr1["description1"].ToString();
                    Description2 = dr1["description2"].ToString();
                  
                }
                String query3 = "select * from Default_tbl where type='TechnologyPartner' ";
                SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read() == true)
                {
                    techpartner = dr3["status"].ToString();

                }
                string query4 = "select * from Default_tbl where type='mrp status'";
                SqlCommand cmd4 = new SqlCommand(query4, DataBase.con);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                if (dr4.Read() == true)
                {
                    // Read from the third column by position, like the QR settings.
                    mrpstatus = dr4[2].ToString();

                }
                string query5 = "select * from Default_tbl where type='Mrp PrintStatus'";
                SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                SqlDataReader dr5 = cmd5.ExecuteReader();
                if (dr5.Read() == true)
                {
                    mrpprintstatus = dr5[2].ToString();

                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Sets the sales printer name read by shopinfo as the default printer, then picks a
        /// document from status and printstatus, both loaded in the constructor.
        /// </summary>
        private void Print_btn_Click(object sender, EventArgs e)
        {
            printer.SetDefaultPrinter(salesprinter);
           

            // The non-GST path handles A4, 3Inch and 4Inch; A5 or any other size prints nothing
            // here.
            if (status == "NonGst")
            {
                
                if (printstatus == "A4")
                {

                    NongstA4print.DefaultPageSettings.Landscape = false;
                    // Every matching A4 entry is assigned, so the last match wins. If the printer
                    // lists no A4 size, the document keeps its current paper size.
                    for (int c = 0; c < NongstA4print.PrinterSettings.PaperSizes.Count; c++) //find the proper paper size index
                    {
                        if (NongstA4print.PrinterSettings.PaperSizes[c].RawKind == (int)PaperKind.A4)
                        {
                            NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[c];
                        }
                    }
                    NongstA4print.Print();
                }
                else if (printstatus == "3Inch")
                {
                    printDocument3.Print();
                }
                else if (printstatus == "4Inch")
                {
                    print4inch.Print();
                }
                else
                {
                   
                }

            }
            else
            {
                printer.SetDefaultPrinter(salesprinter);
                if (printstatus == "A4")
                {
                    A4Print.DefaultPageSettings.Landscape = false;
                    for (int c = 0; c < A4Print.PrinterSettings.PaperSizes.Count; c++) //find the proper paper size index
                    {
                        if (A4Print.PrinterSettings.PaperSizes[c].RawKind == (int)PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[c];
                        }
                    }
                    A4Print.Print();
                }

                // This is a new if, not an else-if, so after an A4 print the chain still runs and
                // ends in the empty else without printing twice.
                if (printstatus == "3Inch")
                {
                    printDocument3.Print();
                }
                else if (printstatus == "4Inch")
                {
                    print4inch.Print();
                }
                else if (printstatus == "A5")
                {
                    printer.SetDefaultPrinter(salesprinter);

                    A5Print.DefaultPageSettings.Landscape = false;
                    // As with A4, the last A5 entry in the printer's list wins, and the paper size
                    // is unchanged when there is none.
                    for (int zz = 0; zz < A5Print.PrinterSettings.PaperSizes.Count; zz++) //find the proper paper size index
                    {
                        if (A5Print.PrinterSettings.PaperSizes[zz].RawKind == (int)PaperKind.A5)
                        {
                            A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[zz];
                        }
                    }
                    // A5 goes through the preview dialog instead of printing directly; printing
                    // happens only if the user prints from the preview.
                    printPreviewDialog1.Document = A5Print;
                    printPreviewDialog1.ShowDialog();
                }

                else
                {
                   
                }



            }


        }

    }
}
