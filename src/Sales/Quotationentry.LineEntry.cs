/*
 * Builds bill lines on a sales entry form. A product is loaded by barcode or picked by name from
 * the stock tables, its quantity is checked against stock when a permission flag allows it, and
 * its amount is worked out. Scanning a barcode in Id_txt fills the product fields and then calls
 * Quantity_txt_KeyDown. For products not measured in metres it then calls the discount handlers
 * and Add1_btn_Click in that order, so one Enter can produce a whole line. Print_txt_Click
 * previews the bill on the paper size held in printstatus, and Pdf saves a slip-sized PDF named
 * after serialno. Every query in these handlers runs on the shared connection DataBase.con.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Guna.UI2.WinForms;
using System.Drawing.Printing;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Net.NetworkInformation;
using System.Management;
using System.Net.Http;
using Newtonsoft.Json;
using System.Resources;
namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Saves the bill as a one-page PDF for the 3-inch and 4-inch slip settings; any other
        /// printstatus writes no file. The page height in inches grows with the number of rows in
        /// dataGridView1. It is derived from the default page height of the default printer, so the
        /// same bill can get a different page length on another machine.
        /// </summary>
        private void Pdf()
        {
            //----------------Gst slip----------------

            if (printstatus == "3Inch")
            {
                float pageheight = 0;

                // This PrintDocument gives access to the default printer's settings, whose
                // printable height sizes the PDF page below.
                PrintDocument pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                System.Drawing.Printing.PrinterSettings ps = pd.PrinterSettings;

                // PrintableArea.Height is in hundredths of an inch, so dividing by 50 gives twice
                // the printable height in inches. The bands then add 0, 2, 7, 9 or 12 inches as
                // the row count grows. For example, a printable height of 1100 with 10 rows gives
                // 1100 / 50 = 22, plus 2, a 24-inch page. Two rows or fewer divide by 90 instead:
                // 1100 / 90 = 12.22, kept as 12.
                if (dataGridView1.Rows.Count <= 2)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 90;

                    // Formatting to two decimals and cutting at the point keeps only the integer
                    // part, so 12.22 becomes "12" before Convert.ToInt16 parses it.
                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA);
                }
                else if (dataGridView1.Rows.Count >= 3 && dataGridView1.Rows.Count <= 6)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 50;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA);
                }
                else if (dataGridView1.Rows.Count >= 7 && dataGridView1.Rows.Count <= 14)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 50;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA) + 2;
                }
                else if (dataGridView1.Rows.Count >= 15 && dataGridView1.Rows.Count <= 34)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 50;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA) + 7;
                }
                else if (dataGridView1.Rows.Count >= 35 && dataGridView1.Rows.Count <= 40)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 50;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA) + 9;
                }
                else if (dataGridView1.Rows.Count >= 41)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 50;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA) + 12;
                }

                // The folder is created when it is missing, so that document.Save below has a
                // directory to write into.
                string filePath = WhatsAppPdfService.PdfFolder + "/";


                if (Directory.Exists(filePath))
                {
                }
                else
                {
                    DirectoryInfo di = Directory.CreateDirectory(filePath);
                }

                // The file name depends only on serialno, so saving the same bill again targets
                // the same path. For example, serial 105 gives "Bill No - 105.pdf" in the PDF
                // folder.
                String path = WhatsAppPdfService.PdfFolder + @"\Bill No - " + serialno + ".pdf";
                //Create a new PDF document.
                using (PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument())
                {
                    //Create an empty page
                    PdfSharp.Pdf.PdfPage page = document.AddPage();
                    page.Width = XUnit.FromInch(3);//pass as you need your width
                    page.Height = XUnit.FromInch(pageheight);//pass as you need your height

                    // The page's XGraphics is what printDocument1_PrintPage receives, and that
                    // call must come before Save for anything it draws to reach the file.
                    XGraphics gfx = XGraphics.FromPdfPage(page);

                    printDocument1_PrintPage(gfx);

                    document.Save(path);

                }
            }
            else if (printstatus == "4Inch")
            {
                // The 4-inch setting repeats the 3-inch steps with the same row-count bands,
                // folder, file name and page size.
                float pageheight = 0;

                PrintDocument pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                System.Drawing.Printing.PrinterSettings ps = pd.PrinterSettings;

                if (dataGridView1.Rows.Count <= 2)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 90;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA);
                }
                else if (dataGridView1.Rows.Count >= 3 && dataGridView1.Rows.Count <= 6)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 50;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA);
                }
                else if (dataGridView1.Rows.Count >= 7 && dataGridView1.Rows.Count <= 14)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 50;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA) + 2;
                }
                else if (dataGridView1.Rows.Count >= 15 && dataGridView1.Rows.Count <= 34)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 50;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA) + 7;
                }
                else if (dataGridView1.Rows.Count >= 35 && dataGridView1.Rows.Count <= 40)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 50;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA) + 9;
                }
                else if (dataGridView1.Rows.Count >= 41)
                {
                    float calheight = ps.DefaultPageSettings.PrintableArea.Height / 50;

                    string stringA = calheight.ToString("0.00");
                    string subStringA = stringA.Substring(0, stringA.IndexOf('.'));

                    pageheight = Convert.ToInt16(subStringA) + 12;
                }

                string filePath = WhatsAppPdfService.PdfFolder + "/";


                if (Directory.Exists(filePath))
                {
                }
                else
                {
                    DirectoryInfo di = Directory.CreateDirectory(filePath);
                }

                String path = WhatsAppPdfService.PdfFolder + @"\Bill No - " + serialno + ".pdf";
                //Create a new PDF document.
                using (PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument())
                {
                    //Create an empty page
                    PdfSharp.Pdf.PdfPage page = document.AddPage();
                    page.Width = XUnit.FromInch(3);//pass as you need your width
                    page.Height = XUnit.FromInch(pageheight);//pass as you need your height

                    XGraphics gfx = XGraphics.FromPdfPage(page);

                    printDocument1_PrintPage(gfx);

                    document.Save(path);

                }

            }
        }



        private void printDocument1_PrintPage(XGraphics gfx)
        {
        }


        /// <summary>
        /// Enter validates the quantity and fills Amount_txt; F4 saves. A quantity longer than four
        /// characters, or the exact text "0", is refused with a warning and no amount is computed.
        /// Id_txt_KeyDown also calls this handler with its own Enter event, so a barcode scan runs
        /// the same checks.
        /// </summary>
        private void Quantity_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string stritem = this.Quantity_txt.Text.Length.ToString();

                    if (this.Quantity_txt.Text.Length <= 4)
                    {
                        if (this.Quantity_txt.Text == "0")
                        {
                            MessageBox.Show("Kindly check your quantity,Quantity must be greater than 0", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {

                            string stha = "";

                            // Row 1 of Permissions_tbl holds the setting, and its second column
                            // must read exactly "true" for the stock check and metre step to run.
                            // Any other value, or no row at all, goes straight to the amount
                            // calculation.
                            string isss = "select * from Permissions_tbl where id=1";
                            SqlCommand Isss = new SqlCommand(isss, DataBase.con);
                            SqlDataReader da = Isss.ExecuteReader();

                            if (da.Read())
                            {
                                stha = da[1].ToString();

                                if (stha == "true")
                                {

                                    try
                                    {
                                        if (this.Product_txt.Text == "")
                                        {
                                            MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else
                                        {
                                            // Stock is looked up by product name in
                                            // ProductInfo_tbl. With no matching row the stock
                                            // check is skipped, but the metre step below still
                                            // runs.
                                            string isstock = "select*from ProductInfo_tbl where prodname=@prodname";
                                            SqlCommand isstockcmd = new SqlCommand(isstock, DataBase.con);
                                            isstockcmd.Parameters.AddWithValue("@prodname", Product_txt.Text);
                                            SqlDataReader datastock = isstockcmd.ExecuteReader();
                                            if (datastock.Read())
                                            {

                                                // An empty quantity becomes "0" so that the
                                                // conversion below has a number to parse.
                                                if (this.Quantity_txt.Text == "")
                                                {
                                                    Quantity_txt.Text = "0";
                                                }

                                                string actstock = datastock["stock"].ToString();
                                                double actstockstr = Convert.ToDouble(actstock);
                                                double quanstock = Convert.ToDouble(this.Quantity_txt.Text);
                                                // The typed quantity is compared with the stock
                                                // before any metre multiplication below. When it
                                                // exceeds the stock, the box is cleared, which also
                                                // makes the amount below come out as 0.00. For
                                                // example, stock 4 and quantity 5 warn "Available
                                                // stock is - 4.." and blank the quantity.
                                                if (actstockstr < quanstock)
                                                {
                                                    MessageBox.Show("Kindly add stock,Available stock is - " + actstockstr.ToString() + "..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    this.Quantity_txt.Text = "";
                                                }
                                                else
                                                {
                                                    DisPerc_txt.Focus();
                                                }
                                            }
                                            // For metre-measured goods, quantity becomes metres
                                            // times pieces. For example, 2.5 m and 3 pieces give
                                            // 7.5. The metre box is then cleared, so a later
                                            // Enter does not multiply the quantity again.
                                            if (Meter_txt.Text != "" && Quantity_txt.Text != "")
                                            {
                                                decimal meter_p = Convert.ToDecimal(Meter_txt.Text);
                                                decimal quantiy_p = Convert.ToDecimal(Quantity_txt.Text);
                                                decimal mulmeter = meter_p * quantiy_p;
                                                Quantity_txt.Text = mulmeter.ToString();
                                                Meter_txt.Text = "";
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure inside the stock check is shown, and the
                                        // amount step below still runs afterwards.
                                        MessageBox.Show(ex.Message);
                                    }
                                    finally
                                    {

                                    }
                                }
                            }
                            // The amount is price times quantity, rounded to a whole number with
                            // Math.Round's default to-even rule and shown with two decimals. For
                            // example, 45.50 × 3 = 136.5 gives 136.00, while 13.5 would give
                            // 14.00. An empty price is first set to 0.00, so the amount becomes
                            // 0.00.
                            if (this.Quantity_txt.Text == "")
                            {
                                this.Amount_txt.Text = "0.00";
                            }
                            else
                            {
                                if (this.Price_txt.Text == "")
                                {
                                    this.Price_txt.Text = "0.00";
                                }
                                decimal rates = Convert.ToDecimal(this.Price_txt.Text) * Convert.ToDecimal(this.Quantity_txt.Text);
                                decimal a = System.Math.Round(rates);
                                this.Amount_txt.Text = a.ToString("0.00");
                                DisPerc_txt.Focus();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Kindly check your quantity", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // F4 saves from this box whatever its content, after any Enter handling above.
                if (e.KeyCode == Keys.F4)
                {
                    Save_btn_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Both Down and Enter move focus to dataGridView2. KeyData is compared, so a key pressed
        /// with a modifier, such as Shift+Down, does not match.
        /// </summary>
        private void CustomerName_txt_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyData == Keys.Down)
            {
                dataGridView2.Focus();
            }
            if (e.KeyData == Keys.Return)
            {
                dataGridView2.Focus();
            }
        }

        private void PaidAmount_txt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Only digits, Backspace (8), Enter (13) and the point pass through. Any other key is
        /// swallowed by setting Handled, a warning is shown, and focus moves to FinalDis_txt.
        /// </summary>
        private void PaidAmount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char sa = e.KeyChar;

                if (!Char.IsDigit(sa) && sa != 8 && sa != 13 && !(e.KeyChar == '.'))
                {
                    e.Handled = true;
                    MessageBox.Show("Kindly check your paid amount...!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FinalDis_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Digits, Backspace, Enter and the minus sign are allowed; the point is refused. A
        /// fractional quantity can therefore only come from the metre multiplication in
        /// Quantity_txt_KeyDown. A refused key is swallowed and focus stays in the box.
        /// </summary>
        private void Quantity_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char s = e.KeyChar;

            if (!Char.IsDigit(s) && s != 8 && s != 13 && !(e.KeyChar == '-'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Quantity_txt.Focus();
            }
        }

        /// <summary>
        /// Previews the bill with the document matching status and printstatus, which are read
        /// after shopinfo, gststatus and gststatus1 have run. Every branch first passes
        /// salesprinter to printer.SetDefaultPrinter, then sets printPreviewDialog1.Document and
        /// shows the preview modally.
        /// </summary>
        private void Print_txt_Click(object sender, EventArgs e)
        {
            shopinfo();
            gststatus();
            gststatus1();

            // Non-GST bills offer their own A4, 3-inch and 4-inch layouts; any other setting falls
            // back to the A4 layout, as it does for GST bills and in the save.
            if (status == "NonGst")
            {
                if (printstatus == "A4")
                {

                    printer.SetDefaultPrinter(salesprinter);
                    NongstA4print.DefaultPageSettings.Landscape = false;
                    // Picks the printer's A4 entry by RawKind. If several entries match, the last
                    // one wins; if none does, the page keeps its previous paper size.
                    for (int i = 0; i < NongstA4print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (NongstA4print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                        {
                            NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = NongstA4print;
                    printPreviewDialog1.ShowDialog();

                }
                else if (printstatus == "3Inch")
                {

                    printer.SetDefaultPrinter(salesprinter);
                    printPreviewDialog1.Document = printDocument3;


                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "4Inch")
                {

                    printer.SetDefaultPrinter(salesprinter);
                    printPreviewDialog1.Document = print4inch;
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    printer.SetDefaultPrinter(salesprinter);
                    A4Print.DefaultPageSettings.Landscape = false;
                    for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = A4Print;
                    printPreviewDialog1.ShowDialog();
                }
            }
            else
            {

                // GST bills have their own 3-inch, 4-inch and A5 layouts; "A4" and any other value
                // use A4Print.
                if (printstatus == "3Inch")
                {

                    printer.SetDefaultPrinter(salesprinter);
                    printPreviewDialog1.Document = printDocument3;


                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "4Inch")
                {

                    printer.SetDefaultPrinter(salesprinter);
                    printPreviewDialog1.Document = print4inch;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "A5")
                {

                    printer.SetDefaultPrinter(salesprinter);
                    A5Print.DefaultPageSettings.Landscape = false;
                    // Same paper-size search as for A4, matching A5 instead, with portrait
                    // orientation forced first.
                    for (int i = 0; i < A5Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A5Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A5)
                        {
                            A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = A5Print;
                    printPreviewDialog1.ShowDialog();

                }
                else
                {

                    printer.SetDefaultPrinter(salesprinter);
                    A4Print.DefaultPageSettings.Landscape = false;
                    for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = A4Print;
                    printPreviewDialog1.ShowDialog();
                }
            }
        }



        /// <summary>
        /// Barcode box for a bill line. F1 and F2 jump to the discount fields, Escape clears the
        /// five fields of the current line, Enter loads the product for the typed id, and F4 saves.
        /// </summary>
        private void Id_txt_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F1)
            {
                Discount_txt.Focus();
            }
            if (e.KeyData == Keys.F2)
            {
                FinalDis_txt.Focus();
            }
            if (e.KeyData == Keys.Escape)
            {
                Id_txt.Text = "";
                Product_txt.Text = "";
                Price_txt.Text = "";
                Quantity_txt.Text = "";
                Amount_txt.Text = "";
            }
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    if (this.Id_txt.Text == "")
                    {
                        MessageBox.Show("Kinldy Enter Product Id...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        String id = this.Id_txt.Text;
                        // The id is kept in the form field strid, and the stock query parameter is
                        // read from it.
                        strid = id;

                        //------------------------------------------

                        string getprodname1 = "";
                        //-----------stocklit----
                        string getprodname = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted' ";
                        // Only stock rows not marked Deleted match. When several rows share the
                        // id, the first row the reader returns is used.
                        SqlCommand getprodnamecmd = new SqlCommand(getprodname, DataBase.con);
                        getprodnamecmd.Parameters.AddWithValue("@prodid", strid);
                        SqlDataReader getprodnamecmdrdr = getprodnamecmd.ExecuteReader();
                        if (getprodnamecmdrdr.Read())
                        {
                            string strstock = getprodnamecmdrdr["curstock"].ToString();
                            decimal curstoc = Convert.ToDecimal(strstock);
                            Product_txt.Text = getprodnamecmdrdr["prodname"].ToString();
                            brand_combo.Text = getprodnamecmdrdr["brand"].ToString();
                            // The price depends on Salestype_txt: Wholesale uses wsalesamount and
                            // Retail uses saleamount. Any other text leaves both Price_txt and
                            // gettot as they were.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                Price_txt.Text = getprodnamecmdrdr["wsalesamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);

                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                Price_txt.Text = getprodnamecmdrdr["saleamount"].ToString();
                                gettot = Convert.ToDecimal(Price_txt.Text);

                            }
                            // label23 shows the stock as text, and Vat_txt and the HSN come from
                            // the same stock row.
                            label23.Text = getprodnamecmdrdr["curstock"].ToString();
                            Vat_txt.Text = getprodnamecmdrdr["vat"].ToString();
                            getprodname1 = getprodnamecmdrdr["hsn"].ToString();
                            string typefetch = "";
                            // The product's measure decides whether Meter_txt can be edited; only
                            // the text "Meter" opens it for input.
                            string hsnpro = "select * from ProductName_tbl where prodname=@prodname";
                            SqlCommand hsncmd = new SqlCommand(hsnpro, DataBase.con);
                            hsncmd.Parameters.AddWithValue("@prodname", Product_txt.Text);
                            SqlDataReader prdr = hsncmd.ExecuteReader();
                            if (prdr.Read())
                            {
                                typefetch = prdr["measure"].ToString();
                                if (typefetch == "Meter")
                                {
                                    Meter_txt.ReadOnly = false;
                                }
                                else
                                {
                                    Meter_txt.ReadOnly = true;
                                }
                            }
                            // An empty HSN on the stock row falls back to the HSN in
                            // ProductName_tbl. If that lookup finds no row, Hsn_txt keeps its
                            // earlier text.
                            if (getprodname1 == "")
                            {
                                string hsnpro1 = "select * from ProductName_tbl where prodname=@prodname";
                                SqlCommand hsncmd1 = new SqlCommand(hsnpro1, DataBase.con);
                                hsncmd1.Parameters.AddWithValue("@prodname", Product_txt.Text);
                                SqlDataReader prdr1 = hsncmd1.ExecuteReader();
                                if (prdr1.Read())
                                {
                                    getprodname1 = prdr1["hsn"].ToString();
                                    Hsn_txt.Text = getprodname1;
                                }
                            }
                            else
                            {
                                Hsn_txt.Text = getprodnamecmdrdr["hsn"].ToString();
                            }
                            // BLOUSE moves focus to Meter_txt and sets a quantity of 1. Other
                            // products run Quantity_txt_KeyDown with this same Enter event, so its
                            // checks run and Amount_txt is filled at once.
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
                            // Metre-measured products stop at Meter_txt so the length can be
                            // typed. All others pass this Enter on to the two discount handlers
                            // and then to Add1_btn_Click, in that order, so the line is added
                            // without further input.
                            if (typefetch == "Meter")
                            {
                                Meter_txt.Focus();
                            }
                            else
                            {
                                DisPerc_txt_KeyDown(sender, e);
                                DisAmt_txt_KeyDown(sender, e);
                                this.Add1_btn_Click(sender, e);
                            }
                        }
                        else
                        {
                            // An unknown or deleted id is reported, and the box is cleared for the
                            // next scan.
                            MessageBox.Show("Kindly check your barcode...This barcode is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Id_txt.Text = "";
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            if (e.KeyCode == Keys.F4)
            {
                Save_btn_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs only when a product name is chosen while Id_txt is empty, so a name filled in by a
        /// barcode scan does not open the stock picker.
        /// </summary>
        private void Product_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Product_txt.Text != "")
            {
                if (Id_txt.Text == "")
                {
                    string prodname = "select * from ProductName_tbl where prodname=@prodname";
                    SqlCommand prodcmd = new SqlCommand(prodname, DataBase.con);
                    prodcmd.Parameters.AddWithValue("@prodname", Product_txt.Text);
                    SqlDataReader prodradr = prodcmd.ExecuteReader();
                    if (prodradr.Read())
                    {
                        // Panel9 is shown and its grid focused so that one of the product's stock
                        // rows can be picked.
                        Panel9.Visible = true;
                        guna2DataGridView1.Focus();
                        // This query only tests that some stock row exists for the name; none of
                        // its columns are read.
                        string stockquery = "select * from StockMng_tbl where prodname =@prodname order by id desc";
                        SqlCommand stockcmd = new SqlCommand(stockquery, DataBase.con);
                        stockcmd.Parameters.AddWithValue("@prodname", Product_txt.Text);
                        SqlDataReader stockrdr = stockcmd.ExecuteReader();
                        if (stockrdr.Read())
                        {
                            // The grid lists only rows with non-zero stock, lowest stock first,
                            // with columns renamed by alias. The alias names set here are what the
                            // column lookup below depends on.
                            string gridquery = "select prodid as  Prodid,prodname as Prodname,cat as Cat,type as Type,saleamount as Saleamount,curstock as Curstock,wsalesamount as Wsalesamount from StockMng_tbl where  prodname =@prodname and curstock!= 0 order by curstock asc ";
                            SqlDataAdapter gridadapter = new SqlDataAdapter(gridquery, DataBase.con);
                            gridadapter.SelectCommand.Parameters.AddWithValue("@prodname", Product_txt.Text);
                            DataTable gridtable = new DataTable();
                            gridadapter.Fill(gridtable);
                            guna2DataGridView1.DataSource = gridtable;
                            // Column lookup by name is exact under Mono: use the alias "Prodname".
                            guna2DataGridView1.Columns["Prodname"].Width = 140;
                        }
                    }
                }
            }
        }
    }
}
