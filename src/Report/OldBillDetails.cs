/*
 * Shows a saved sales bill again and reprints it. The constructor takes a bill number and a date
 * and loads shop, printer, QR, bank, GST and terms settings into fields. It then fills the grid
 * and the total boxes from the saved bill header and its item lines. Every query runs on the
 * shared DataBase.con connection, and the loading order matters: the MRP flag must be read before
 * the grid is set up, and the paper size and GST status must be known before Print_btn_Click picks
 * a PrintDocument. printDocument1_PrintPage draws a receipt from those fields and from the grid
 * contents.
 */
namespace SalesShop.Report
{
    using SalesShop;
    using Guna.UI2.WinForms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;

    public partial class OldBillDetails : Form
    {
        /// <summary>
        /// Bill number and date of the saved bill; getdisp passes both as query parameters to
        /// select the header row and its item lines.
        /// </summary>
        private string bno;
        private string dat;
        private string cusname;
        private string pcs;
        private string amount;
        private string savval;
        private string discount;
        private SqlCommand cmd;
        private SqlDataAdapter adapter;
        private DataSet ds;
        private string shopname;
        private string gstno;
        private string dlno;
        private string address;
        private string area2;
        private string place;
        private string shopcontact;
        private string doorno;
        private string pincode;
        private string image;
        /// <summary>
        /// Horizontal start positions of the receipt header lines, read from PrintAdjustment_tbl
        /// for the current paper size; they stay 0 when no adjustment row matches.
        /// </summary>
        private int shopxaxis;
        private int areaxaxis;
        private int area2xaxis;
        private int cityxaxis;
        private int contactxaxis;
        private int gstxaxis;
        /// <summary>
        /// Both flags take the third column of their Default_tbl row, read by position in shopinfo.
        /// </summary>
        private string qrstatus;
        private string qramtstatus;
        private string BankName;
        private string AccHolderName;
        private string AccNo;
        private string IFSCCode;
        private string UPI;
        private string MerchantName;
        private byte[] photo_aray;
        private MemoryStream ms;
        private decimal count;
        private decimal final;
        private Image logoimg;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument2;
        private PrintDocument print3Inch;
        private PrintDocument printDocument3;
        private Guna2DataGridView dataGridView1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2HtmlLabel label2;
        private Guna2TextBox CustomerNm_txt;
        private Guna2HtmlLabel label1;
        private Guna2TextBox BillNo_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2HtmlLabel label3;
        private Guna2TextBox Savings_txt;
        private Guna2HtmlLabel label5;
        private Guna2TextBox TotalAmount_txt;
        private Guna2GradientButton Print_btn;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label8;
        private Guna2HtmlLabel label9;
        private Guna2HtmlLabel label4;
        private Guna2GradientButton Close_btn;
        private Guna2TextBox Discount_txt;
        private Guna2TextBox TotalSales_txt;
        private Guna2TextBox TotQty_txt;
        private Guna2TextBox Count_txt;
        private Guna2HtmlLabel label6;
        private Guna2PictureBox PictureBox1;
        private PrintDocument print4inch;
        private Guna2GradientButton guna2GradientButton1;
        private PrintDocument A4Print;
        private Label label54;
        private Guna2TextBox RountOf_txt;
        private Guna2TextBox FinalTaxableAmt_txt;
        private Guna2HtmlLabel guna2HtmlLabel37;
        private Guna2TextBox SubTotal_txt;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private PrintDocument NongstA4print;
        private Guna2HtmlLabel label51;
        private Guna2TextBox RedeemDis_txt;
        private PrintDocument A5Print;
        private int rno = 0;
        /// <summary>
        /// Paper size of the sales printer ("A4", "3Inch", "4Inch" or "A5"), set in shopinfo; it
        /// picks both the print adjustment row and the PrintDocument that Print_btn_Click uses.
        /// </summary>
        private string printstatus = "";
        private string salesprinter = "";
        private string cuscontact = "";
        private string totcgst = "";
        private string totsgst = "";
        private string taxable = "";
        private string gstmethod = "";
        private string roundof = "";
        private string finaltax = "";
        private string redeem = "";
        private string print = "";
        private string Barname = "";
        private string printername = "";
        private string gstmethod1 = "";
        /// <summary>
        /// GST status read by gststatus; the value "NonGst" sends printing to the non-GST
        /// documents.
        /// </summary>
        private string status = "";
        private string Description1 = "";
        private string Description2 = "";
        private string techpartner = "";
        /// <summary>
        /// Set by gststatus1; only the exact text "True" makes the MRPAmount grid column visible.
        /// </summary>
        private string mrpstatus = "";
        private string mrpprintstatus = "";
        private int i = 0;
        private RectangleF rect = new RectangleF(10f, 10f, 200f, 30f);
        private StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        private int pg = 1;
        private int sno = 1;
        private int m = 0;
        private int serialno01 = 1;
        /// <summary>
        /// Designer container for components created in InitializeComponent.
        /// </summary>
        private IContainer components = null;

