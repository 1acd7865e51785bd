/*
 * Fills the admin dashboard from SQL Server with today's sales, purchase, income and outgo totals,
 * record counts, top-selling products, two eight-day line charts, shop and company details, and
 * licence information from Amc_tbl. Most methods run a query on DataBase.con, read the first row
 * or all rows, and copy column values into controls or form fields such as pcname, days and the
 * shop fields. When a network is reported available, ExpiryUpdate and the version check in Get
 * also read DataBase.con1, and ExpiryUpdate writes that data back into the local Amc_tbl row
 * before notification reads it. ActivateButton ties navigation to data: every activation resets
 * the previous button, reruns both graphs and Get, then highlights the new button.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Windows.Forms;
using FontAwesome.Sharp;

namespace SalesShop
{
    public partial class AdminFrm : Form
    {
        /// <summary>
        /// Labels up to six top buttons with today's best-selling product names, ranked by quantity
        /// summed from SalesDetails_tbl. Row n of the result goes to TopN_btn through the
        /// increament counter, so the third row read sets Top3_btn. With fewer than six rows, the
        /// remaining buttons keep whatever text they already had.
        /// </summary>
        private void TopSelling()
        {
            // Starts at 1 so the first row read maps to Top1_btn, and rises by one after every row
            // whichever branch ran.
            int increament = 1;
            string prodname = "";
            // Only rows dated today, formatted yyyy-MM-dd, count. Ordering by the summed Qty
            // descending with top 6 keeps the six highest sellers, largest first.
            SqlCommand cmd = new SqlCommand("select distinct top 6 prodname , sum(qty) as Qty from SalesDetails_tbl Where dt= '" + Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd") + "' group by prodname order by Qty Desc", DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
               prodname = dr[0].ToString();
                if (increament == 1)
                {
                    // An empty name falls back to the placeholder text; a NULL prodname also gives
                    // an empty string through ToString.
                    if (prodname != "")
                    {
                        Top1_btn.Text = dr[0].ToString();
                    }
                    else
                    {
                        Top1_btn.Text = "Not Available";
                    }

                }
                if (increament == 2)
                {
                    if (prodname != "")
                    {
                        Top2_btn.Text = dr[0].ToString();
                    }
                    else
                    {
                        Top2_btn.Text = "Not Available";
                    }

                }
                if (increament == 3)
                {
                    if (prodname != "")
                    {
                        Top3_btn.Text = dr[0].ToString();
                    }
                    else
                    {
                        Top3_btn.Text = "Not Available";
                    }

                }
                if (increament == 4)
                {
                    if (prodname != "")
                    {
                        Top4_btn.Text = dr[0].ToString();
                    }
                    else
                    {
                        Top4_btn.Text = "Not Available";
                    }
                }
                if (increament == 5)
                {
                    if (prodname != "")
                    {
                        Top5_btn.Text = dr[0].ToString();
                    }
                    else
                    {
                        Top5_btn.Text = "Not Available";
                    }

                }
                if (increament == 6)
                {
                    if (prodname != "")
                    {
                        Top6_btn.Text = dr[0].ToString();
                    }
                    else
                    {
                        Top6_btn.Text = "Not Available";
                    }
                }
                increament = increament + 1;
            }
        }
        /// <summary>
        /// Plots daily Income_tbl totals from seven days before today through today, which spans
        /// eight calendar days. Rows are grouped by dt and ordered ascending, but the X value is
        /// only Day(dt), the day of the month, so a range crossing a month end plots values like 30
        /// then 1 in date order. A failure at any step, including a missing "Income" series, stops
        /// the method there and is shown in a message box.
        /// </summary>
        private void IncomeGraph()
        {
            try
            {
                Income_chart.Series["Income"].BorderWidth = 3;
                // The lower bound is today minus seven days, cast to a date. The upper bound is
                // tomorrow's date and is exclusive, so every time of day today is included.
                // GETDATE is evaluated on the SQL Server, not on this machine.
                SqlCommand cmd = new SqlCommand("SELECT SUM(amount) as amount, Day(dt) as date FROM Income_tbl WHERE dt >= CAST (DATEADD(day,-7, GETDATE()) AS Date) AND dt < CAST (DATEADD(day,1, GETDATE()) AS Date) GROUP BY dt ORDER BY dt ASC", DataBase.con);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // The filled table is named "amount" and is looked up by that name for the binding
                // and the row count below.
                adapter.Fill(ds, "amount");
                Income_chart.DataSource = ds.Tables["amount"];
                // The column aliases in the query, date and amount, must match these member names
                // or DataBind fails.
                Income_chart.Series["Income"].XValueMember = "date";
                Income_chart.Series["Income"].YValueMembers = "amount";
                Income_chart.DataBind();
                // Axis titles and fonts are set only when at least two days returned data. With
                // zero or one row the axes keep whatever titles they had before.
                if (ds.Tables["amount"].Rows.Count > 1)
                {
                    Income_chart.ChartAreas[0].AxisX.Title = "Date";
                    Income_chart.ChartAreas[0].AxisY.Title = "Amount";
                    Income_chart.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Verdana", 11, System.Drawing.FontStyle.Bold);
                    Income_chart.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Verdana", 11, System.Drawing.FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Looks up this machine's name in PcSetting_tbl and stores the matching pcname in the form
        /// field. When no row matches, pcname keeps its previous value. The name is passed as a
        /// parameter rather than joined into the SQL text.
        /// </summary>
        private void system()
        {
            string machine = Environment.MachineName;
            string system = "select * from PcSetting_tbl where machine=@machine";
            SqlCommand cmd6 = new SqlCommand(system, DataBase.con);
            cmd6.Parameters.AddWithValue("@machine", machine);
            SqlDataReader dr6 = cmd6.ExecuteReader();
            if (dr6.Read())
            {
                pcname = dr6["pcname"].ToString();
            }
        }
        private void ResetBarcode()
        {
        }
        /// <summary>
        /// Works like IncomeGraph but reads OutGo_tbl into the "Expense" series of Expense_chart.
        /// It uses the same eight-day range, day-of-month X values, two-row threshold for axis
        /// titles and message box on failure.
        /// </summary>
        private void ExpenseGraph()
        {
            try
            {
                Expense_chart.Series["Expense"].BorderWidth = 3;
                SqlCommand cmd = new SqlCommand("SELECT SUM(amount) as amount, Day(dt) as date FROM OutGo_tbl WHERE dt >= CAST (DATEADD(day,-7, GETDATE()) AS Date) AND dt < CAST (DATEADD(day,1, GETDATE()) AS Date) GROUP BY dt ORDER BY dt ASC", DataBase.con);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds, "amount");
                Expense_chart.DataSource = ds.Tables["amount"];
                Expense_chart.Series["Expense"].XValueMember = "date";
                Expense_chart.Series["Expense"].YValueMembers = "amount";
                Expense_chart.DataBind();
                if (ds.Tables["amount"].Rows.Count > 1)
                {
                    Expense_chart.ChartAreas[0].AxisX.Title = "Date";
                    Expense_chart.ChartAreas[0].AxisY.Title = "Amount";
                    Expense_chart.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Verdana", 11, System.Drawing.FontStyle.Bold);
                    Expense_chart.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Verdana", 11, System.Drawing.FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                 MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Refreshes the dashboard tiles: the installed version, visibility of licence controls, an
        /// update prompt, today's money totals and several counts. The steps run in a fixed order
        /// inside one try block whose catch does nothing, so the first failing query silently ends
        /// the method and every later tile keeps its earlier text. Money sums fall back to "0.00"
        /// and counts to "0" when the control is left empty.
        /// </summary>
        private void Get()
        {
            try
            {
              string version = "select * from SoftwareVersion_tbl";
                SqlCommand cmd4 = new SqlCommand(version, DataBase.con);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                // Only the first row of SoftwareVersion_tbl is used, with no filter, so with
                // several rows the shown version depends on the order SQL Server returns them.
                if (dr4.Read())
                {
                    SoftwareVersion_lbl.Text = dr4["version"].ToString();
                }
                // Amcstatus is a form field set outside this method. Only the exact value
                // "Lifetime" hides the upgrade button, label6 and the expiry label, and nothing
                // here makes them visible again for other values.
                if (Amcstatus == "Lifetime")
                {
                    Upgrade_btn.Visible = false;
                    label6.Visible = false;
                    Expiry_lbl.Visible = false;
                }
                else
                {
                }
                // GetIsNetworkAvailable only reports that some network interface is up; it does
                // not show that DataBase.con1 can be reached. A failing con1 query drops into the
                // silent catch and skips every tile below.
                bool isOnline = NetworkInterface.GetIsNetworkAvailable();

                if (isOnline)
                {
                    // Both version lookups use the same fixed software filter, one on
                    // DataBase.con1 and one on DataBase.con. Their version columns are then
                    // compared as plain strings.
                    string Software = "select * from SoftwareVersion_tbl where software = 'TextileShop' ";
                    SqlCommand serverCmd = new SqlCommand(Software, DataBase.con1);
                    SqlDataReader serverDr = serverCmd.ExecuteReader();
                    if (serverDr.Read())
                    {
                        string serverversion = serverDr["version"].ToString();
                        string serverversionname = serverDr["versionname"].ToString();

                        string softwareversion = "select * from SoftwareVersion_tbl where software = 'TextileShop' ";
                        SqlCommand cmd6 = new SqlCommand(softwareversion, DataBase.con);
                        SqlDataReader dr6 = cmd6.ExecuteReader();
                        if (dr6.Read())
                        {
                            string myversion = dr6["version"].ToString();
                            string myversionname = dr6["versionname"].ToString();
                            // Any difference counts, so a local version that differs in either
                            // direction still shows the update button, label2, the picture and the
                            // tray balloon. The versionname values are read but not compared.
                            if (myversion != serverversion)
                            {
                                Update_btn.Visible = true;
                                label2.Visible = true;
                                updatepic.Visible = true;
                                notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
                                notifyIcon1.BalloonTipText = "New software version available. Update now for the latest features!";
                                notifyIcon1.Visible = true;
                                // ShowBalloonTip takes its timeout in milliseconds, here 30000.
                                notifyIcon1.ShowBalloonTip(30000);
                            }
                        }
                    }
                }
                // Today's date is written into the SQL text as yyyy/MM/dd. SUM over no matching
                // rows returns NULL, which ToString turns into an empty string, hence the "0.00"
                // fallback below.
                string PurchasamntQuery = "select sum(amount) from PurchaseRound_tbl where dt = '" + System.Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd") + "' ";
                SqlCommand samnt = new SqlCommand(PurchasamntQuery, DataBase.con);
                SqlDataReader d = samnt.ExecuteReader();
                if (d.Read())
                {
                    PurchaseAmnt_txt.Text = d[0].ToString();
                }
                // An aggregate query always returns one row, so the read succeeds even with no
                // purchases, and the check on the text box catches the empty string from a NULL
                // sum.
                if (PurchaseAmnt_txt.Text == "")
                {
                    PurchaseAmnt_txt.Text = "0.00";
                }
                
                // Cancelled sales, with status 'Cancel', are left out of today's sales total, and
                // the same filter applies to the sales count further down.
                string SalessamntQuery = "select sum(amount) from SalesRound_tbl where dt = '" + System.Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd") + "' and status != 'Cancel'";
                SqlCommand cmd5 = new SqlCommand(SalessamntQuery, DataBase.con);
                SqlDataReader dr5 = cmd5.ExecuteReader();
                if (dr5.Read())
                {
                    SalesAmnt_lbl.Text = dr5[0].ToString();
                }
                if (SalesAmnt_lbl.Text == "")
                {
                    SalesAmnt_lbl.Text = "0.00";
                }
                // OrderAmnt_lbl shows today's Income_tbl total, and VendorAmnt_lbl below shows
                // today's OutGo_tbl total; these are the same tables the two charts plot.
                string OrderSamnt = "select sum(amount) from Income_tbl where dt = '" + System.Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd") + "' ";
                SqlCommand order = new SqlCommand(OrderSamnt, DataBase.con);
                SqlDataReader dr = order.ExecuteReader();
                if (dr.Read())
                {
                    OrderAmnt_lbl.Text = dr[0].ToString();
                }
                if (OrderAmnt_lbl.Text == "")
                {
                    OrderAmnt_lbl.Text = "0.00";
                }
                string VendorSamnt ="select sum(amount) from OutGo_tbl where dt = '" + System.Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd") + "' ";
                SqlCommand vendor = new SqlCommand(VendorSamnt, DataBase.con);
                SqlDataReader dr_1 = vendor.ExecuteReader();
                if (dr_1.Read())
                {
                    VendorAmnt_lbl.Text = dr_1[0].ToString();
                }
                if (VendorAmnt_lbl.Text == "")
                {
                    VendorAmnt_lbl.Text = "0.00";
                }
                // COUNT returns 0 rather than NULL when nothing matches, so a day without sales
                // shows 0 directly.
                string totalsales = "select Count(*) from SalesRound_tbl where dt = '" + System.Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd") + "' and status!='Cancel' ";
                SqlCommand cmd7 = new SqlCommand(totalsales, DataBase.con);
                SqlDataReader dr7 = cmd7.ExecuteReader();
                if (dr7.Read())
                {
                    TotalSales_lbl.Text = dr7[0].ToString();
                }
                if (TotalSales_lbl.Text == "")
                {
                    TotalSales_lbl.Text = "0";
                }

                // Counts every AgentInfo_tbl row with no date filter, so this figure covers all
                // time, unlike the totals above. The same holds for the customer and
                // active-employee counts below.
                string totalPurchaseCustomer = "select Count(*) from AgentInfo_tbl  ";
                SqlCommand cmd8 = new SqlCommand(totalPurchaseCustomer, DataBase.con);
                SqlDataReader dr8 = cmd8.ExecuteReader();
                if (dr8.Read())
                {
                    TotalPurCus_lbl.Text = dr8[0].ToString();
                }
                if (TotalPurCus_lbl.Text == "")
                {
                    TotalPurCus_lbl.Text = "0";
                }
                string totalSalesCustomer = "select Count(*) from CustomerDetails_tbl  ";
                SqlCommand cmd9 = new SqlCommand(totalSalesCustomer, DataBase.con);
                SqlDataReader dr9 = cmd9.ExecuteReader();
                if (dr9.Read())
                {
                    TotalSalesCus_lbl.Text = dr9[0].ToString();
                }
                if (TotalSalesCus_lbl.Text == "")
                {
                    TotalSalesCus_lbl.Text = "0";
                }

                string totalempquery = "select Count(*) from Employee_tbl where status='Active' ";
                SqlCommand cmd10 = new SqlCommand(totalempquery, DataBase.con);
                SqlDataReader dr10 = cmd10.ExecuteReader();
                if (dr10.Read())
                {
                    TotEmployee_lbl.Text = dr10[0].ToString();
                }
                if (TotEmployee_lbl.Text == "")
                {
                    TotEmployee_lbl.Text = "0";
                }

                // Sums the curstock column over all StockMng_tbl rows, so the tile shows total
                // units in stock, not how many products exist. A NULL sum from an empty table
                // becomes "0".
                string productcount = "select sum(curstock) from StockMng_tbl ";
                SqlCommand cmd = new SqlCommand(productcount, DataBase.con);
                SqlDataReader dr2 = cmd.ExecuteReader();
                if (dr2.Read())
                {
                    TotPro_lbl.Text = dr2[0].ToString();
                }
                if (TotPro_lbl.Text == "")
                {
                    TotPro_lbl.Text = "0";
                }
             

            }
            catch(Exception )
            {
            }
        }

        /// <summary>
        /// Copies the first CompanyDetails_tbl row into five text boxes: name, address, contact,
        /// mail and website. With no row the boxes keep their text, and any error is shown in a
        /// message box.
        /// </summary>
        private void CompanyDetails()
        {
            try
            {
                string cmpquery = "select * from CompanyDetails_tbl";
                SqlCommand cmd2 = new SqlCommand(cmpquery, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    TechPartner_txt.Text = dr2["companyname"].ToString();
                    CompanyAddress_txt.Text = dr2["address"].ToString();
                    companyContact_txt.Text = dr2["contact"].ToString();
                    CompanyMail_txt.Text = dr2["mailid"].ToString();
                    CompanyWebsite_txt.Text = dr2["website"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Shows licence details from the first Amc_tbl row: the id, start and expiry dates, and
        /// days left. A status of exactly "Trail" labels the id "Trail ID", and any other status
        /// labels it "Software ID". The day count text is also stored in the days field, which
        /// notification overwrites in the same way.
        /// </summary>
        private void Trail()
        {
            try
            {
                string serialno = "";
                string startdate1 = "";
                string enddate = "";
                string query = "select * from Amc_tbl  ";
                SqlCommand cmd2 = new SqlCommand(query, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    string status = dr2["status"].ToString();
                    string macid = dr2["macid"].ToString();
                    string userid = dr2["macid"].ToString();
                    serialno = dr2["serialno"].ToString();
                    startdate1 = dr2["dt"].ToString();
                    enddate = dr2["expirydt"].ToString();

                    if (status == "Trail")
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
                    // Dates are parsed by Convert.ToDateTime using the current culture, so stored
                    // text the culture cannot read throws and ends up in the message box.
                    DateTime Enddate = System.Convert.ToDateTime(enddate);
                    // Adding 0.5 before formatting with "0" rounds fractional days up. With 2.3
                    // days left this gives 2.8, shown as "3 days"; with 0.2 left it gives 0.7,
                    // shown as "1 day". After expiry the value turns negative: -1.4 gives -0.9,
                    // shown as "-1 days".
                    double days1 = (Enddate - System.DateTime.Now).TotalDays + 0.5;
                    days = days1.ToString("0");
                    int days2 = System.Convert.ToInt32(days);
                    // Uses the singular "day" only for exactly 1; zero and negative counts take
                    // "days".
                    if (days2 == 1)
                    {
                        Expiry_lbl.Text = days + " day";
                    }
                    else
                    {
                        Expiry_lbl.Text = days + " days";
                    }
                    TrailID_lbl.Text = serialno.ToString();
                    StartDate_lbl.Text = System.Convert.ToDateTime(startdate1).ToString("dd-MM-yyyy");

                    EndDate_lbl.Text = System.Convert.ToDateTime(enddate).ToString("dd-MM-yyyy");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Syncs the local Amc_tbl licence row with registration records read through
        /// DataBase.con1, and does nothing when no network is reported. The first row's status
        /// picks the path. "Trail" looks in TrailUserRegistration_tbl, then in
        /// PaymentUserRegistration_tbl by trail id; any other status looks in
        /// PaymentUserRegistration_tbl by cusid. A server status of "Stop" rewrites dates, status
        /// and type. Other statuses update type, and rewrite the dates only when the end date text
        /// differs. Every exception is swallowed, so statements already run stay applied and later
        /// ones are skipped.
        /// </summary>
        private void ExpiryUpdate()
        {
            bool isOnline = NetworkInterface.GetIsNetworkAvailable();


            if (isOnline)
            {
                try
                {
                    string serialno = "";
                    string macid = "";
                    string trailstatus = "";
                    string trailenddate = "";
                    string startdate1 = "";
                    string enddate1 = "";
                    string status = "";
                    string query = "SELECT * FROM AMC_tbl ";

                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    // Only the first row is read; with no Amc_tbl row nothing is queried or
                    // written.
                    if (dr.Read())
                    {
                        serialno = dr["serialno"].ToString();
                        trailenddate = dr["expirydt"].ToString();
                        trailstatus = dr["status"].ToString();
                        macid = dr["macid"].ToString();
                        // The comparison is exact and case-sensitive, so only "Trail" takes the
                        // trail path.
                        if (trailstatus == "Trail")
                        {

                            // Matches the local serial as trailid together with the macid and the
                            // fixed software name, and requires trailstatus 'Trail'.
                            string query2 = "SELECT * FROM TrailUserRegistration_tbl WHERE trailid =@serialno and macid=@macid and software='TextileShop' and trailstatus = 'Trail'";
                            SqlCommand cmd2 = new SqlCommand(query2, DataBase.con1);
                            cmd2.Parameters.AddWithValue("@serialno", serialno);
                            cmd2.Parameters.AddWithValue("@macid", macid);
                            SqlDataReader dr2 = cmd2.ExecuteReader();
                            if (dr2.Read())
                            {
                                status = dr2["status"].ToString();
                                startdate1 = dr2["tarilstartdate"].ToString();
                                // The server end date is normalised to yyyy/MM/dd text so it can
                                // be compared with the local expirydt text further down.
                                enddate1 = System.Convert.ToDateTime(dr2["trailenddate"].ToString()).ToString("yyyy/MM/dd");

                                // A "Stop" status from the server is copied into type, which
                                // notification reads to decide whether to open the expiry screen.
                                if (status == "Stop")
                                {
                                    string query5 = "update Amc_tbl set dt= @dt,expirydt=@expirydt,status='Trail',type = @type WHERE serialno =@serialno and macid=@macid  ";
                                    SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                                    cmd5.Parameters.AddWithValue("@dt", System.Convert.ToDateTime(startdate1).ToString("yyyy-MM-dd"));
                                    cmd5.Parameters.AddWithValue("@expirydt", System.Convert.ToDateTime(enddate1).ToString("yyyy-MM-dd"));
                                    cmd5.Parameters.AddWithValue("@type", status);
                                    cmd5.Parameters.AddWithValue("@serialno", serialno);
                                    cmd5.Parameters.AddWithValue("@macid", macid);
                                    cmd5.ExecuteNonQuery();
                                }
                                else
                                {
                                    // The type column is updated on every successful lookup, even
                                    // when the dates are unchanged.
                                    string query3 = "update Amc_tbl set type = @type WHERE serialno =@serialno and macid=@macid  ";
                                    SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@type", status);
                                    cmd3.Parameters.AddWithValue("@serialno", serialno);
                                    cmd3.Parameters.AddWithValue("@macid", macid);
                                    cmd3.ExecuteNonQuery();
                                    // Compares the raw text of the local expirydt with the server
                                    // text in yyyy/MM/dd form. The dates are rewritten unless the
                                    // two strings match exactly.
                                    if (trailenddate.ToString() == enddate1.ToString())
                                    {
                                    }
                                    else
                                    {
                                        string query5 = "update Amc_tbl set dt= @dt,expirydt=@expirydt,status='Trail',type = @type WHERE serialno =@serialno and macid=@macid  ";
                                        SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                                        cmd5.Parameters.AddWithValue("@dt", System.Convert.ToDateTime(startdate1).ToString("yyyy/MM/dd"));
                                        cmd5.Parameters.AddWithValue("@expirydt", System.Convert.ToDateTime(enddate1).ToString("yyyy-MM-dd"));
                                        cmd5.Parameters.AddWithValue("@type", status);
                                        cmd5.Parameters.AddWithValue("@serialno", serialno);
                                        cmd5.Parameters.AddWithValue("@macid", macid);
                                        cmd5.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                // Runs when no matching trail record exists. It looks for a
                                // payment registration stored under the same trail id.
                                string query4 = "SELECT * FROM PaymentUserRegistration_tbl WHERE trailid =@serialno and macid=@macid and software='TextileShop'  ";
                                SqlCommand cmd4 = new SqlCommand(query4, DataBase.con1);
                                cmd4.Parameters.AddWithValue("@serialno", serialno);
                                cmd4.Parameters.AddWithValue("@macid", macid);
                                SqlDataReader dr4 = cmd4.ExecuteReader();
                                if (dr4.Read())
                                {
                                    status = dr4["status"].ToString();
                                    startdate1 = dr4["startdate"].ToString();
                                    enddate1 = System.Convert.ToDateTime(dr4["enddate"].ToString()).ToString("yyyy/MM/dd");
                                    string cusid = dr4["cusid"].ToString();
                                    if (status == "Stop")
                                    {
                                        // Switching to a paid licence also replaces the local
                                        // serialno with the server cusid and sets status to
                                        // 'Payment'. Later runs then take the non-trail path and
                                        // find the row by cusid.
                                        string query5 = "update Amc_tbl set serialno = @cusid, dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno =@serialno and macid=@macid  ";
                                        SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                                        cmd5.Parameters.AddWithValue("@cusid", cusid);
                                        cmd5.Parameters.AddWithValue("@dt", System.Convert.ToDateTime(startdate1).ToString("yyyy-MM-dd"));
                                        cmd5.Parameters.AddWithValue("@expirydt", System.Convert.ToDateTime(enddate1).ToString("yyyy-MM-dd"));
                                        cmd5.Parameters.AddWithValue("@type", status);
                                        cmd5.Parameters.AddWithValue("@serialno", serialno);
                                        cmd5.Parameters.AddWithValue("@macid", macid);
                                        cmd5.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        string query3 = "update Amc_tbl set type = @type WHERE serialno =@serialno and macid=@macid  ";
                                        SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                                        cmd3.Parameters.AddWithValue("@type", status);
                                        cmd3.Parameters.AddWithValue("@serialno", serialno);
                                        cmd3.Parameters.AddWithValue("@macid", macid);
                                        cmd3.ExecuteNonQuery();
                                        // Uses the same text comparison as the trail path. When
                                        // the texts match, only type changes, and serialno and
                                        // status keep their trail values.
                                        if (trailenddate.ToString() == enddate1.ToString())
                                        {
                                        }
                                        else
                                        {
                                            string query5 = "update Amc_tbl set serialno = @cusid, dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno =@serialno and macid=@macid  ";
                                            SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                                            cmd5.Parameters.AddWithValue("@cusid", cusid);
                                            cmd5.Parameters.AddWithValue("@dt", System.Convert.ToDateTime(startdate1).ToString("yyyy-MM-dd"));
                                            cmd5.Parameters.AddWithValue("@expirydt", System.Convert.ToDateTime(enddate1).ToString("yyyy-MM-dd"));
                                            cmd5.Parameters.AddWithValue("@type", status);
                                            cmd5.Parameters.AddWithValue("@serialno", serialno);
                                            cmd5.Parameters.AddWithValue("@macid", macid);
                                            cmd5.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            // The local serialno is matched against cusid, the value written into
                            // it when a trail row was converted above.
                            string query2 = "SELECT * FROM PaymentUserRegistration_tbl WHERE cusid =@serialno and macid=@macid and software='TextileShop' ";
                            SqlCommand cmd2 = new SqlCommand(query2, DataBase.con1);
                            cmd2.Parameters.AddWithValue("@serialno", serialno);
                            cmd2.Parameters.AddWithValue("@macid", macid);
                            SqlDataReader dr2 = cmd2.ExecuteReader();
                            if (dr2.Read())
                            {
                                status = dr2["status"].ToString();
                                startdate1 = dr2["startdate"].ToString();
                                enddate1 = System.Convert.ToDateTime(dr2["enddate"].ToString()).ToString("yyyy/MM/dd");
                                if (status == "Stop")
                                {
                                    string query5 = "update Amc_tbl set  dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno =@serialno and macid=@macid  ";
                                    SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                                    cmd5.Parameters.AddWithValue("@dt", System.Convert.ToDateTime(startdate1).ToString("yyyy-MM-dd"));
                                    cmd5.Parameters.AddWithValue("@expirydt", System.Convert.ToDateTime(enddate1).ToString("yyyy-MM-dd"));
                                    cmd5.Parameters.AddWithValue("@type", status);
                                    cmd5.Parameters.AddWithValue("@serialno", serialno);
                                    cmd5.Parameters.AddWithValue("@macid", macid);
                                    cmd5.ExecuteNonQuery();
                                }
                                else
                                {
                                    string query3 = "update Amc_tbl set type = @type WHERE serialno =@serialno and macid=@macid  ";
                                    SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@type", status);
                                    cmd3.Parameters.AddWithValue("@serialno", serialno);
                                    cmd3.Parameters.AddWithValue("@macid", macid);
                                    cmd3.ExecuteNonQuery();
                                    if (trailenddate.ToString() == enddate1.ToString())
                                    {
                                    }
                                    else
                                    {
                                        // Unlike the "Stop" branch, this update leaves the status
                                        // column unchanged.
                                        string query5 = "update Amc_tbl set dt= @dt, expirydt=@expirydt,type = @type WHERE serialno =@serialno and macid=@macid  ";
                                        SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                                        cmd5.Parameters.AddWithValue("@dt", System.Convert.ToDateTime(startdate1).ToString("yyyy-MM-dd"));
                                        cmd5.Parameters.AddWithValue("@expirydt", System.Convert.ToDateTime(enddate1).ToString("yyyy-MM-dd"));
                                        cmd5.Parameters.AddWithValue("@type", status);
                                        cmd5.Parameters.AddWithValue("@serialno", serialno);
                                        cmd5.Parameters.AddWithValue("@macid", macid);
                                        cmd5.ExecuteNonQuery();
                                    }
                                }
                            }

                        }
                    }
                }
                catch (Exception )
                {
                }
            }
        }

        /// <summary>
        /// ExpiryUpdate runs first, so the type and expiry read here reflect the latest server sync
        /// when the machine is online. A stopped licence, or one within half a day of expiry, hides
        /// this form and opens the expiry screen (UpgradeSetting "Expiry") instead.
        /// </summary>
        private void notification()
        {
            // Any exception, such as an expiry text that cannot be parsed, is swallowed, and this
            // form then stays shown.
            try
            {
                ExpiryUpdate();
               
                // Only the first Amc_tbl row is used; with no row the form stays as it is.
                string query = "select * from Amc_tbl  ";
                SqlCommand cmd2 = new SqlCommand(query, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    string type = dr2["type"].ToString();

                    if (type == "Stop")
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The expiry screen gets the "Expiry" argument. This form is minimised,
                        // removed from the taskbar and hidden rather than closed, so it stays
                        // alive while the other window shows.
                        Setting.UpgradeSetting epu = new Setting.UpgradeSetting("Expiry");

                        epu.Show();
                        this.WindowState = FormWindowState.Minimized;
                        this.ShowInTaskbar = false;
                        this.Hide();

                    }


                    else
                    {

                    string enddt = dr2["expirydt"].ToString();
                    DateTime Enddate = System.Convert.ToDateTime(enddt);
                    // Uses the same rounding as Trail. With 0.2 days left, 0.7 rounds to 1 and the
                    // form stays. At 0.1 days past expiry, 0.4 rounds to 0, which meets the
                    // condition below. An expiry text with no time parses to midnight at the start
                    // of that day.
                    double days1 = (Enddate - System.DateTime.Now).TotalDays + 0.5;
                    days = days1.ToString("0");
                    int days2 = System.Convert.ToInt32(days);
                    // For an integer the two parts together reduce to days2 being zero or
                    // negative.
                    if (days2 <= 0 || days2 >= 0 && days2 < 1)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Setting.UpgradeSetting epu = new Setting.UpgradeSetting("Expiry");

                        epu.Show();
                        this.WindowState = FormWindowState.Minimized;
                        this.ShowInTaskbar = false;
                        this.Hide();


                    }
                }
            }
            }
            catch (Exception )
            {
                
            }

        }
        /// <summary>
        /// Fills dataGridView1 with today's supplier cheque payments from PurchasePayment_tbl. The
        /// first query only checks that at least one row has today's cheque date and details
        /// 'CHEQUE'. The second selects supplier, amount, reference and cheque date for display.
        /// With no cheques due today the grid keeps what it showed before, and errors go to a
        /// message box.
        /// </summary>
        private void ChequeDetails()
        {
            try
            {
                string query = "select * from PurchasePayment_tbl where chequedt='" + System.Convert.ToDateTime(System.DateTime.Today).ToString("yyyy-MM-dd") + "' and details='CHEQUE'";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // Style 105 in SQL Server's CONVERT formats the cheque date as dd-mm-yyyy
                    // text, and the column aliases become the grid headers.
                    string query1 = "select agentname as Supplier,amount as Amount,reference as Reference,convert(varchar,chequedt,105) as ChequeDt from PurchasePayment_tbl where chequedt='" + System.DateTime.Today.ToString("yyyy-MM-dd") + "' and details='CHEQUE'";
                    SqlDataAdapter adapt = new SqlDataAdapter(query1, DataBase.con);
                    DataTable dt = new DataTable();
                    adapt.Fill(dt);
                    // Binding replaces the grid's previous data source with the new table.
                    dataGridView1.DataSource = dt;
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
        /// Copies the first PrintInfo_tbl row both into form fields and into the matching text
        /// boxes, so each value is held twice. The area column feeds the address field and
        /// Addres_txt, and city feeds place and Place_txt. With no row, fields and boxes keep their
        /// previous values.
        /// </summary>
        private void shopinfo()
        {
            string shlink = "select * from PrintInfo_tbl ";
            SqlCommand cmd4 = new SqlCommand(shlink, DataBase.con);
            SqlDataReader dr4 = cmd4.ExecuteReader();
            if (dr4.Read())
            {
                shopname = dr4["shopname"].ToString();
                ShopName_txt.Text = dr4["shopname"].ToString();
                doorno = dr4["doorno"].ToString();
                DoorNo_txt.Text = dr4["doorno"].ToString();
                address = dr4["area"].ToString();
                Addres_txt.Text = dr4["area"].ToString();
                area2 = dr4["area2"].ToString();
                Area2_txt.Text = dr4["area2"].ToString();
                gstno = dr4["gstno"].ToString();
                GST_txt.Text = dr4["gstno"].ToString();
                pincode = dr4["pincode"].ToString();
                Pincode_txt.Text = dr4["pincode"].ToString();
                shopcontact = dr4["contact"].ToString();
                Contact_txt.Text = dr4["contact"].ToString();
                place = dr4["city"].ToString();
                Place_txt.Text = dr4["city"].ToString();
                 
             
            }
        }
        /// <summary>
        /// Handles a navigation click: it resets the previous button, reruns IncomeGraph,
        /// ExpenseGraph and Get, then highlights senderBtn and copies its icon to the header. Every
        /// click repeats all those dashboard queries. A null sender does nothing.
        /// </summary>
        private void ActivateButton(object senderBtn, Color color)
        {
            if (senderBtn != null)
            {
                // Must run before currentBtn is reassigned, because DisableButton resets whichever
                // button currentBtn still points to.
                DisableButton();
                IncomeGraph();
                ExpenseGraph();
                Get();
                // The cast requires an IconButton; any other control type throws
                // InvalidCastException here, after the refresh has already run.
                currentBtn = (IconButton)senderBtn;
                // The highlight colour is 0,120,175, and DisableButton restores 0,151,220 when
                // another button takes over.
                currentBtn.BackColor = Color.FromArgb(0, 120, 175);

                iconCurrentChildForm.IconChar = currentBtn.IconChar;
            }
        }

        /// <summary>
        /// Removes the highlight from the current main button and hides the settings,
        /// notifications, info and help panels. On the first click currentBtn is still null, so
        /// nothing is reset and the panels keep their visibility.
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
        /// Marks a sub-menu button active by centring its text with the icon on the right, after
        /// DisableSubButton restores the previous one. It reads currentBtn for the header icon, so
        /// a main button must already be active; otherwise currentBtn is null and a
        /// NullReferenceException is thrown.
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
                // The header shows the parent main button's icon, not the sub button's.
                iconCurrentChildForm.IconChar = currentBtn.IconChar;

            }
        }

        /// <summary>
        /// Restores the previous sub button to white text and icon, left alignment and image before
        /// text, hides the four panels and resets the header icon to Home. Does nothing until a sub
        /// button has been activated.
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
    }
}
