/*
 * Shows one dummy sales bill, picked by a serial number and a date, and prints it on the
 * configured sales printer. The constructor opens the shared connection and then runs loader
 * methods that copy rows from settings tables into private fields: terms text, the bill header and
 * lines, shop and printer layout, code-print settings, bank details and the GST status. getdisp
 * fills the grid and the total boxes from DummySalesRound_tbl and DummySalesDetails_tbl. The print
 * button reads printstatus, salesprinter and status, so it depends on shopinfo and gststatus
 * having run in the constructor. Every query goes through the static DataBase.con connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Report;

public partial class DummyBillDetails : Form
{
    /// <summary>
    /// Bill serial number; together with dat it keys both getdisp queries.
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

    private int rno = 0;
    private string shopname;
    /// <summary>
    /// printstatus holds the paper size label ("3Inch", "4Inch", "A4" or "A5") and salesprinter the
    /// printer name, both read from the 'Sales' row of KitchenPrinter_tbl.
    /// </summary>
    private string printstatus = "", salesprinter = "";
    private string customername = "";
    private string qrstatus = "", qramtstatus = "";
    private string gstno;
    private string dlno;
    private string address, area2, place, shopcontact, doorno, pincode;
    /// <summary>
    /// status holds the GST status text from GstDetails_tbl; the value "NonGst" changes both
    /// gstmethod1 and the print route in Print_btn_Click.
    /// </summary>
    private string cuscontact = "", totcgst = "", totsgst = "", taxable = "", gstmethod = "", roundof = "", finaltax = "", print = "", Barname = "", printername = "", UPI = "", MerchantName = "", gstmethod1 = "", status = "";
    private string Description1 = "", Description2 = "", techpartner = "";
    private string image;
    private int shopxaxis, areaxaxis, area2xaxis, cityxaxis, contactxaxis, gstxaxis;
    private string BankName, AccHolderName, AccNo, IFSCCode;
    private Image logoimg;
    private byte[] photo_aray;
    private MemoryStream ms;

    private Guna2HtmlLabel label6;
    private Guna2CustomGradientPanel guna2CustomGradientPanel1;
    private Guna2TextBox SubTotal_txt;
    private Guna2HtmlLabel guna2HtmlLabel1;
    private Guna2TextBox FinalTaxableAmt_txt;
    private Guna2HtmlLabel guna2HtmlLabel37;
    private Guna2PictureBox PictureBox1;
    private Guna2HtmlLabel label1;
    private Guna2TextBox BillNo_txt;
    private Guna2TextBox Savings_txt;
    private Guna2HtmlLabel label3;
    private Guna2DataGridView dataGridView1;
    private Guna2CustomGradientPanel guna2CustomGradientPanel2;
    private Guna2TextBox TotalAmount_txt;
    private Guna2HtmlLabel label5;
    private Guna2GradientButton guna2GradientButton1;
    private Guna2TextBox TotalSales_txt;
    private Guna2HtmlLabel label8;
    private Guna2TextBox Discount_txt;
    private Guna2HtmlLabel label7;
    private Guna2GradientButton Print_btn;
    private Guna2HtmlLabel label4;
    private Guna2GradientButton Close_btn;
    private Guna2TextBox Count_txt;
    private Guna2HtmlLabel label9;
    private Guna2TextBox TotQty_txt;
    private PrintDocument printDocument3;
    private PrintDocument print4inch;
    private PrintPreviewDialog printPreviewDialog1;
    private Guna2HtmlLabel label2;
    private Guna2TextBox CustomerNm_txt;
    private PrintDocument A4Print;
    private PrintDocument A5Print;

    private IContainer components = null;

    public DummyBillDetails(string bno, string dat)
    {
        // The controls must exist before any loader writes to text boxes or the grid.
        InitializeComponent();
        DataBase con = new DataBase();
        // Opens DataBase.con, which every later query in this class uses, so it must run before
        // the loaders.
        con.db();
        this.bno = bno;
        this.dat = dat;
        this.pcs = pcs;
        this.amount = amount;
        this.discount = discount;
        // Count_txt, TotalAmount_txt and Discount_txt are set again by getdisp: Count_txt always,
        // and the other two when a DummySalesRound_tbl row matches.
        BillNo_txt.Text = bno;
        Count_txt.Text = pcs;
        TotalAmount_txt.Text = amount;
        Discount_txt.Text = discount;
        gststatus1();
        // shopinfo runs after this, so only the bill data is loaded at this point; printing
        // settings arrive in the next calls.
        getdisp();
        shopinfo();
        Print();
        BankDetails();
        // Runs last, so status is set before the user can press Print_btn.
        gststatus();
    }

    /// <summary>
    /// Only the first row of each query is used; when a query returns nothing, its fields keep
    /// their earlier values.
    /// </summary>
    private void shopinfo()
    {
        string qry1 = "select * from PrintInfo_tbl ";
        SqlCommand cmd = new SqlCommand(qry1, DataBase.con);
        SqlDataReader dr = cmd.ExecuteReader();
        if (dr.Read())
        {
            shopname = dr["shopname"].ToString();
            doorno = dr["doorno"].ToString();
            address = dr["area"].ToString();
            area2 = dr["area2"].ToString();
            gstno = dr["gstno"].ToString();
            pincode = dr["pincode"].ToString();
            shopcontact = dr["contact"].ToString();
            place = dr["city"].ToString();
        }

        string qry4 = "select * from KitchenPrinter_tbl where type  ='Sales' ";
        SqlCommand cmd4 = new SqlCommand(qry4, DataBase.con);
        SqlDataReader dr4 = cmd4.ExecuteReader();
        if (dr4.Read())
        {
            printstatus = dr4["size"].ToString();
            salesprinter = dr4["printer"].ToString();
        }

        // This query depends on printstatus from the query above, so the order of the two queries
        // must stay as it is.
        string qry = "select * from PrintAdjustment_tbl where status = @status ";
        SqlCommand cmd1 = new SqlCommand(qry, DataBase.con);
        cmd1.Parameters.AddWithValue("@status", printstatus);
        SqlDataReader dr1 = cmd1.ExecuteReader();
        if (dr1.Read())
        {
            string a = dr1["shopxaxis"].ToString();
            string areax = dr1["areaxaxis"].ToString();
            string area2x = dr1["area2xaxis"].ToString();
            string cityx = dr1["cityxaxis"].ToString();
            string contactx = dr1["contactxaxis"].ToString();
            string gstx = dr1["gstxaxis"].ToString();
            // A blank or non-numeric column makes Convert.ToInt16 throw a FormatException, and a
            // value outside -32768..32767 throws an OverflowException; there is no try/catch here,
            // so the exception reaches the constructor.
            shopxaxis = Convert.ToInt16(a);
            areaxaxis = Convert.ToInt16(areax);
            area2xaxis = Convert.ToInt16(area2x);
            cityxaxis = Convert.ToInt16(cityx);
            contactxaxis = Convert.ToInt16(contactx);
            gstxaxis = Convert.ToInt16(gstx);
        }


        string qry2 = "select * from Default_tbl where type='CustomerName' ";
        SqlCommand cmd2 = new SqlCommand(qry2, DataBase.con);
        SqlDataReader dr2 = cmd2.ExecuteReader();
        if (dr2.Read())
        {
            customername = dr2["status"].ToString();
        }

        string qry3 = "select * from Default_tbl where type='QRCode'   ";
        SqlCommand cmd3 = new SqlCommand(qry3, DataBase.con);
        SqlDataReader dr3 = cmd3.ExecuteReader();
        if (dr3.Read())
        {
            // Reads the third column by position, not by name, so a change in the column order of
            // Default_tbl changes what ends up in qrstatus.
            qrstatus = dr3[2].ToString();
        }

        string qry5 = "select * from Default_tbl where type='QRCode with Amount'   ";
        SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con);
        SqlDataReader dr5 = cmd5.ExecuteReader();
        if (dr5.Read())
        {
            qramtstatus = dr5[2].ToString();
        }
    }

    private void getdisp()
    {
        // A null bno or dat is sent as DBNull rather than left out, so the command always has both
        // parameters.
        string qry = "select * from DummySalesRound_tbl where serialno=@serialno and dt=@dt";
        SqlCommand cmd = new SqlCommand(qry, DataBase.con);
        cmd.Parameters.AddWithValue("@serialno", (object)bno ?? DBNull.Value);
        cmd.Parameters.AddWithValue("@dt", (object)dat ?? DBNull.Value);
        SqlDataReader rdr = cmd.ExecuteReader();
        if (rdr.Read())
        {
            Discount_txt.Text = rdr["discount"].ToString();
            TotalAmount_txt.Text = rdr["amount"].ToString();
            FinalTaxableAmt_txt.Text = rdr["finalamount"].ToString();
            cuscontact = rdr["contact"].ToString();
            CustomerNm_txt.Text = rdr["cusname"].ToString();
        }


        // The column order here fixes the cell indexes used below: qty is column 4 and amount is
        // column 5.
        SqlCommand cmd2 = new SqlCommand("select serialno,dt, prodname,unitprc,qty,amount,dis as Discount,disperc as DisPerc,prevamount as PrevAmount,employeeid as EmpId from " +
                                       "DummySalesDetails_tbl where serialno=@serialno and dt=@dt order by prodname asc",
            DataBase.con);
        cmd2.Parameters.AddWithValue("@serialno", (object)bno ?? DBNull.Value);
        cmd2.Parameters.AddWithValue("@dt", (object)dat ?? DBNull.Value);
        SqlDataAdapter adapter = new SqlDataAdapter(cmd2);
        DataTable dt = new DataTable();
        adapter.Fill(dt);
        dataGridView1.DataSource = dt;
        // The item count comes from the grid's row count, not from any stored value.
        Count_txt.Text = dataGridView1.RowCount.ToString();
        dataGridView1.Columns["serialno"].HeaderText = "SERIALNO";
        dataGridView1.Columns["prodname"].HeaderText = "PRODNAME";
        dataGridView1.Columns["unitprc"].HeaderText = "PRICE";
        dataGridView1.Columns["qty"].HeaderText = "QTY";
        dataGridView1.Columns["amount"].HeaderText = "AMOUNT";
        decimal sum;
        {
            sum = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                // Convert.ToDecimal throws on a DBNull cell, so a line with a null amount stops
                // the loading. Example: amounts 120.5 and 80 add up to 200.5.
                sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
            }

            string ibval;

            ibval = sum.ToString();
            decimal ibdval;

            ibdval = Convert.ToDecimal(ibval);

            // The string round trip keeps the same value, and "0.00" fixes two decimals, so 200.5
            // is shown as "200.50".
            TotalSales_txt.Text = ibdval.ToString("0.00");
        }
        {
            sum = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
            }

            string ibval;

            ibval = sum.ToString();
            decimal ibdval;

            ibdval = Convert.ToDecimal(ibval);

            // No format is given, so the decimal's own scale stays: quantities 2.000 and 3 show as
            // "5.000".
            TotQty_txt.Text = ibdval.ToString();
        }
    }

    private int i = 0;
    private RectangleF rect = new RectangleF(10, 10, 200, 30);
    /// <summary>
    /// Lays text out right-to-left, which is the usual way to right-align figures when drawing with
    /// DrawString.
    /// </summary>
    private StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
    private int pg = 1, m = 0, snoo = 1, serialno01 = 1;

    private void Print()
    {
        try
        {
            // Only the row with id=1 is read; print, Barname and printername stay "" if it is
            // missing.
            string qry = "select codeprint,name,salesprinter from CodePrint_tbl where id=1";
            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                print = dr[0].ToString();
                Barname = dr[1].ToString();
                printername = dr[2].ToString();
            }
            else
            {
            }
        }
        catch
        {
            // Any exception, including a missing table or column, ends in this general message,
            // and the constructor then carries on.
            MessageBox.Show("Please Follow Proper Method");
        }
    }


    private void BankDetails()
    {
        try
        {
            string qry = "select * from BankDetails_tbl ";
            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                BankName = dr["bankname"].ToString();
                AccHolderName = dr["accholdername"].ToString();
                AccNo = dr["accno"].ToString();
                IFSCCode = dr["ifsccode"].ToString();
                UPI = dr["upilink"].ToString();
                // MerchantName is taken from the same accholdername column as AccHolderName.
                MerchantName = dr["accholdername"].ToString();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }


    private void gststatus()
    {
        try
        {
            string qry2 = "select * from GstDetails_tbl where name='Sales' ";
            SqlCommand cmd2 = new SqlCommand(qry2, DataBase.con);
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                gstmethod1 = dr2["gst"].ToString();
                status = dr2["status"].ToString();
                // When the status is "NonGst", that word replaces the gst value, so gstmethod1
                // tells the GST mode or "NonGst" in a single field.
                if (status == "NonGst")
                {
                    gstmethod1 = status;
                }
                else
                {
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void gststatus1()
    {
        try
        {
            // Only the first row of Termsconditions_tbl supplies the two description lines.
            string qry = "select * from Termsconditions_tbl ";
            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                Description1 = dr["description1"].ToString();
                Description2 = dr["description2"].ToString();
            }


            string qry1 = "select * from Default_tbl where type='TechnologyPartner' ";
            SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                // Both queries share one try block, so if the terms query fails, techpartner stays
                // "".
                techpartner = dr1["status"].ToString();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void Print_btn_Click(object sender, EventArgs e)
    {
        // Sets the system default printer to the sales printer before any Print call, since each
        // PrintDocument here prints to the default printer.
        printer.SetDefaultPrinter(salesprinter);
        if (status == "NonGst")
        {
            // On the NonGst route, every size other than "3Inch", A4 and A5 included, is printed
            // on the 4-inch document.
            if (printstatus == "3Inch")
                printDocument3.Print();
            else
                print4inch.Print();
        }
        else
        {
            printer.SetDefaultPrinter(salesprinter);
            // On the GST route, a printstatus that matches none of the four labels prints nothing.
            if (printstatus == "3Inch")
                printDocument3.Print();
            else if (printstatus == "4Inch")
                print4inch.Print();
            else if (printstatus == "A4")
            {
                A4Print.DefaultPageSettings.Landscape = false;
                // The loop does not break, so the last A4 size the driver lists wins; if none is
                // listed, the paper size stays unchanged.
                for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                {
                    if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                    {
                        A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                    }
                }

                A4Print.Print();
            }
            else if (printstatus == "A5")
            {
                printer.SetDefaultPrinter(salesprinter);
                A5Print.DefaultPageSettings.Landscape = false;
                for (int i = 0; i < A5Print.PrinterSettings.PaperSizes.Count; i++)
                {
                    // As with A4, the last matching A5 entry is kept.
                    if (A5Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A5)
                    {
                        A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[i];
                    }
                }

                // A5 goes to the preview dialog instead of printing at once; the user prints from
                // the preview.
                printPreviewDialog1.Document = A5Print;
                printPreviewDialog1.ShowDialog();
            }
        }
    }
}