        public OldBillDetails(string bno, string dat)
        {
            // Must run first, because the lines below write into controls that InitializeComponent
            // creates.
            InitializeComponent();
            // Every later query uses the static DataBase.con, so that connection must be usable
            // once obj.db() returns.
            DataBase obj = new DataBase();
            obj.db();
            this.bno = bno;
            this.dat = dat;
            this.cusname = cusname;
            this.pcs = pcs;
            this.amount = amount;
            this.savval = savval;
            this.discount = discount;
            // These boxes get early values only; getdisp later overwrites the customer name,
            // amount and discount with the saved header, and Count_txt with the grid row count.
            this.CustomerNm_txt.Text = this.cusname;
            this.BillNo_txt.Text = bno;
            this.Count_txt.Text = this.pcs;
            this.TotalAmount_txt.Text = this.amount;
            this.Savings_txt.Text = this.savval;
            this.Discount_txt.Text = this.discount;
            // gststatus1 has to run before getdisp, because getdisp reads mrpstatus to decide
            // whether MRPAmount shows; in the other order mrpstatus would still be "" and the
            // column would stay hidden.
            this.gststatus1();
            this.getdisp();
            // shopinfo fills printstatus and salesprinter for Print_btn_Click, as well as the
            // header text and positions used when drawing.
            this.shopinfo();
            this.Print();
            this.BankDetails();
            // gststatus sets status, which later picks the GST or the non-GST branch when
            // printing.
            this.gststatus();
        }

        private void shopinfo()
        {
            // Only the first row of PrintInfo_tbl is read; with an empty table the shop fields
            // stay null.
            string infoQuery = "select * from PrintInfo_tbl ";
            SqlCommand command = new SqlCommand(infoQuery, DataBase.con);
            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                this.shopname = reader["shopname"].ToString();
                this.doorno = reader["doorno"].ToString();
                this.address = reader["area"].ToString();
                this.area2 = reader["area2"].ToString();
                this.gstno = reader["gstno"].ToString();
                this.pincode = reader["pincode"].ToString();
                this.shopcontact = reader["contact"].ToString();
                this.place = reader["city"].ToString();
            }

            // Only the first printer row of type 'Sales' is used; with no such row printstatus and
            // salesprinter keep "".
            string printerQuery = "select * from KitchenPrinter_tbl where type  ='Sales' ";
            SqlCommand printerCommand = new SqlCommand(printerQuery, DataBase.con);
            SqlDataReader printerReader = printerCommand.ExecuteReader();
            if (printerReader.Read())
            {
                this.printstatus = printerReader["size"].ToString();
                this.salesprinter = printerReader["printer"].ToString();
            }
            // The adjustment row is chosen by printstatus, so this query must come after the
            // printer query; when printstatus is "", only a row with an empty status would match.
            string adjustQuery = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand adjustCommand = new SqlCommand(adjustQuery, DataBase.con);
            adjustCommand.Parameters.AddWithValue("@status", this.printstatus);
            SqlDataReader adjustReader = adjustCommand.ExecuteReader();
            if (adjustReader.Read())
            {
                string shopX = adjustReader["shopxaxis"].ToString();
                string areaX = adjustReader["areaxaxis"].ToString();
                string area2X = adjustReader["area2xaxis"].ToString();
                string cityX = adjustReader["cityxaxis"].ToString();
                string contactX = adjustReader["contactxaxis"].ToString();
                string gstX = adjustReader["gstxaxis"].ToString();
                // Convert.ToInt16 throws on empty or non-numeric text and on values outside
                // -32768..32767, and nothing in shopinfo catches this, so the exception leaves the
                // constructor; a value such as "40" becomes 40, widened to int.
                this.shopxaxis = Convert.ToInt16(shopX);
                this.areaxaxis = Convert.ToInt16(areaX);
                this.area2xaxis = Convert.ToInt16(area2X);
                this.cityxaxis = Convert.ToInt16(cityX);
                this.contactxaxis = Convert.ToInt16(contactX);
                this.gstxaxis = Convert.ToInt16(gstX);
            }
            string qrQuery = "select * from Default_tbl where type='QRCode'   ";
            SqlCommand qrCommand = new SqlCommand(qrQuery, DataBase.con);
            SqlDataReader qrReader = qrCommand.ExecuteReader();
            if (qrReader.Read())
            {
                // Index 2 is the third column of the row, read by position rather than by name.
                this.qrstatus = qrReader[2].ToString();
            }
            string qrAmountQuery = "select * from Default_tbl where type='QRCode with Amount'   ";
            SqlCommand qrAmountCommand = new SqlCommand(qrAmountQuery, DataBase.con);
            SqlDataReader qrAmountReader = qrAmountCommand.ExecuteReader();
            if (qrAmountReader.Read())
            {
                // Same positional read as the plain QR flag, taken from the 'QRCode with Amount'
                // row.
                this.qramtstatus = qrAmountReader[2].ToString();
            }
        }


