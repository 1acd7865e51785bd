/*
 * Fills a dashboard form from SQL Server through the shared connection DataBase.con: today's six
 * top-selling products, today's totals and counts, income and expense charts for the last week,
 * company and shop details, the licence period, and today's cheque payments. ResetBarcode clears
 * the product-number counter table once per calendar month. ExpiryUpdate compares the local
 * licence row with registration tables read through a second connection, DataBase.con1, and copies
 * any changed dates back. The rest tracks which menu buttons are highlighted at three levels
 * through currentBtn, currentSubBtn and currentSubSubBtn; the two lower levels read currentBtn's
 * icon, so a top-level button must be activated first. Most methods catch exceptions and show the
 * message, but TopSelling, ResetBarcode and shopinfo let them reach the caller.
 */
using FontAwesome.Sharp;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Data;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp;
using PdfSharp.Pdf.Content.Objects;
using System.Net.NetworkInformation;
using System.Management;
using FluentFTP;
using System.Net.Http;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.IO.Compression;



namespace SalesShop
{
    public partial class UserForm : Form
    {
        /// <summary>
        /// Fills the six top-seller buttons, ranked by total quantity sold today. Rows are read in
        /// rank order and a counter picks the button. With fewer than six rows, the remaining
        /// buttons keep whatever text they had before, and a seventh row could never arrive because
        /// of the TOP 6 limit.
        /// </summary>
        private void TopSelling()
        {
            // Rank of the current row, starting at 1, which selects the button to fill.
            int i = 1;
            string prodname = "";
            // Rows are grouped by product name and ordered by summed quantity, so a product sold
            // as 3 and 4 units on two bills ranks with a quantity of 7.
            string topselling = "select distinct top 6 prodname , sum(qty) as Qty" +
                " from SalesDetails_tbl Where dt= @dt" +
                " group by prodname order by Qty Desc";
            SqlCommand cmd0 = new SqlCommand(topselling, DataBase.con);
            // DateTime.Today carries midnight, so only rows whose dt equals today's date at
            // midnight are counted.
            cmd0.Parameters.AddWithValue("@dt", DateTime.Today);
            SqlDataReader rdt = cmd0.ExecuteReader();
            while (rdt.Read())
            {
                // A NULL product name reads back as an empty string through DBNull.ToString, which
                // the checks below show as "Not Available".
                prodname = rdt[0].ToString();
                if (i == 1)
                {
                    if (prodname != "") { Top1_btn.Text = rdt[0].ToString(); }
                    else { Top1_btn.Text = "Not Available"; }
                }
                if (i == 2)
                {
                    if (prodname != "") { Top2_btn.Text = rdt[0].ToString(); }
                    else { Top2_btn.Text = "Not Available"; }
                }
                if (i == 3)
                {
                    if (prodname != "") { Top3_btn.Text = rdt[0].ToString(); } 
                    else { Top3_btn.Text = "Not Available"; }
                }
                if (i == 4)
                {
                    if (prodname != "") { Top4_btn.Text = rdt[0].ToString(); }
                    else { Top4_btn.Text = "Not Available"; }
                }
                if (i == 5)
                {
                    if (prodname != "") { Top5_btn.Text = rdt[0].ToString(); } 
                    else { Top5_btn.Text = "Not Available"; }
                }
                if (i == 6)
                {
                    if (prodname != "") { Top6_btn.Text = rdt[0].ToString(); } 
                    else { Top6_btn.Text = "Not Available"; }
                }
                // Advances to the next button; it is incremented once for each row read.
                i++;
            }
        }   

        /// <summary>
        /// Resets the product-number counter the first time it runs in each calendar month. A row
        /// in BarcodeReset_tbl for the current month and year marks that the reset is already done.
        /// </summary>
        private void ResetBarcode()
        {
            string resetbarcode = "select * from BarcodeReset_tbl where Month (dt)= @month and Year (dt)= @year ";
            SqlCommand cmd = new SqlCommand(resetbarcode, DataBase.con);
            cmd.Parameters.AddWithValue("@month", DateTime.Now.Month);
            cmd.Parameters.AddWithValue("@year", DateTime.Now.Year);
            SqlDataReader dr = cmd.ExecuteReader();
            // A matching row means this month's reset has already happened, so nothing is done.
            if (dr.Read())
            { }
            else
            {
                // All counter rows are deleted, then a single row holding 0 is inserted, so the
                // counter starts again from zero.
                string q1 = "delete from ProdNo_tbl";
                SqlCommand cmd1 = new SqlCommand(q1, DataBase.con);
                cmd1.ExecuteNonQuery();

                string q2 = "insert into ProdNo_tbl values(0)";
                SqlCommand cmd2 = new SqlCommand(q2, DataBase.con);
                cmd2.ExecuteNonQuery();

                // The month's marker is written last, so if either statement above throws, no
                // marker exists and the next call tries the whole reset again.
                string q3 = "insert into BarcodeReset_tbl values(@dt)";
                SqlCommand cmd3 = new SqlCommand(q3, DataBase.con);
                cmd3.Parameters.AddWithValue("@dt", DateTime.Today);
                cmd3.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds the income chart to daily income totals and labels its axes only when there are at
        /// least two points.
        /// </summary>
        private void IncomeGraph()
        {
            try
            {
                Income_chart.Series["Income"].BorderWidth = 3;
                // The window runs from the date seven days ago up to, but not including, tomorrow.
                // That covers eight calendar dates including today. The X value is the day of the
                // month, so on the 3rd the points run from about 26 or so up to 3, in date order.
                SqlCommand cmd = new SqlCommand("SELECT SUM(amount) as amount, Day(dt) as date FROM Income_tbl WHERE dt >= CAST (DATEADD(day,-7, GETDATE()) AS Date) " +
                   "AND dt < CAST (DATEADD(day,1, GETDATE()) AS Date) GROUP BY dt ORDER BY dt ASC", DataBase.con);
                SqlDataAdapter daa = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                daa.Fill(ds, "amount");
                Income_chart.DataSource = ds.Tables["amount"];
                Income_chart.Series["Income"].XValueMember = "date";
                Income_chart.Series["Income"].YValueMembers = "amount";
                Income_chart.DataBind();
                // With zero or one point the axis titles are not set here, so they keep whatever
                // titles they had before.
                if (ds.Tables["amount"].Rows.Count > 1)
                {
                    Income_chart.ChartAreas[0].AxisX.Title = "Date";
                    Income_chart.ChartAreas[0].AxisY.Title = "Amount";
                    Income_chart.ChartAreas[0].AxisX.TitleFont = new Font("Verdana", 11, FontStyle.Bold);
                    Income_chart.ChartAreas[0].AxisY.TitleFont = new Font("Verdana", 11, FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Works like IncomeGraph, but draws daily totals from OutGo_tbl on the expense chart.
        /// </summary>
        private void ExpenseGraph()
        {
            try
            {
                Expense_chart.Series["Expense"].BorderWidth = 3;
                SqlCommand cmd = new SqlCommand("SELECT SUM(amount) as amount, Day(dt) as date FROM OutGo_tbl WHERE dt >= CAST (DATEADD(day,-7, GETDATE()) AS Date) " +
                   "AND dt < CAST (DATEADD(day,1, GETDATE()) AS Date) GROUP BY dt ORDER BY dt ASC", DataBase.con);
                SqlDataAdapter daa = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                daa.Fill(ds, "amount");
                Expense_chart.DataSource = ds.Tables["amount"];
                Expense_chart.Series["Expense"].XValueMember = "date";
                Expense_chart.Series["Expense"].YValueMembers = "amount";
                Expense_chart.DataBind();
                if (ds.Tables["amount"].Rows.Count > 1)
                {
                    Expense_chart.ChartAreas[0].AxisX.Title = "Date";
                    Expense_chart.ChartAreas[0].AxisY.Title = "Amount";
                    Expense_chart.ChartAreas[0].AxisX.TitleFont = new Font("Verdana", 11, FontStyle.Bold);
                    Expense_chart.ChartAreas[0].AxisY.TitleFont = new Font("Verdana", 11, FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the dashboard figures, one query per label. The version, today's totals from four
        /// tables, and five counts are each read and written into a label in turn. An exception at
        /// any step skips all later labels and shows its message.
        /// </summary>
        private void Get()
        {
            try
            {
                string version1 = "select * from SoftwareVersion_tbl";
                SqlCommand cmd0 = new SqlCommand(version1, DataBase.con);
                SqlDataReader dr0 = cmd0.ExecuteReader();
                // Only the first row's version is shown. If the table is empty, the label keeps
                // its earlier text.
                if (dr0.Read())
                {
                    SoftwareVersion_lbl.Text = dr0["version"].ToString();
                }
                string q1 = "select sum(amount) from PurchaseRound_tbl where dt = @dt ";
                SqlCommand cmd1 = new SqlCommand(q1, DataBase.con);
                cmd1.Parameters.AddWithValue("@dt", DateTime.Today);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                // SUM over no matching rows still returns one row holding NULL, so Read succeeds
                // and the text becomes empty. The check below turns that into "0.00".
                if (dr1.Read())
                {
                    PurchaseAmnt_txt.Text = dr1[0].ToString();
                }
                if (PurchaseAmnt_txt.Text == "")
                {
                    PurchaseAmnt_txt.Text = "0.00";
                }

                // Bills whose status is 'Cancel' are left out of today's sales total.
                string q2 = "select sum(amount) from SalesRound_tbl where dt = @dt and status != 'Cancel'";
                SqlCommand cmd2 = new SqlCommand(q2, DataBase.con);
                cmd2.Parameters.AddWithValue("@dt", DateTime.Today);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    SalesAmnt_lbl.Text = dr2[0].ToString();
                }
                if (SalesAmnt_lbl.Text == "")
                {
                    SalesAmnt_lbl.Text = "0.00";
                }

                // This label shows the total from Income_tbl.
                string q3 = "select sum(amount) from Income_tbl where dt = @dt ";
                SqlCommand cmd3 = new SqlCommand(q3, DataBase.con);
                cmd3.Parameters.AddWithValue("@dt", DateTime.Today);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read())
                {
                    OrderAmnt_lbl.Text = dr3[0].ToString();
                }
                if (OrderAmnt_lbl.Text == "")
                {
                    OrderAmnt_lbl.Text = "0.00";
                }

                // This label shows the total from OutGo_tbl.
                string q4 = "select sum(amount) from OutGo_tbl where dt = @dt ";
                SqlCommand cmd4 = new SqlCommand(q4, DataBase.con);
                cmd4.Parameters.AddWithValue("@dt", DateTime.Today);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                if (dr4.Read())
                {
                    VendorAmnt_lbl.Text = dr4[0].ToString();
                }
                if (VendorAmnt_lbl.Text == "")
                {
                    VendorAmnt_lbl.Text = "0.00";
                }

                //Total Sales Count
                string q5 = "select Count(*) from SalesRound_tbl where dt = @dt and status!='Cancel' ";
                SqlCommand cmd5 = new SqlCommand(q5, DataBase.con);
                cmd5.Parameters.AddWithValue("@dt", DateTime.Today);
                SqlDataReader dr5 = cmd5.ExecuteReader();
                if (dr5.Read())
                {
                    TotalSales_lbl.Text = dr5[0].ToString();
                }
                // COUNT always returns a number, so this fallback only applies if the label was
                // already empty and no row came back.
                if (TotalSales_lbl.Text == "")
                {
                    TotalSales_lbl.Text = "0";
                }

                //Total Purchase Customers
                string q6 = "select Count(*) from AgentInfo_tbl  ";
                SqlCommand cmd6 = new SqlCommand(q6, DataBase.con);
                SqlDataReader dr6 = cmd6.ExecuteReader();
                if (dr6.Read())
                {
                    TotalPurCus_lbl.Text = dr6[0].ToString();
                }
                if (TotalPurCus_lbl.Text == "")
                {
                    TotalPurCus_lbl.Text = "0";
                }

                //Total Sales Customers
                string q7 = "select Count(*) from CustomerDetails_tbl  ";
                SqlCommand cmd7 = new SqlCommand(q7, DataBase.con);
                SqlDataReader dr7 = cmd7.ExecuteReader();
                if (dr7.Read())
                {
                    TotalSalesCus_lbl.Text = dr7[0].ToString();
                }
                if (TotalSalesCus_lbl.Text == "")
                {
                    TotalSalesCus_lbl.Text = "0";
                }

                //Total Employees
                string q8 = "select Count(*) from Employee_tbl where status='Active' ";
                SqlCommand cmd8 = new SqlCommand(q8, DataBase.con);
                SqlDataReader dr8 = cmd8.ExecuteReader();
                if (dr8.Read())
                {
                    TotEmployee_lbl.Text = dr8[0].ToString();
                }
                if (TotEmployee_lbl.Text == "")
                {
                    TotEmployee_lbl.Text = "0";
                }

                //Total Products
                string q9 = "select sum(curstock) from StockMng_tbl ";
                SqlCommand cmd9 = new SqlCommand(q9, DataBase.con);
                SqlDataReader dr9 = cmd9.ExecuteReader();
                if (dr9.Read())
                {
                    TotPro_lbl.Text = dr9[0].ToString();
                }
                if (TotPro_lbl.Text == "")
                {
                    TotPro_lbl.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Copies the first CompanyDetails_tbl row into the company text boxes. With no row, the
        /// boxes keep their current text.
        /// </summary>
        private void CompanyDetails()
        {
            try
            {
                string q8 = "select * from CompanyDetails_tbl";
                SqlCommand cmd8 = new SqlCommand(q8, DataBase.con);
                SqlDataReader dr8 = cmd8.ExecuteReader();
                if (dr8.Read())
                {
                    TechPartner_txt.Text = dr8["companyname"].ToString();
                    CompanyAddress_txt.Text = dr8["address"].ToString();
                    companyContact_txt.Text = dr8["contact"].ToString();
                    CompanyMail_txt.Text = dr8["mailid"].ToString();
                    CompanyWebsite_txt.Text = dr8["website"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Shows the licence details from the first Amc_tbl row. The captions depend on the status,
        /// and the remaining days are written to both the days field and a label. Unparsable dates
        /// throw and are reported by the catch below.
        /// </summary>
        private void Trail()
        {
            try
            {
                string serialno = "";
                string startdate = "";
                string enddate = "";
                string online = "select * from Amc_tbl  ";
                SqlCommand cmd = new SqlCommand(online, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    string flag2 = dr["status"].ToString();
                    string mac_id = dr["macid"].ToString();
                    string software = dr["macid"].ToString();
                    serialno = dr["serialno"].ToString();
                    startdate = dr["dt"].ToString();
                    enddate = dr["expirydt"].ToString();
                    // Only the first caption changes with the status: "Trail ID" for status
                    // 'Trail' and "Software ID" for anything else.
                    if (flag2 == "Trail")
                    {
                        label3.Text = "Trail ID";
                        label4.Text = "Start Date";
                        label5.Text = "Expiry Date";
                    }
                    else
                    {
                        label3.Text = "Software ID";
                        label4.Text = "Start Date";
                        label5.Text = "Expiry Date";
                    }
                    DateTime dt = Convert.ToDateTime(enddate);
                    // Adding half a day before formatting with "0" moves fractional days up. For
                    // example, 2.3 days left becomes 2.8 and shows as "3", and -0.2 becomes 0.3
                    // and shows as "0".
                    double days1 = (dt - DateTime.Now).TotalDays + 0.5;
                    days = days1.ToString("0");
                    Int32 intdays = Convert.ToInt32(days);
                    // Uses the singular "day" only for exactly 1. Zero and negative counts use
                    // "days".
                    if (intdays == 1)
                    {
                        Expiry_lbl.Text = days + " day";
                    }
                    else
                    {
                        Expiry_lbl.Text = days + " days";
                    }
                    TrailID_lbl.Text = serialno.ToString();
                    // Both dates are shown as day-month-year, whatever format the stored values
                    // have.
                    StartDate_lbl.Text = Convert.ToDateTime(startdate).ToString("dd-MM-yyyy");
                    EndDate_lbl.Text = Convert.ToDateTime(enddate).ToString("dd-MM-yyyy");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Brings the local licence row in Amc_tbl up to date from the registration tables reached
        /// through DataBase.con1. It does nothing when Windows reports no network. Trial and paid
        /// licences are looked up in different tables, and Amc_tbl is updated only when the fetched
        /// end date differs from the stored one.
        /// </summary>
        private void ExpiryUpdate()
        {
            // GetIsNetworkAvailable only says some network interface is up. It does not confirm
            // that the registration server can be reached, so a failed connection still ends in
            // the catch below.
            bool isConnected = NetworkInterface.GetIsNetworkAvailable();
            if (isConnected)
            {
                try
                {
                    string serialNo = "";
                    string macID = "";
                    string flag = "";
                    string expiryDt = "";
                    string dtfrom = "";
                    string dtto = "";

                    string trail = "SELECT * FROM AMC_tbl ";
                    SqlCommand cmd12 = new SqlCommand(trail, DataBase.con);
                    SqlDataReader rdt5 = cmd12.ExecuteReader();
                    // Only the first Amc_tbl row is synced. Its serial number and machine id
                    // select the remote registration and also match the row for the update.
                    if (rdt5.Read())
                    {
                        serialNo = rdt5["serialno"].ToString();
                        expiryDt = rdt5["expirydt"].ToString();
                        flag = rdt5["status"].ToString();
                        macID = rdt5["macid"].ToString();
                        // A trial licence is looked up first as a live trial. If no live trial is
                        // found, it is looked up as a payment registered against the trial id.
                        if (flag == "Trail")
                        {
                            string fetchtrail = "SELECT * FROM TrailUserRegistration_tbl WHERE trailid = @serialno and macid= @macid and software='TextileShop' and trailstatus = 'Trail'";
                            SqlCommand cmdfetchtrail = new SqlCommand(fetchtrail, DataBase.con1);
                            cmdfetchtrail.Parameters.AddWithValue("@serialno", serialNo);
                            cmdfetchtrail.Parameters.AddWithValue("@macid", macID);
                            SqlDataReader drtrail = cmdfetchtrail.ExecuteReader();
                            if (drtrail.Read())
                            {
                                dtfrom = drtrail["tarilstartdate"].ToString();
                                dtto = drtrail["trailenddate"].ToString();

                                // Stored and fetched end dates are compared as strings, so the
                                // update runs whenever their text differs, even if both name the
                                // same day.
                                if (expiryDt == dtto)
                                {
                                   
                                }
                                else
                                {
                                    // Copies the trial's start and end dates and keeps the status
                                    // as 'Trail'. Time parts are removed with .Date.
                                    string update10 = "update Amc_tbl set dt= @dtfrom,expirydt= @dtto,status='Trail'" +
                                        " WHERE serialno = @serialno and macid= @macid  ";
                                    SqlCommand cmdupdate10 = new SqlCommand(update10, DataBase.con);
                                    cmdupdate10.Parameters.AddWithValue("@dtfrom", Convert.ToDateTime(dtfrom).Date);
                                    cmdupdate10.Parameters.AddWithValue("@dtto", Convert.ToDateTime(dtto).Date);
                                    cmdupdate10.Parameters.AddWithValue("@serialno", serialNo);
                                    cmdupdate10.Parameters.AddWithValue("@macid", macID);
                                    cmdupdate10.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // No active trial row was found, so this checks whether the trial
                                // id has been converted into a paid registration.
                                string fetcpayment = "SELECT * FROM PaymentUserRegistration_tbl WHERE trailid = @serialno and macid= @macid and software='TextileShop'  ";
                                SqlCommand cmdfetchpayment = new SqlCommand(fetcpayment, DataBase.con1);
                                cmdfetchpayment.Parameters.AddWithValue("@serialno", serialNo);
                                cmdfetchpayment.Parameters.AddWithValue("@macid", macID);
                                SqlDataReader drpayment = cmdfetchpayment.ExecuteReader();
                                if (drpayment.Read())
                                {
                                    dtfrom = drpayment["startdate"].ToString();
                                    dtto = drpayment["enddate"].ToString();
                                    string updatetrailno = drpayment["cusid"].ToString();
                                    if (expiryDt == dtto)
                                    {
                                    }
                                    else
                                    {
                                        // Converts the local row to a paid licence: the serial
                                        // number is replaced with the customer id and the status
                                        // becomes 'Payment'. The WHERE clause still uses the old
                                        // serial number, which is the value the row holds before
                                        // this update.
                                        string update11 = "update Amc_tbl set serialno = @newserialno, dt= @dtfrom,expirydt= @dtto,status='Payment'" +
                                            " WHERE serialno = @serialno and macid= @macid  ";
                                        SqlCommand cmdupdate11 = new SqlCommand(update11, DataBase.con);
                                        cmdupdate11.Parameters.AddWithValue("@newserialno", updatetrailno);
                                        cmdupdate11.Parameters.AddWithValue("@dtfrom", Convert.ToDateTime(dtfrom).Date);
                                        cmdupdate11.Parameters.AddWithValue("@dtto", Convert.ToDateTime(dtto).Date);
                                        cmdupdate11.Parameters.AddWithValue("@serialno", serialNo);
                                        cmdupdate11.Parameters.AddWithValue("@macid", macID);
                                        cmdupdate11.ExecuteNonQuery() ;
                                    }

                                }
                            }
                        }
                        else
                        {
                            // For a non-trial licence, the stored serial number is matched against
                            // cusid, the same id the conversion above writes into Amc_tbl.
                            string fetcpayment = "SELECT * FROM PaymentUserRegistration_tbl WHERE cusid = @serialno and macid= @macid and software='TextileShop' ";
                            SqlCommand cmdfetchpayment = new SqlCommand(fetcpayment, DataBase.con1);
                            cmdfetchpayment.Parameters.AddWithValue("@serialno", serialNo);
                            cmdfetchpayment.Parameters.AddWithValue("@macid", macID);
                            SqlDataReader drpayment = cmdfetchpayment.ExecuteReader();
                            if (drpayment.Read())
                            {
                                dtfrom = drpayment["startdate"].ToString();
                                dtto = drpayment["enddate"].ToString();
                            }
                            // The comparison runs whether or not a payment row was read. Without a
                            // row, dtto is still its initial value.
                            if (expiryDt == dtto)
                            {
                                
                            }
                            else
                            {
                                string update12 = "update Amc_tbl set dt= @dtfrom, expirydt= @dtto" +
                                    " WHERE serialno = @serialno and macid= @macid  ";
                                SqlCommand cmdupdate12 = new SqlCommand(update12, DataBase.con);
                                cmdupdate12.Parameters.AddWithValue("@dtfrom", Convert.ToDateTime(dtfrom).Date);
                                cmdupdate12.Parameters.AddWithValue("@dtto", Convert.ToDateTime(dtto).Date);
                                cmdupdate12.Parameters.AddWithValue("@serialno", serialNo);
                                cmdupdate12.Parameters.AddWithValue("@macid", macID);
                                cmdupdate12.ExecuteNonQuery() ;
                            }
                        }
                    }
                }
                catch (Exception re)
                {
                    MessageBox.Show(re.Message);
                }
            }
        }

        /// <summary>
        /// Shows today's cheque payments in the grid. An existence query runs first, and the grid
        /// is bound only if it returns a row. Otherwise the grid keeps its earlier data source.
        /// </summary>
        private void ChequeDetails()
        {
            try
            {
                string q1 = "select * from PurchasePayment_tbl where chequedt= @dt and details='CHEQUE'";
                SqlCommand cmd = new SqlCommand(q1, DataBase.con);
                cmd.Parameters.AddWithValue("@dt", DateTime.Today);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // SQL Server convert style 105 formats the cheque date as dd-mm-yyyy. The
                    // columns are renamed for display.
                    string select = "select agentname as Supplier,amount as Amount,reference as Reference,convert(varchar,chequedt,105) as ChequeDt from PurchasePayment_tbl where chequedt= @dt and details='CHEQUE'";
                    SqlDataAdapter dt = new SqlDataAdapter(select, DataBase.con);
                    dt.SelectCommand.Parameters.AddWithValue("@dt", DateTime.Today);
                    DataTable dt1 = new DataTable();
                    dt.Fill(dt1);
                    dataGridView1.DataSource = dt1;
                }
                else
                {

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the print header from the first PrintInfo_tbl row into the form's fields and
        /// mirrors most values into text boxes. The pincode goes only into its field. With no row,
        /// fields and boxes are left unchanged.
        /// </summary>
        private void shopinfo()
        {
            string select = "select * from PrintInfo_tbl ";
            SqlCommand cmd = new SqlCommand(select, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                shopname = dr["shopname"].ToString();
                ShopName_txt.Text = dr["shopname"].ToString();
                doorno = dr["doorno"].ToString();
                DlNo_txt.Text = dr["doorno"].ToString();
                address = dr["area"].ToString();
                Addres_txt.Text = dr["area"].ToString();
                area2 = dr["area2"].ToString();
                Area2_txt.Text = dr["area2"].ToString();
                gstno = dr["gstno"].ToString();
                GST_txt.Text = dr["gstno"].ToString();
                pincode = dr["pincode"].ToString();
                shopcontact = dr["contact"].ToString();
                Contact_txt.Text = dr["contact"].ToString();
                place = dr["city"].ToString();
                Place_txt.Text = dr["city"].ToString();
            }
        }
        /// <summary>
        /// Highlights a top-level menu button. The previous one is reset, the charts and dashboard
        /// figures are reloaded, and the header icon is copied from the new button. A null sender
        /// changes nothing.
        /// </summary>
        private void ActivateButton(object senderBtn, Color color)
        {
            if (senderBtn != null)
            {
                DisableButton();
                IncomeGraph();
                ExpenseGraph();
                Get();
                // The cast assumes the sender is an IconButton. Any other control throws
                // InvalidCastException here.
                currentBtn = (IconButton)senderBtn;
                currentBtn.BackColor = Color.FromArgb(0, 120, 175);
                iconCurrentChildForm.IconChar = currentBtn.IconChar;
            }
        }
        /// <summary>
        /// Restores the current top-level button's colour, hides the four pop-up panels and resets
        /// the header icon to Home. It does nothing before any button has been activated.
        /// </summary>
        private void DisableButton()
        {
            if (currentBtn != null)
            {
                Setting_pnl.Visible = false;
                Notifications_pnl.Visible = false;
                InfoPanel_pnl.Visible = false;
                Help_pnl.Visible = false;
                currentBtn.BackColor = Color.FromArgb(0, 151, 220);
                iconCurrentChildForm.IconChar = IconChar.Home;
            }
        }
        /// <summary>
        /// Highlights a second-level button by centring its text and putting the icon after it.
        /// DisableSubButton resets the previous one first.
        /// </summary>
        private void ActivateSubButton(object senderBtn, Color color)
        {
            if (senderBtn != null)
            {
                DisableSubButton();
                currentSubBtn = (IconButton)senderBtn;
                currentSubBtn.TextAlign = ContentAlignment.MiddleCenter;
                currentSubBtn.TextImageRelation = TextImageRelation.TextBeforeImage;
                currentSubBtn.ImageAlign = ContentAlignment.MiddleRight;
                // Reads currentBtn, so a top-level button must already be active or this throws
                // NullReferenceException.
                iconCurrentChildForm.IconChar = currentBtn.IconChar;
            }
        }
        /// <summary>
        /// Returns the current second-level button to white, left-aligned text with the icon first.
        /// It also hides the four panels and resets the header icon to Home.
        /// </summary>
        private void DisableSubButton()
        {
            if (currentSubBtn != null)
            {
                Setting_pnl.Visible = false;
                Notifications_pnl.Visible = false;
                InfoPanel_pnl.Visible = false;
                Help_pnl.Visible = false;
                currentSubBtn.ForeColor = Color.White;
                currentSubBtn.IconColor = Color.White;
                currentSubBtn.TextAlign = ContentAlignment.MiddleLeft;
                currentSubBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
                currentSubBtn.ImageAlign = ContentAlignment.MiddleLeft;
                iconCurrentChildForm.IconChar = IconChar.Home;
            }
        }
        /// <summary>
        /// Marks a third-level button as open by showing an AngleDown icon and centring its text. A
        /// null sender only closes the current one.
        /// </summary>
        private void ActivateSubSubButton(object senderBtn, Color color)
        {
            if (senderBtn != null)
            {
                DisableSubSubButton();
                currentSubSubBtn = (IconButton)senderBtn;
                currentSubSubBtn.TextAlign = ContentAlignment.MiddleCenter;
                currentSubSubBtn.IconChar = IconChar.AngleDown;
                currentSubSubBtn.TextImageRelation = TextImageRelation.TextBeforeImage;
                currentSubSubBtn.ImageAlign = ContentAlignment.MiddleRight;
                iconCurrentChildForm.IconChar = currentBtn.IconChar;
            }
            else
            {
                DisableSubSubButton();
            }
        }
        /// <summary>
        /// Resets the third-level button to its SlidersH icon and left layout. It calls
        /// DisableSubButton first, so the second-level button and panels are reset too.
        /// </summary>
        private void DisableSubSubButton()
        {
            if (currentSubSubBtn != null)
            {
                DisableSubButton();
                currentSubSubBtn.TextAlign = ContentAlignment.MiddleLeft;
                currentSubSubBtn.IconChar = IconChar.SlidersH;
                currentSubSubBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
                currentSubSubBtn.ImageAlign = ContentAlignment.MiddleLeft;
                // Written after DisableSubButton set the header to Home, so the header ends up
                // showing the top-level button's icon.
                iconCurrentChildForm.IconChar = currentBtn.IconChar;
            }
        }
        /// <summary>
        /// Same reset as DisableSubSubButton, but it leaves the second-level button and the four
        /// panels untouched.
        /// </summary>
        private void DisableSubSubButtonSpare()
        {
            if (currentSubSubBtn != null)
            {
                currentSubSubBtn.TextAlign = ContentAlignment.MiddleLeft;
                currentSubSubBtn.IconChar = IconChar.SlidersH;
                currentSubSubBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
                currentSubSubBtn.ImageAlign = ContentAlignment.MiddleLeft;
                iconCurrentChildForm.IconChar = currentBtn.IconChar;
            }
        }

        /// <summary>
        /// Hides all eleven submenu panels. Each check only skips panels that are already hidden.
        /// </summary>
        private void hidesubmenu()
        {
            if (FileMenu.Visible) FileMenu.Visible = false;
            if (PurchaseMenu.Visible) PurchaseMenu.Visible = false;
            if (SalesMenu.Visible) SalesMenu.Visible = false;
            if (VendorMenu.Visible) VendorMenu.Visible = false;
            if (StockMenu.Visible) StockMenu.Visible = false;
            if (WastageMenu.Visible) WastageMenu.Visible = false;
            if (AddStockMenu.Visible) AddStockMenu.Visible = false;
            if (SettingMenu.Visible) SettingMenu.Visible = false;
            if (ReportMenu.Visible) ReportMenu.Visible = false;
            if (DaysheetMenu.Visible) DaysheetMenu.Visible = false;
            if (GraphMenu.Visible) GraphMenu.Visible = false;
        }
        /// <summary>
        /// Toggles a submenu panel. A hidden panel is shown after the other menus are closed, and
        /// clicking an open panel hides only that panel.
        /// </summary>
        private void showsubmenu(Panel submenu)
        {
            // hidesubmenu also hides this panel, so it must run before Visible is set to true, or
            // the panel would stay hidden.
            if (submenu.Visible == false)
            {
                hidesubsubmenu();
                hidesubmenu();
                submenu.Visible = true;
            }
            else
                submenu.Visible = false;
        }
    }
}