        private void getdisp()
        {
            // The header row matches on both bill number and date; a null bno or dat is sent as
            // DBNull, and an SQL equality test against NULL matches no row.
            string query = "select * from salesround_tbl where serialno=@serialno and dt=@dt";
            SqlCommand command = new SqlCommand(query, DataBase.con);
            command.Parameters.AddWithValue("@serialno", (object)this.bno ?? DBNull.Value);
            command.Parameters.AddWithValue("@dt", (object)this.dat ?? DBNull.Value);
            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                // These values replace the constructor's earlier ones; with no header row the
                // boxes keep their old text and the tax fields stay "".
                this.Discount_txt.Text = reader["discount"].ToString();
                this.TotalAmount_txt.Text = reader["amount"].ToString();
                this.cuscontact = reader["contact"].ToString();
                this.CustomerNm_txt.Text = reader["cusname"].ToString();
                this.totcgst = reader["totcgst"].ToString();
                this.totsgst = reader["totsgst"].ToString();
                this.taxable = reader["taxable"].ToString();
                this.gstmethod = reader["gstmethod"].ToString();
                this.RountOf_txt.Text = reader["roundoff"].ToString();
                this.FinalTaxableAmt_txt.Text = reader["finaltaxable"].ToString();
                this.RedeemDis_txt.Text = reader["redeem"].ToString();
            }
            // The column order fixes the cell indexes used below (1 product name, 2 price, 3 qty,
            // 4 amount, 9 PrevAmount), and the aliases become grid column names; rows come sorted
            // by product name.
            string selectCommand = "select serialno,prodname,unitprc,qty,amount,purdt,prodno,dis as Discount,disperc as DisPerc,prevamount as PrevAmount,vat as GstPerc,taxable as Taxable,employeeid as EmpId,hsn,mrpamount as MRPAmount from SalesDetails_tbl where serialno=@serialno and dt=@dt order by prodname asc";
            SqlDataAdapter adapter = new SqlDataAdapter(selectCommand, DataBase.con);
            adapter.SelectCommand.Parameters.AddWithValue("@serialno", (object)this.bno ?? DBNull.Value);
            adapter.SelectCommand.Parameters.AddWithValue("@dt", (object)this.dat ?? DBNull.Value);
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            this.dataGridView1.DataSource = dataTable;
            // The purchase date, product number and HSN columns stay hidden, and MRPAmount is
            // hidden unless the MRP flag allows it.
            this.dataGridView1.Columns["purdt"].Visible = false;
            this.dataGridView1.Columns["prodno"].Visible = false;
            this.dataGridView1.Columns["hsn"].Visible = false;
            this.dataGridView1.Columns["MRPAmount"].Visible = false;
            if (this.mrpstatus == "True")
            {
                this.dataGridView1.Columns["MRPAmount"].Visible = true;
            }
            else
            {
                this.dataGridView1.Columns["MRPAmount"].Visible = false;
            }
            // Count_txt shows the number of grid rows, that is the item lines, while the quantity
            // sum goes to TotQty_txt.
            this.Count_txt.Text = this.dataGridView1.RowCount.ToString();
            this.dataGridView1.Columns["serialno"].HeaderText = "SERIALNO";
            this.dataGridView1.Columns["prodname"].HeaderText = "PRODNAME";
            this.dataGridView1.Columns["unitprc"].HeaderText = "PRICE";
            this.dataGridView1.Columns["qty"].HeaderText = "QTY";
            this.dataGridView1.Columns["amount"].HeaderText = "AMOUNT";
            decimal prevAmountTotal = 0M;
            // Adds up PrevAmount (cell 9) for all rows; a cell whose value cannot be converted to
            // decimal throws.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                prevAmountTotal += Convert.ToDecimal(dataGridView1.Rows[i].Cells[9].Value);
            }

            // Calculate TotalSales_txt
            string totSalesStr = prevAmountTotal.ToString();
            decimal totSalesDecimal = Convert.ToDecimal(totSalesStr);
            // The amount sum further down overwrites this box, so TotalSales_txt ends up showing
            // the sum of line amounts.
            this.TotalSales_txt.Text = totSalesDecimal.ToString("0.00");

            decimal totalQuantity = 0M;
            // Quantities are added as decimals; for example rows with qty 2, 1.5 and 3 give 6.5,
            // shown without fixed decimals.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                totalQuantity += Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);
            }

            // Set total quantity to TotQty_txt
            string totalQuantityStr = totalQuantity.ToString();
            decimal totalQuantityDecimal = Convert.ToDecimal(totalQuantityStr);
            this.TotQty_txt.Text = totalQuantityDecimal.ToString();

            // Calculate SalesAmount and format it with two decimals
            decimal salesAmount = 0M;
            // Sum of line amounts (cell 4); for example 120 and 80.5 give 200.5, shown as
            // "200.50".
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                salesAmount += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
            }
            string salesAmountStr = salesAmount.ToString();
            decimal salesAmountDecimal = Convert.ToDecimal(salesAmountStr);
            this.TotalSales_txt.Text = salesAmountDecimal.ToString("0.00");
            //Taxable
            if (this.gstmethod == "Including")
            {
                this.SubTotal_txt.Text = salesAmountDecimal.ToString("0.00");
            }
            else
            {
                this.SubTotal_txt.Text = this.taxable;

            }


        }

        private void Print()
        {
            try
            {
                // Reads only the settings row with id 1.
                string query = "select codeprint,name,salesprinter from CodePrint_tbl where id=1";
                SqlCommand command = new SqlCommand(query, DataBase.con);
                SqlDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    this.print = reader[0].ToString();
                    this.Barname = reader[1].ToString();
                    this.printername = reader[2].ToString();
                }
                else
                {
                }
            }
            catch
            {
                // Any exception while reading is reduced to this message, and print, Barname and
                // printername keep their "" defaults.
                MessageBox.Show("Please Follow Proper Method");
            }
        }
        private void BankDetails()
        {
            try
            {
                // Only the first bank row is read; the accholdername column goes into
                // MerchantName, and AccHolderName is not assigned here.
                string query = "select * from BankDetails_tbl ";
                SqlCommand command = new SqlCommand(query, DataBase.con);
                SqlDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    this.BankName = reader["bankname"].ToString();
                    this.AccNo = reader["accno"].ToString();
                    this.IFSCCode = reader["ifsccode"].ToString();
                    this.UPI = reader["upilink"].ToString();
                    this.MerchantName = reader["accholdername"].ToString();
                }
            }
            catch (Exception exception)
            {
                // The error is shown and not rethrown, so the constructor goes on to gststatus.
                MessageBox.Show(exception.Message);
            }
        }


        private void gststatus()
        {
            try
            {
                // Reads the GST settings row named 'Sales'; status keeps "" when the row is
                // missing.
                string query = "select * from GstDetails_tbl where name='Sales' ";
                SqlCommand command = new SqlCommand(query, DataBase.con);
                SqlDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    this.gstmethod1 = reader["gst"].ToString();
                    this.status = reader["status"].ToString();
                    // When the status is "NonGst", gstmethod1 takes that text instead of the gst
                    // column, so gstmethod1 holds either the gst value or "NonGst".
                    if (this.status == "NonGst")
                    {
                        this.gstmethod1 = this.status;
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void gststatus1()
        {
            try
            {
                // Only the first terms row is read, giving the two description lines.
                string query = "select * from Termsconditions_tbl ";
                SqlCommand command = new SqlCommand(query, DataBase.con);
                SqlDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    this.Description1 = reader["description1"].ToString();
                    this.Description2 = reader["description2"].ToString();

                }
                string partnerQuery = "select * from Default_tbl where type='TechnologyPartner' ";
                SqlCommand partnerCommand = new SqlCommand(partnerQuery, DataBase.con);
                SqlDataReader partnerReader = partnerCommand.ExecuteReader();
                if (partnerReader.Read())
                {
                    this.techpartner = partnerReader["status"].ToString();
                }
                // 'mrp status' and 'Mrp PrintStatus' are separate Default_tbl rows, each read from
                // its third column.
                string mrpQuery = "select * from Default_tbl where type='mrp status'";
                SqlCommand mrpCommand = new SqlCommand(mrpQuery, DataBase.con);
                SqlDataReader mrpReader = mrpCommand.ExecuteReader();
                if (mrpReader.Read())
                {
                    this.mrpstatus = mrpReader[2].ToString();
                }
                string mrpPrintQuery = "select * from Default_tbl where type='Mrp PrintStatus'";
                SqlCommand mrpPrintCommand = new SqlCommand(mrpPrintQuery, DataBase.con);
                SqlDataReader mrpPrintReader = mrpPrintCommand.ExecuteReader();
                if (mrpPrintReader.Read())
                {
                    this.mrpprintstatus = mrpPrintReader[2].ToString();
                }
            }
            catch (Exception exception)
            {
                // A failure in any of these queries skips the ones after it; for example, if the
                // terms query fails, mrpstatus stays "" and the MRP column stays hidden.
                MessageBox.Show(exception.Message);
            }
        }

        private void Print_btn_Click(object sender, EventArgs e)
        {
            // The sales printer name read in shopinfo is passed to SetDefaultPrinter before any
            // document prints; salesprinter is "" when there is no Sales printer row.
            OldBillDetails.printer.SetDefaultPrinter(this.salesprinter);
            // status from gststatus picks the non-GST or the GST documents; the A5 size is handled
            // only in the GST branch.
            if (status == "NonGst")
            {
                {
                    if (printstatus == "A4")
                    {
                        this.NongstA4print.DefaultPageSettings.Landscape = false;
                        // Walks the printer's paper sizes and keeps the last one whose RawKind is
                        // 9 (PaperKind.A4); if none matches, the document keeps its default paper
                        // size.
                        for (int i = 0; i < this.NongstA4print.PrinterSettings.PaperSizes.Count; i++)
                        {
                            if (this.NongstA4print.PrinterSettings.PaperSizes[i].RawKind == 9)
                            {
                                NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[i];
                            }
                        }
                        this.NongstA4print.Print();

                    }
                    else if (printstatus == "3Inch")
                    {
                        // 3-inch and 4-inch bills share their documents between the GST and
                        // non-GST branches.
                        this.printDocument3.Print();
                    }
                    else if (printstatus == "4Inch")
                    {
                        this.print4inch.Print();
                    }
                    else
                    {

                    }
                }
            }
            else
            {
                {
                    OldBillDetails.printer.SetDefaultPrinter(this.salesprinter);
                    // Sets the default printer again inside the GST branch, with the same name as
                    // above.
                    if (printstatus == "A4")
                    {
                        this.A4Print.DefaultPageSettings.Landscape = false;
                        for (int i = 0; i < this.A4Print.PrinterSettings.PaperSizes.Count; i++)
                        {
                            if (this.A4Print.PrinterSettings.PaperSizes[i].RawKind == 9)
                            {
                                A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                            }
                        }
                        this.A4Print.Print();

                    }
                    // This is a separate if, not an else-if after A4; for "A4" none of the
                    // following conditions match, so only A4Print prints, and any unlisted size
                    // prints nothing.
                    if (printstatus == "3Inch")
                    {
                        this.printDocument3.Print();
                    }
                    else if (printstatus == "4Inch")
                    {
                        this.print4inch.Print();
                    }
                    else if (printstatus == "A5")
                    {
                        OldBillDetails.printer.SetDefaultPrinter(this.salesprinter);
                        A5Print.DefaultPageSettings.Landscape = false;
                        for (int i = 0; i < A5Print.PrinterSettings.PaperSizes.Count; i++)
                        {
                            // RawKind 11 is PaperKind.A5; as with A4, the last match wins and no
                            // match leaves the default paper.
                            if (A5Print.PrinterSettings.PaperSizes[i].RawKind == 11)
                            {
                                A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[i];
                            }
                        }
                        // A5 goes to the preview dialog instead of printing directly, and the user
                        // prints from there.
                        this.printPreviewDialog1.Document = A5Print;
                        this.printPreviewDialog1.ShowDialog();
                    }
                    else
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Draws a receipt in one call without setting e.HasMorePages: a stacked shop header, fixed
        /// bill number, time, date and name rows, the item table from the grid, then the totals.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int rowIndex = 0;
            int lineNo = 1;
            int headerY = 0;
            // Item rows start at y = 0xb9 (185) and move down 0x19 (25) per row; for example three
            // items are drawn at 185, 210 and 235, and the closing divider at 260.
            int y = 0xb9;
            headerY = 10;
            // Header lines move down only when drawn: shop name at y 10, address at +27, then
            // area2, city, contact and GSTIN at +17 each, so with all parts present the GSTIN sits
            // at 105 and the divider at 120.
            if (this.shopname != "")
            {
                e.Graphics.DrawString(this.shopname, new Font("Cambria", 16f, FontStyle.Bold), Brushes.Black, new Point(this.shopxaxis, headerY));
            }
            // Door number and area are joined with ", " when both exist, either one alone is drawn
            // by itself, and when neither exists nothing is drawn and headerY does not advance.
            if ((this.doorno != "") && (this.address != ""))
            {
                e.Graphics.DrawString(this.doorno + ", " + this.address, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(this.areaxaxis, headerY = headerY + 0x1b));
            }
            else if ((this.doorno != "") && (this.address == ""))
            {
                e.Graphics.DrawString(this.doorno, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(this.areaxaxis, headerY = headerY + 0x1b));
            }
            else if ((this.doorno == "") && (this.address != ""))
            {
                e.Graphics.DrawString(this.address, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(this.areaxaxis, headerY = headerY + 0x1b));
            }
            if (this.area2 != "")
            {
                e.Graphics.DrawString(this.area2, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(this.area2xaxis, headerY = headerY + 0x11));
            }
            // Drawn as "city - pincode" when at least one of the two exists; for example only a
            // pincode gives " - " followed by that pincode.
            if ((this.place != "") || (this.pincode != ""))
            {
                e.Graphics.DrawString(this.place + " - " + this.pincode, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(this.cityxaxis, headerY = headerY + 0x11));
            }
            if (this.shopcontact != "")
            {
                e.Graphics.DrawString("Contact :" + this.shopcontact, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(this.contactxaxis, headerY = headerY + 0x11));
            }
            // The GSTIN line is skipped when the number is empty or "0".
            if ((this.gstno != "") && (this.gstno != "0"))
            {
                e.Graphics.DrawString("GSTIN : " + this.gstno, new Font("Calibri", 11f, FontStyle.Bold), Brushes.Black, new Point(this.gstxaxis, headerY = headerY + 0x11));
            }

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Bold), Brushes.Black, new Point(0, headerY = headerY + 15));
            // From here on, positions are fixed and no longer follow headerY.
            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(5, 100));
            e.Graphics.DrawString(this.BillNo_txt.Text, new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(50, 100));
            e.Graphics.DrawString("Time :", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0xa5, 100));
            // Time and date show the moment of printing, not the saved bill date held in dat.
            DateTime now = DateTime.Now;
            string timeText = now.ToLongTimeString();
            e.Graphics.DrawString(timeText, new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0xcd, 100));
            e.Graphics.DrawString("Date :", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(5, 0x73));
            now = Convert.ToDateTime(DateTime.Today);
            e.Graphics.DrawString(now.ToString("dd/MM/yyyy"), new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(50, 0x73));
            // MeasureString with a width of 0x104 (260) wraps a long name, and the measured size
            // becomes the layout rectangle at (3, 130).
            SizeF nameSize = e.Graphics.MeasureString("Name:" + this.CustomerNm_txt.Text, new Font(new FontFamily("Calibri"), 9f, FontStyle.Regular), 0x104);
            e.Graphics.DrawString(" Name : " + this.CustomerNm_txt.Text, new Font(new FontFamily("Calibri"), 9f, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(3f, 130f), nameSize), StringFormat.GenericTypographic);
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0, 140));
            e.Graphics.DrawString("Item", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(3, 0x9b));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0, 170));
            e.Graphics.DrawString("Dis", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0x73, 0xc3));
            e.Graphics.DrawString("Rate", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0x9b, 0x9b));
            e.Graphics.DrawString("Pcs", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0xc5, 0x9b));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0xe1, 0x9b));
            while (rowIndex < this.dataGridView1.Rows.Count)
            {
                // Price (cell 2) and quantity (cell 3) are printed as the grid formats them.
                e.Graphics.DrawString(this.dataGridView1.Rows[rowIndex].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, new Point(0x9b, y));
                e.Graphics.DrawString(this.dataGridView1.Rows[rowIndex].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, new Point(0xcd, y));
                string amountText = this.dataGridView1.Rows[rowIndex].Cells[4].FormattedValue.ToString();
                // The amount is reprinted with two decimals, for example "45.5" becomes "45.50"; a
                // non-numeric formatted value throws FormatException.
                double amountValue = Convert.ToDouble(amountText);
                string amountStr = amountValue.ToString("0.00");
                e.Graphics.DrawString(amountStr, new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, new Point(0xe6, y));
                string productName = this.dataGridView1.Rows[rowIndex].Cells[1].FormattedValue.ToString();
                // Product names are cut to their first 0x19 (25) characters, and shorter names
                // print whole.
                e.Graphics.DrawString(productName.Substring(0, Math.Min(0x19, productName.Length)), new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, new Point(5, y));
                rowIndex++;
                lineNo++;
                y += 0x19;
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0, y));
            // The line total sits 15 below the divider; the count and tax lines that follow step
            // down 25 each.
            e.Graphics.DrawString(this.TotalSales_txt.Text, new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(225, y = y + 0xf));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(230, y + 8));
            // Total Pcs shows Count_txt, the number of item lines, and Taxable shares the same y
            // on the right.
            e.Graphics.DrawString("Total Pcs -: " + this.Count_txt.Text, new Font("Calibri", 14f, FontStyle.Regular), Brushes.Black, new Point(3, y = y + 0x19));
            e.Graphics.DrawString("Taxable -: " + this.taxable, new Font("Calibri", 14f, FontStyle.Regular), Brushes.Black, new Point(225, y));
            e.Graphics.DrawString("CGST -: " + this.totcgst, new Font("Calibri", 14f, FontStyle.Regular), Brushes.Black, new Point(225, y = y + 0x19));
            e.Graphics.DrawString("SGST -: " + this.totsgst, new Font("Calibri", 14f, FontStyle.Regular), Brushes.Black, new Point(225, y = y + 0x19));
            // The discount line appears only when the text is neither empty nor exactly "0", and
            // then prints with two decimals, for example "12.5" as "12.50".
            if ((this.Discount_txt.Text != "") && (this.Discount_txt.Text != "0"))
            {
                if (this.Discount_txt.Text == "")
                {
                    this.Discount_txt.Text = "0.00";
                }
                double discountValue = Convert.ToDouble(this.Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount -: " + discountValue.ToString("0.00"), new Font("Calibri", 12f, FontStyle.Regular), Brushes.Black, new Point(3, y = y + 0x19));
            }
            // The printed total is the saved bill amount from TotalAmount_txt, not the summed line
            // amounts.
            e.Graphics.DrawString("Total :" + this.TotalAmount_txt.Text, new Font("Cambria", 17f, FontStyle.Regular), Brushes.Black, new Point(0x46, y = y + 0x19));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0, y = y + 0x19));
            // The footer lines step down by 10 and then 15 below the closing divider.
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(40, y = y + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10f, FontStyle.Regular), Brushes.Black, new Point(0, y = y + 10));
            e.Graphics.DrawString("Technology Partner - Example Software- +91 0000000000", new Font("Calibri", 9f, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 15));
            rowIndex = 0;
            lineNo = 1;

        }
    }
}
