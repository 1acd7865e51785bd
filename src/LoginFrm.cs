/*
 * Runs the startup and sign-in flow of a Windows Forms billing client. The constructor builds the
 * form and then runs a fixed chain of private steps against two static connections: DataBase.con,
 * which holds the rows this form writes, and DataBase.con1, from which registration, FTP and
 * version rows are read. The steps load roles, read this machine's pcname, register the install by
 * network MAC address, sync affiliate, FTP and expiry records, raise expiry notices, pre-fill
 * default credentials and may reset the bill serial. Many steps check that a network interface is
 * up and discard any exception, so a failed step leaves its tables as they were and the chain goes
 * on. Login_btn_Click then checks Pwd_tbl and opens the admin, user or super-admin window while
 * hiding this one, because closing it ends the process.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace SalesShop
{
    /// <summary>
    /// Borderless sign-in window. Its FormClosing handler exits the whole process, so later windows
    /// are opened with this form hidden rather than closed.
    /// </summary>
    public class LoginFrm : Form
    {
        private Button Otp_btn;
        private Guna.UI2.WinForms.Guna2CirclePictureBox guna2CirclePictureBox1;
        private Guna.UI2.WinForms.Guna2BorderlessForm guna2BorderlessForm1;
        /// <summary>
        /// Role picker. roll() replaces the designer's two items with the Role_tbl roles plus
        /// SuperAdmin, and its text is the role matched in Pwd_tbl at login.
        /// </summary>
        private Guna.UI2.WinForms.Guna2ComboBox Roll_combo;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel5;
        private Guna.UI2.WinForms.Guna2CheckBox checkBox2;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2TextBox Password_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2TextBox UserName_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2GradientButton Cancel_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Login_btn;
        private NotifyIcon notifyIcon1;
        /// <summary>
        /// Set by system() from PcSetting_tbl for this machine name, and left empty when no row
        /// matches. resetbillyear() splices it into the serial table name.
        /// </summary>
        string pcname = "";
        /// <summary>
        /// Rounded count of days until expiry, as text. notification() writes it and shows it in
        /// its balloon messages.
        /// </summary>
        string days = "";
        string contactno = "";
        string mobileno = "";
        string bdaycont = "";
        string wedcont = "";
        string countlbl = "";
        string counttxt = "";
        string message = "";
        string FullContent = "";
        string FullContent0 = "";
        /// <summary>
        /// Holds the components created with it in InitializeComponent (the borderless-form helper
        /// and the tray icon) so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Runs every startup step synchronously before the form is first shown, so slow network or
        /// database calls delay the window. The order of the calls below carries the dependencies
        /// noted on them.
        /// </summary>
        public LoginFrm()
        {
            // Must come first, because roll(), defaultpwd() and notification() write to controls
            // created here.
            InitializeComponent();
            // Placed before every step that issues commands on the static DataBase.con and
            // DataBase.con1 connections.
            DataBase DB = new DataBase();
            DB.db();
            Script qur = new Script();
            qur.Scripts();
            StateScript qur1 = new StateScript();
            qur1.StateScripts();
            // Fills the role list before defaultpwd() selects 'Admin' in it.
            roll();
            // Loads pcname for this machine. Unlike most steps it has no try block, so a query
            // failure throws out of the constructor.
            system();
            // Besides registering the install, this step rewrites the user's regional date and
            // time patterns. It may also open the registration form, or end the application when
            // the install is offline and unregistered.
            GetMacAddress();
            AffiliateUpdate();
            whatsappftp();
            // Refreshes the local AMC_tbl row from the registration tables before notification()
            // reads its expiry and type.
            ExpiryUpdate();
            notification();
            // Runs after roll() so the 'Admin' item it selects is already in the list.
            defaultpwd();
            // Reads pcname from PcSetting_tbl again just before resetbillyear() uses it to name
            // the serial table.
            system();
            // Asks about resetting the bill number at most once per calendar year, and only from
            // month 4 on.
            resetbillyear();
            // The updater runs last, after the local records have been refreshed.
            internet();
        }
        /// <summary>
        /// Copies the first WhatsAppFtpDetails_tbl row read through DataBase.con1 into the
        /// DataBase.con table. It updates when that table already has a row and inserts when it is
        /// empty. Runs only while a network interface is up, and every exception is discarded, so
        /// an unreachable source leaves the local table unchanged.
        /// </summary>
        private void whatsappftp()
        {
            try

            {
                // This only reports that some interface is up, not that the server answers. An
                // unreachable server still ends in the catch below.
                bool isOnline = NetworkInterface.GetIsNetworkAvailable();
                if (isOnline)
                {
                    string qur = "select * from WhatsAppFtpDetails_tbl";
                    SqlCommand cmd = new SqlCommand(qur, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        string ur = "SELECT * FROM WhatsAppFtpDetails_tbl";
                        SqlCommand cmd1 = new SqlCommand(ur, DataBase.con1);
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        if (dr1.Read())
                        {
                            // Columns are read by position: 1 user id, 2 password, 3 host, 4
                            // folder, 5 url. Position 0 is not copied.
                            string host = dr1[3].ToString();
                            string username1 = dr1[1].ToString();
                            string pwd = dr1[2].ToString();
                            string folder1 = dr1[4].ToString();
                            string url = dr1[5].ToString();
                            // No WHERE clause, so every local row receives the copied values.
                            string bcartb = "update  WhatsAppFtpDetails_tbl set userid=@userid,password=@password,host=@host,folder=@folder,url=@url";
                            SqlCommand cmb = new SqlCommand(bcartb, DataBase.con);
                            cmb.Parameters.AddWithValue("@userid", username1);
                            cmb.Parameters.AddWithValue("@password", pwd);
                            cmb.Parameters.AddWithValue("@host", host);
                            cmb.Parameters.AddWithValue("@folder", folder1);
                            cmb.Parameters.AddWithValue("@url", url);
                            cmb.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        string ur = "SELECT * FROM WhatsAppFtpDetails_tbl";
                        SqlCommand cmd1 = new SqlCommand(ur, DataBase.con1);
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        if (dr1.Read())
                        {
                            string host = dr1[3].ToString();
                            string username1 = dr1[1].ToString();
                            string pwd = dr1[2].ToString();
                            string folder1 = dr1[4].ToString();
                            string url = dr1[5].ToString();
                            // A positional insert, so the five values must line up with the local
                            // table's column order.
                            string adbcartb = "insert into WhatsAppFtpDetails_tbl values(@userid,@password,@host,@folder,@url) ";
                            SqlCommand addcmb = new SqlCommand(adbcartb, DataBase.con);
                            addcmb.Parameters.AddWithValue("@userid", username1);
                            addcmb.Parameters.AddWithValue("@password", pwd);
                            addcmb.Parameters.AddWithValue("@host", host);
                            addcmb.Parameters.AddWithValue("@folder", folder1);
                            addcmb.Parameters.AddWithValue("@url", url);
                            addcmb.ExecuteNonQuery();
                        }

                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs the updater with an empty path whenever a network interface is up. Anything it
        /// throws is discarded, so the login screen still opens.
        /// </summary>
        private void internet()
        {
            try
            {
                bool isOnline = NetworkInterface.GetIsNetworkAvailable();
                if (isOnline)
                {
                    string path = "";
                    SalesShop.Setting.UpgradeSetting download =
                                                new SalesShop.Setting.UpgradeSetting(path);
                    //Update the Software
                    download.update();
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Rebuilds the role list: it clears the list, adds each Role_tbl role in ascending order,
        /// then appends 'SuperAdmin' last. On a query error the list may be left empty or partly
        /// filled, and the error message is shown.
        /// </summary>
        private void roll()
        {
            try
            {
                Roll_combo.Items.Clear();
                string qur = "select * from Role_tbl order by role asc";
                SqlCommand cmd = new SqlCommand(qur, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Roll_combo.Items.Add(dr["role"]);

                }
                // Added after the loop because Login_btn_Click checks this role against a
                // configured password when no Pwd_tbl row matches.
                Roll_combo.Items.Add("SuperAdmin");

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Brings the affiliate id in the first local TrailUserRegistration_tbl row in line with
        /// the source tables read through DataBase.con1. It first looks for a matching trial row
        /// there. Only when none exists does it fall back to PaymentUserRegistration_tbl for the
        /// same trailid and macid. In both cases the local row is written only when the ids differ.
        /// </summary>
        private void AffiliateUpdate()
        {
            try
            {
                bool isOnline = NetworkInterface.GetIsNetworkAvailable();
                if (isOnline)
                {
                    string macid = "";
                    string trailid = "";
                    string aid = "";
                    string olasid = "";
                    string mac = "SELECT * FROM TrailUserRegistration_tbl ";
                    SqlCommand cmd2 = new SqlCommand(mac, DataBase.con);
                    SqlDataReader dr2 = cmd2.ExecuteReader();
                    if (dr2.Read())
                    {
                        trailid = dr2["trailid"].ToString();
                        aid = dr2["affiliateid"].ToString();
                        macid = dr2["macid"].ToString();
                        // trailid goes in unquoted, so it is compared as a number, while macid is
                        // quoted as text.
                        string qur = "SELECT * FROM TrailUserRegistration_tbl WHERE trailid =" + trailid + "  and software='TextileShop' and trailstatus = 'Trail' and macid='" + macid + "'";
                        SqlCommand cmd = new SqlCommand(qur, DataBase.con1);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {

                            olasid = dr["AffiliateId"].ToString();
                            if (aid == olasid)
                            {
                            }
                            else
                            {
                                // The local update still requires trailstatus 'Trail', so it
                                // changes only rows in that state.
                                string adb = "update TrailUserRegistration_tbl set affiliateid=@affiliateid WHERE trailid=@trailid and macid=@macid and  software='TextileShop' and trailstatus = 'Trail' ";
                                SqlCommand add = new SqlCommand(adb, DataBase.con);
                                add.Parameters.AddWithValue("@affiliateid", olasid);
                                add.Parameters.AddWithValue("@trailid", trailid);
                                add.Parameters.AddWithValue("@macid", macid);
                                add.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // Reached when the source has no matching trial row. The payment
                            // record for the same trailid and macid supplies the affiliate id
                            // instead.
                            string qur1 = "SELECT * FROM PaymentUserRegistration_tbl WHERE trailid =" + trailid + " and macid='" + macid + "' and software='TextileShop'  ";
                            SqlCommand cmd1 = new SqlCommand(qur1, DataBase.con1);
                            SqlDataReader dr1 = cmd1.ExecuteReader();
                            if (dr1.Read())
                            {
                                olasid = dr1["AffiliateId"].ToString();
                                if (aid == olasid)
                                {
                                }
                                else
                                {
                                    string adb = "update TrailUserRegistration_tbl set affiliateid=@affiliateid WHERE trailid=@trailid and macid=@macid and software='TextileShop' and trailstatus = 'Trail' ";
                                    SqlCommand add = new SqlCommand(adb, DataBase.con);
                                    add.Parameters.AddWithValue("@affiliateid", olasid);
                                    add.Parameters.AddWithValue("@trailid", trailid);
                                    add.Parameters.AddWithValue("@macid", macid);
                                    add.ExecuteNonQuery();
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Looks up this machine's name in PcSetting_tbl. When no row matches, the pcname field
        /// keeps its current value, which is empty at start.
        /// </summary>
        private void system()
        {
            string Mach = System.Environment.MachineName;
            string qur7 = "select * from PcSetting_tbl where machine='" + Mach + "'";
            SqlCommand cmd7 = new SqlCommand(qur7, DataBase.con);
            SqlDataReader dr7 = cmd7.ExecuteReader();
            if (dr7.Read())
            {
                pcname = dr7["pcname"].ToString();
            }
        }
        /// <summary>
        /// Offers a bill number reset once a year. From month 4 through 12, if ResetBillNo_tbl has
        /// no row dated in the current year, it asks the user. Either answer writes a row for
        /// today, so the question is not asked again that year, and both answers store the
        /// two-digit year in BilllYearSetting_tbl. Only Yes empties this machine's serial table and
        /// seeds it with 0. Every exception is discarded.
        /// </summary>
        private void resetbillyear()
        {
            try
            {
                decimal a = 4;

                // The month goes through its two-digit text to a number from 1 to 12. Months 1 to
                // 3 fail the check below and skip the whole step.
                string month = Convert.ToDateTime(DateTime.Now).ToString("MM");
                decimal monthname = Convert.ToDecimal(month);

                if (monthname >= a)
                {
                    // Matches on the year part of dt, so a row written on any day of this calendar
                    // year suppresses the prompt.
                    string qur = "select * from ResetBillNo_tbl where Year (dt)='" + Convert.ToDateTime(DateTime.Today).ToString("yyyy") + "'";
                    SqlCommand cmd = new SqlCommand(qur, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                    }
                    else
                    {

                        // The two-digit year loses its leading zero when parsed: "07" becomes 7,
                        // and 7 is what goes into BilllYearSetting_tbl.
                        string ss1 = Convert.ToDateTime(DateTime.Now).ToString("yy");
                        decimal lymoth2 = Convert.ToDecimal(ss1);
                        decimal ab1 = lymoth2 + 1;
                        string ab = ss1 + "-" + ab1;
                        DialogResult dialog = MessageBox.Show("The Financial year is about to start ... would you like to reset your bill Number ?..", "Question..??", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialog == DialogResult.Yes)
                        {

                            // No WHERE clause, so every row of the setting table gets the new
                            // year.
                            string bcartb1 = "update BilllYearSetting_tbl set year='" + lymoth2 + "'";
                            SqlCommand cmb1 = new SqlCommand(bcartb1, DataBase.con);
                            cmb1.ExecuteNonQuery();

                            // The table name is built from pcname, so each machine clears its own
                            // serial table. With an empty pcname the name becomes SalesSerial_tbl.
                            string pcountup1 = "delete from Sales" + pcname + "Serial_tbl";
                            SqlCommand countup1 = new SqlCommand(pcountup1, DataBase.con);
                            countup1.ExecuteNonQuery();

                            // After the delete, the serial table holds exactly one row, whose
                            // value is 0.
                            string pcountup = "insert into  Sales" + pcname + "Serial_tbl values(0)";
                            SqlCommand countup = new SqlCommand(pcountup, DataBase.con);
                            countup.ExecuteNonQuery();

                            // Recording the reset marks this year as handled, so the prompt does
                            // not return on later starts.
                            string bcartb = "insert into ResetBillNo_tbl values('" + Convert.ToDateTime(DateTime.Today).ToString("yyyy-MM-dd") + "','Reseted')";
                            SqlCommand cmb = new SqlCommand(bcartb, DataBase.con);
                            cmb.ExecuteNonQuery();
                        }
                        else if (dialog == DialogResult.Yes)
                        {
                            string bcartb1 = "insert into ResetBillNo_tbl values('" + Convert.ToDateTime(DateTime.Today).ToString("yyyy-MM-dd") + "','Not Reseted')";
                            SqlCommand cmb1 = new SqlCommand(bcartb1, DataBase.con);
                            cmb1.ExecuteNonQuery();
                            string bcartb11 = "update BilllYearSetting_tbl set year='" + lymoth2 + "'";
                            SqlCommand cmb11 = new SqlCommand(bcartb11, DataBase.con);
                            cmb11.ExecuteNonQuery();
                        }
                        else
                        {
                            // A No answer arrives here. The year is still marked as handled and
                            // the year setting still updated, but the serial table is left
                            // untouched.
                            string amtt = "insert into ResetBillNo_tbl values('" + Convert.ToDateTime(DateTime.Today).ToString("yyyy-MM-dd") + "','Not Reseted')";
                            SqlCommand cmb1amtt = new SqlCommand(amtt, DataBase.con);
                            cmb1amtt.ExecuteNonQuery();
                            string bcartb111 = "update BilllYearSetting_tbl set year='" + lymoth2 + "'";
                            SqlCommand cmb111 = new SqlCommand(bcartb111, DataBase.con);
                            cmb111.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// When Pwd_tbl holds a row with status 'Default', this fills in the Admin role and the
        /// default credentials. It also shows the password in plain text and puts focus on the
        /// login button. An error is shown in a message box.
        /// </summary>
        private void defaultpwd()
        {
            try
            {
                string qur1 = "Select * from pwd_tbl where status='Default'  ";
                SqlCommand cmd1 = new SqlCommand(qur1, DataBase.con);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    // The role is set before the text boxes because
                    // Roll_combo_SelectedIndexChanged clears both boxes and the checkbox when the
                    // selection changes. With the drop-down-list style this only takes effect if
                    // roll() loaded an 'Admin' item.
                    Roll_combo.Text = "Admin";
                    UserName_txt.Text = "ADMIN";
                    Password_txt.Text = "1234";
                    // Raises checkBox2_CheckedChanged, which sets PasswordChar to '\0' and so
                    // shows the filled-in password.
                    checkBox2.Checked = true;
                    this.ActiveControl = Login_btn;                    
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Compares the version text of the SoftwareVersion_tbl row for this software in both
        /// databases and opens VersionForm when they differ. If a VersionForm is already open, it
        /// hides the open login form instead. Otherwise it minimises this form, shows a new
        /// VersionForm and drops this form from the taskbar. Nothing happens offline or when either
        /// row is missing, and exceptions are discarded.
        /// </summary>
        private void forUpdateversion()
        {
            try
            {
                bool isOnline = NetworkInterface.GetIsNetworkAvailable();
                if (isOnline)
                {
                    string qur4 = "select * from SoftwareVersion_tbl where software = 'TextileShop' ";
                    SqlCommand cmd4 = new SqlCommand(qur4, DataBase.con1);
                    SqlDataReader dr4 = cmd4.ExecuteReader();
                    if (dr4.Read())
                    {
                        string version_ = dr4["version"].ToString();
                        string version1_ = dr4["versionname"].ToString();
                        string qur21 = "select * from SoftwareVersion_tbl where software = 'TextileShop' ";
                        SqlCommand cmd21 = new SqlCommand(qur21, DataBase.con);
                        SqlDataReader dr21 = cmd21.ExecuteReader();
                        if (dr21.Read())
                        {
                            string version = dr21["version"].ToString();
                            string version1 = dr21["versionname"].ToString();
                            // Plain string comparison, so any difference in either direction
                            // counts as an update.
                            if (version != version_)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                bool f1 = IsFormOpen(typeof(VersionForm));
                                if (f1)
                                {
                                    // Finds the first open LoginFrm by type, which need not be
                                    // this instance.
                                    LoginFrm mf = Application.OpenForms.OfType<LoginFrm>().FirstOrDefault();
                                    if (mf != null)
                                    {
                                        mf.Hide();
                                    }
                                }
                                else
                                {
                                    this.WindowState = FormWindowState.Minimized;
                                    VersionForm frm = new VersionForm();
                                    frm.Show();
                                    this.ShowInTaskbar = false;
                                }

                            }
                        }
                    }
                    else
                    {

                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns true on the first open form whose runtime type equals formType exactly. A
        /// subclass of formType does not match.
        /// </summary>
        private bool IsFormOpen(Type formType)
        {
            foreach (Form form in Application.OpenForms)

                if (form.GetType() == formType)
                    return true;

            return false;
        }


        /// <summary>
        /// Registers this install on first run. It first rewrites the current user's regional date
        /// and time patterns, then stops when TrailUserRegistration_tbl already has a row for this
        /// software. Otherwise, when online, it takes the first adapter MAC address and looks up
        /// the trial registration for it through DataBase.con1. It copies that record, or the
        /// matching payment record, into AMC_tbl and TrailUserRegistration_tbl. With no source
        /// record it opens TrailForm; offline it warns and calls Application.Exit. Every exception
        /// is discarded.
        /// </summary>
        private void GetMacAddress()
        {

            try
            {
                Microsoft.Win32.RegistryKey key;
                // Writes the short and long date and time patterns under the current user's
                // International key. CreateSubKey also opens the key when it already exists.
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Control Panel\International");
                key.SetValue("sShortDate", "M/d/yyyy");
                key.SetValue("sLongDate", "d MMMM, yyyy"); key.SetValue("sShortTime", "h:mm tt");
                key.SetValue("sLongTime", "h:mm:ss tt");
                string qur20 = "select * from TrailUserRegistration_tbl where software = 'TextileShop' ";
                SqlCommand cmd20 = new SqlCommand(qur20, DataBase.con);
                SqlDataReader dr20 = cmd20.ExecuteReader();
                // Already registered locally: the id is read but nothing else is done.
                if (dr20.Read())
                {
                    string trailid = dr20[0].ToString();
                }
                else
                {

                    bool isOnline = NetworkInterface.GetIsNetworkAvailable();
                    if (isOnline)
                    {
                        // WMI query over every network adapter configuration. Adapters without a
                        // MAC address are skipped below, and only the first address found is kept.
                        System.Management.ManagementObjectSearcher objMOS = new System.Management.ManagementObjectSearcher("Select * FROM Win32_NetworkAdapterConfiguration");
                        System.Management.ManagementObjectCollection objMOC = objMOS.Get();
                        String macAddress = String.Empty;

                        foreach (System.Management.ManagementObject objMO in objMOC)
                        {

                            Object tempMacAddrObj = objMO["MacAddress"];

                            if (tempMacAddrObj == null) //Skip objects without a MACAddress
                            {
                                continue;
                            }

                            if (macAddress == String.Empty)  // only return MAC Address from first card
                            {
                                macAddress = tempMacAddrObj.ToString();
                            }
                            objMO.Dispose();
                        }
                        // The registration tables are queried with the hyphen form, e.g.
                        // AA:BB:CC:DD:EE:FF becomes AA-BB-CC-DD-EE-FF. If no adapter had an
                        // address, the value stays empty and the lookup runs with an empty macid.
                        macAddress = macAddress.Replace(":", "-");

                        string qur201 = "Select * from TrailUserRegistration_tbl where macid='" + macAddress + "' and software='TextileShop' ";
                        SqlCommand cmd201 = new SqlCommand(qur201, DataBase.con1);
                        SqlDataReader dr201 = cmd201.ExecuteReader();
                        if (dr201.Read())
                        {
                            string trailid = dr201["trailid"].ToString();
                            string fullname = dr201["fullname"].ToString();
                            string businessname = dr201["businessname"].ToString();
                            string phoneno = dr201["phoneno"].ToString();
                            string address = dr201["address"].ToString();
                            string state = dr201["state"].ToString();
                            string district = dr201["district"].ToString();
                            string city = dr201["city"].ToString();
                            string businessgstno = dr201["businessgstno"].ToString();
                            string startdate1 = dr201["tarilstartdate"].ToString();
                            string enddate1 = dr201["trailenddate"].ToString();
                            string software = dr201["software"].ToString();
                            string status = dr201["status"].ToString();
                            string macid = dr201["macid"].ToString();
                            string trailstatus = dr201["trailstatus"].ToString();
                            string installdate = dr201["installdate"].ToString();
                            string affilate = dr201["AffiliateId"].ToString();
                            // A trial install is copied as a trial: serialno is the trailid, with
                            // the fixed value 'Trail'. Dates are re-formatted as yyyy-MM-dd, and
                            // an unparsable date throws into the outer catch.
                            if (trailstatus == "Trail")
                            {

                                string bcart = "insert into AMC_tbl values(@serialno,@macid,@dt,@expirydt,'Trail',@status)";
                                SqlCommand bcat = new SqlCommand(bcart, DataBase.con);
                                bcat.Parameters.AddWithValue("@serialno", trailid);
                                bcat.Parameters.AddWithValue("@macid", macAddress);
                                bcat.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate1).ToString("yyyy-MM-dd"));
                                bcat.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate1).ToString("yyyy-MM-dd"));
                                bcat.Parameters.AddWithValue("@status", status);
                                bcat.ExecuteNonQuery();

                                // Inserted after the AMC_tbl row. The early check above looks only
                                // at this table, so it is this row that keeps the branch from
                                // running on later starts. Address is stored empty, and the two
                                // trailing flags are 'false'.
                                string bcart1 = "insert into TrailUserRegistration_tbl values(@trailid,@fullname,@businessname,@phoneno,'',@state,@district,@city,@businessgstno,@startdate,@enddate,'TextileShop','Active',@macid,'Trail',@installdate,@affiliateid,'false','false')";
                                SqlCommand bcat1 = new SqlCommand(bcart1, DataBase.con);
                                bcat1.Parameters.AddWithValue("@trailid", trailid);
                                bcat1.Parameters.AddWithValue("@fullname", fullname);
                                bcat1.Parameters.AddWithValue("@businessname", businessname);
                                bcat1.Parameters.AddWithValue("@phoneno", phoneno);
                                bcat1.Parameters.AddWithValue("@state", state);
                                bcat1.Parameters.AddWithValue("@district", district);
                                bcat1.Parameters.AddWithValue("@city", city);
                                bcat1.Parameters.AddWithValue("@businessgstno", businessgstno);
                                bcat1.Parameters.AddWithValue("@startdate", Convert.ToDateTime(startdate1).ToString("yyyy-MM-dd"));
                                bcat1.Parameters.AddWithValue("@enddate", Convert.ToDateTime(enddate1).ToString("yyyy-MM-dd"));
                                bcat1.Parameters.AddWithValue("@macid", macAddress);
                                bcat1.Parameters.AddWithValue("@installdate", Convert.ToDateTime(installdate).ToString("yyyy-MM-dd"));
                                bcat1.Parameters.AddWithValue("@affiliateid", affilate);
                                bcat1.ExecuteReader();
                            }
                            else
                            {
                                // Any other trailstatus: the payment record must carry both this
                                // MAC address and the same trailid.
                                string qurss = "Select * from PaymentUserRegistration_tbl where macid=@macid and software='TextileShop' and trailid=@trailid ";
                                SqlCommand cmdss = new SqlCommand(qurss, DataBase.con1);
                                cmdss.Parameters.AddWithValue("@macid", macAddress);
                                cmdss.Parameters.AddWithValue("@trailid", trailid);
                                SqlDataReader drss = cmdss.ExecuteReader();
                                if (drss.Read())
                                {
                                    string cusid = drss["cusid"].ToString();
                                    trailid = drss["trailid"].ToString();
                                    fullname = drss["fullname"].ToString();
                                    businessname = drss["businessname"].ToString();
                                    phoneno = drss["phoneno"].ToString();
                                    address = drss["address"].ToString();
                                    state = drss["state"].ToString();
                                    district = drss["district"].ToString();
                                    city = drss["city"].ToString();
                                    businessgstno = drss["businessgstno"].ToString();
                                    startdate1 = drss["startdate"].ToString();
                                    enddate1 = drss["enddate"].ToString();
                                    software = drss["software"].ToString();
                                    status = drss["status"].ToString();
                                    macid = drss["macid"].ToString();
                                    installdate = drss["installdate"].ToString();
                                    string plan = drss["planname"].ToString();
                                    // 'Platinum' is recorded as 'Lifetime'; any other plan name is
                                    // recorded as 'Payment'.
                                    if (plan == "Platinum")
                                    {
                                        plan = "Lifetime";
                                    }
                                    else
                                    {
                                        plan = "Payment";
                                    }


                                    string bcart = "insert into AMC_tbl values(@serialno,@macid,@dt,@expirydt,@type,@status)";
                                    SqlCommand bcat = new SqlCommand(bcart, DataBase.con);
                                    // For a paid install, cusid replaces trailid as both the AMC
                                    // serial number and the local trailid. ExpiryUpdate later
                                    // matches that serial against cusid.
                                    bcat.Parameters.AddWithValue("@serialno", cusid);
                                    bcat.Parameters.AddWithValue("@macid", macAddress);
                                    bcat.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate1).ToString("yyyy-MM-dd"));
                                    bcat.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate1).ToString("yyyy-MM-dd"));
                                    bcat.Parameters.AddWithValue("@type", plan);
                                    bcat.Parameters.AddWithValue("@status", status);
                                    bcat.ExecuteNonQuery();

                                    string bcart1 = "insert into TrailUserRegistration_tbl values(@trailid,@fullname,@businessname,@phoneno,'',@state,@district,@city,@businessgstno,@startdate,@enddate,'TextileShop','Active',@macid,'Payment',@installdate,@affiliateid,'false','false')";
                                    SqlCommand bcat1 = new SqlCommand(bcart1, DataBase.con);
                                    bcat1.Parameters.AddWithValue("@trailid", cusid);
                                    bcat1.Parameters.AddWithValue("@fullname", fullname);
                                    bcat1.Parameters.AddWithValue("@businessname", businessname);
                                    bcat1.Parameters.AddWithValue("@phoneno", phoneno);
                                    bcat1.Parameters.AddWithValue("@state", state);
                                    bcat1.Parameters.AddWithValue("@district", district);
                                    bcat1.Parameters.AddWithValue("@city", city);
                                    bcat1.Parameters.AddWithValue("@businessgstno", businessgstno);
                                    bcat1.Parameters.AddWithValue("@startdate", Convert.ToDateTime(startdate1).ToString("yyyy-MM-dd"));
                                    bcat1.Parameters.AddWithValue("@enddate", Convert.ToDateTime(enddate1).ToString("yyyy-MM-dd"));
                                    bcat1.Parameters.AddWithValue("@macid", macAddress);
                                    bcat1.Parameters.AddWithValue("@installdate", Convert.ToDateTime(installdate).ToString("yyyy-MM-dd"));
                                    bcat1.Parameters.AddWithValue("@affiliateid", affilate);
                                    bcat1.ExecuteReader();
                                }
                                else
                                {
                                    // A non-trial source row without its payment record: the user
                                    // is told to register and TrailForm opens.
                                    MessageBox.Show("Kindly Register Your Details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    SalesShop.Setting.TrailForm trial = new SalesShop.Setting.TrailForm();
                                    trial.Show();
                                    this.ShowInTaskbar = false;
                                }
                            }
                        }
                        else
                        {
                             // No registration for this MAC address at the source: opens TrailForm
                             // and hides this form from the taskbar.
                             SalesShop.Setting.TrailForm trial = new SalesShop.Setting.TrailForm();
                             trial.Show();
                             this.ShowInTaskbar = false;
                        }
                    }
                    else
                    {
                        // Unregistered and offline: the first run cannot go on, so the application
                        // is asked to exit.
                        MessageBox.Show("Kindly check your Network connection..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Application.Exit();
                    }

                }
            }



            catch
            {

            }
        }

        /// <summary>
        /// Reads the first Amc_tbl row and acts on its expiry. A type of 'Stop', or a rounded day
        /// count of zero or less, opens UpgradeSetting in expiry mode and hides this form. 2 to 5
        /// days left shows a tray balloon, exactly 1 day adds a Yes/No prompt, and more than 5 days
        /// shows nothing. A missing or unparsable expirydt ends in the discarded catch.
        /// </summary>
        private void notification()
        {
            try
            {
                string qur = "select * from Amc_tbl  ";
                SqlCommand cmd = new SqlCommand(qur, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    string type = dr["type"].ToString();
                    if (type == "Stop")
                    {
                        notifyIcon1.Icon = SystemIcons.Application;
                        notifyIcon1.BalloonTipText = "Your Software Validity is Completed...! Kindly Contact Our Office...Thanks..!";
                        notifyIcon1.Visible = true;
                        // The argument is the requested balloon timeout in milliseconds.
                        notifyIcon1.ShowBalloonTip(30000);
                        Cursor.Current = Cursors.WaitCursor;
                        // No WHERE clause, so every Amc_tbl row is set to 'Stop'.
                        string start = "update Amc_tbl set type= 'Stop'  ";
                        SqlCommand cmdstart = new SqlCommand(start, DataBase.con);
                        cmdstart.ExecuteNonQuery();
                        Setting.UpgradeSetting upgrade = new Setting.UpgradeSetting("Expiry");
                        upgrade.Show();
                        WindowState = FormWindowState.Minimized;
                        ShowInTaskbar = false;
                        this.Hide();
                        // Hide() here runs before the form is ever shown, so this handler hides it
                        // again once it is shown.
                        Shown += (s, e) => Hide();
                    }
                    else
                    {
                        string Expiry = dr["expirydt"].ToString();
                        DateTime date1 = Convert.ToDateTime(Expiry);

                        // Subtract the date and generate a TimeSpan.  

                        TimeSpan result = (date1 - DateTime.Now);
                        // Adding 0.5 before formatting with "0" turns partial days into whole
                        // ones. For example, 2.3 days gives 2.8, shown as 3. Half a day left gives
                        // 0.5 + 0.5 = 1, the one-day case, and half a day past gives -0.5 + 0.5 =
                        // 0, the expired case.
                        double day = result.TotalDays + 0.5;
                        days = day.ToString("0");
                        int days1 = Convert.ToInt32(days);
                        if (days1 <= 5 && days1 > 1)
                        {
                            notifyIcon1.Icon = SystemIcons.Application;
                            notifyIcon1.BalloonTipText = "Software will expire in " + days + " more days ";
                            notifyIcon1.Visible = true;
                            notifyIcon1.ShowBalloonTip(30000);
                        }
                        else if (days1 == 1)
                        {
                            notifyIcon1.Icon = SystemIcons.Application;
                            notifyIcon1.BalloonTipText = "Software will expire in " + days + " more day ";
                            notifyIcon1.Visible = true;
                            notifyIcon1.ShowBalloonTip(30000);
                            DialogResult DialogResult = MessageBox.Show("Your Software will expire in " + days + " more days...Do you wish to Upgrade ??",
                                                        "Information..!!",
                                                         MessageBoxButtons.YesNo,
                                                           MessageBoxIcon.Question);
                        }
                        else if (days1 <= 0 || (days1 >= 0 && days1 < 1))
                        {
                            notifyIcon1.Icon = SystemIcons.Application;
                            notifyIcon1.BalloonTipText = "Your Software Validity is Completed...! Kindly Contact Our Office...Thanks..!";
                            notifyIcon1.Visible = true;
                            notifyIcon1.ShowBalloonTip(30000);
                            Cursor.Current = Cursors.WaitCursor;
                            string start = "update Amc_tbl set type= 'Stop'  ";
                            SqlCommand cmdstart = new SqlCommand(start, DataBase.con);
                            cmdstart.ExecuteNonQuery();
                            Setting.UpgradeSetting upgrade = new Setting.UpgradeSetting("Expiry");
                            upgrade.Show();
                            WindowState = FormWindowState.Minimized;
                            ShowInTaskbar = false;
                            this.Hide();
                            Shown += (s, e) => Hide();
                        }
                    }

                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Pings a fixed address with a 3000 ms timeout and reports success or failure in a message
        /// box. Exceptions from Send are discarded without a message.
        /// </summary>
        private void networkconnection()
        {
            string ipAddess1 = "203.0.113.10";
            Ping pingSend = new Ping();

            try
            {
                PingReply result1 = pingSend.Send(ipAddess1, 3000);

                if (result1.Status == IPStatus.Success)
                {
                    MessageBox.Show("Connection True");
                }
                else
                {
                    MessageBox.Show("Connection False");
                }
            }

            catch
            {

            }

        }
        /// <summary>
        /// Refreshes the first local AMC_tbl row from the registration tables read through
        /// DataBase.con1, only while a network interface is up. A row whose status is 'Trail' is
        /// matched against the trial table and, failing that, against the payment table by trailid.
        /// Any other status is matched against the payment table by cusid. The source status is
        /// copied in as type, and a 'Stop' always rewrites the local dates. A changed end date also
        /// rewrites them, while an unchanged end date still ahead of today triggers
        /// forUpdateversion(). Exceptions are discarded.
        /// </summary>
        private void ExpiryUpdate()
        {
            bool isOnline = NetworkInterface.GetIsNetworkAvailable();
            if (isOnline)
            {

                try
                {
                    string serial1 = "";
                    string macid = "";
                    string status = "";
                    string expiry = "";
                    string sdt = "";
                    string edt = "";
                    string type = "";
                    string qur = "SELECT * FROM AMC_tbl ";
                    SqlCommand cmd = new SqlCommand(qur, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        serial1 = dr["serialno"].ToString();

                        // Normalised to yyyy-MM-dd so it can be compared as text with the source
                        // end date below, ignoring any time part.
                        expiry = Convert.ToDateTime(dr["expirydt"].ToString()).ToString("yyyy-MM-dd");
                        status = dr["status"].ToString();
                        macid = dr["macid"].ToString();
                        if (status == "Trail")
                        {
                            string qur1 = "SELECT * FROM TrailUserRegistration_tbl WHERE trailid =" + serial1 + " and macid='" + macid + "' and software='TextileShop' and trailstatus = 'Trail'";
                            SqlCommand cmd1 = new SqlCommand(qur1, DataBase.con1);
                            SqlDataReader dr1 = cmd1.ExecuteReader();
                            if (dr1.Read())
                            {
                                type = dr1["status"].ToString();
                                sdt = dr1["tarilstartdate"].ToString();
                                edt = Convert.ToDateTime(dr1["trailenddate"].ToString()).ToString("yyyy-MM-dd");

                                // Round-tripping through "yyyy/MM/dd" keeps only the date, so
                                // today's value is at midnight and compares with the end date by
                                // day alone.
                                string CompanyStartDate1 = Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd");
                                DateTime CompanyStartDt1 = DateTime.ParseExact(CompanyStartDate1, "yyyy/MM/dd", CultureInfo.InvariantCulture);
                                DateTime CompanyEndDt1 = DateTime.ParseExact(Convert.ToDateTime(edt).ToString("yyyy/MM/dd"), "yyyy/MM/dd", CultureInfo.InvariantCulture);

                                // The source marks the trial stopped, so its dates and type are
                                // copied whatever the local expiry is.
                                if (type == "Stop")
                                {
                                    string update01 = "update Amc_tbl set dt=@dt,expirydt=@expirydt,status='Trail',type=@type WHERE serialno=@serialno and macid=@macid  ";
                                    SqlCommand cmd01 = new SqlCommand(update01, DataBase.con);
                                    cmd01.Parameters.AddWithValue("@dt", Convert.ToDateTime(sdt).ToString("yyyy-MM-dd"));
                                    cmd01.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(edt).ToString("yyyy-MM-dd"));
                                    cmd01.Parameters.AddWithValue("@type", type);
                                    cmd01.Parameters.AddWithValue("@serialno", serial1);
                                    cmd01.Parameters.AddWithValue("@macid", macid);
                                    cmd01.ExecuteNonQuery();
                                }
                                else
                                {
                                    string update1 = "update Amc_tbl set type=@type,status='Trail' WHERE serialno=@serialno and macid=@macid  ";
                                    SqlCommand cmd1update = new SqlCommand(update1, DataBase.con);
                                    cmd1update.Parameters.AddWithValue("@type", type);
                                    cmd1update.Parameters.AddWithValue("@serialno", serial1);
                                    cmd1update.Parameters.AddWithValue("@macid", macid);
                                    cmd1update.ExecuteNonQuery();

                                    // Same end date means the local row is current. The version
                                    // check runs only while today is before that date; on or after
                                    // it nothing more happens.
                                    if (expiry == edt)
                                    {
                                        if (CompanyStartDt1 >= CompanyEndDt1)
                                        {
                                        }
                                        else
                                        {
                                            forUpdateversion();
                                        }

                                    }
                                    else
                                    {
                                        // The end date changed at the source, so the new start and
                                        // end dates are copied.
                                        string update = "update Amc_tbl set dt=@dt,expirydt=@expirydt,status='Trail',type=@type WHERE serialno=@serialno and macid=@macid  ";
                                        SqlCommand cmd2 = new SqlCommand(update, DataBase.con);
                                        cmd2.Parameters.AddWithValue("@dt", Convert.ToDateTime(sdt).ToString("yyyy/MM/dd"));
                                        cmd2.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(edt).ToString("yyyy-MM-dd"));
                                        cmd2.Parameters.AddWithValue("@type", type);
                                        cmd2.Parameters.AddWithValue("@serialno", serial1);
                                        cmd2.Parameters.AddWithValue("@macid", macid);
                                        cmd2.ExecuteNonQuery();
                                    }
                                }

                            }
                            else
                            {
                                // No matching trial row at the source: the payment record that
                                // still carries this serial as its trailid is used, and its cusid
                                // becomes the new serialno.
                                string qur11 = "SELECT * FROM PaymentUserRegistration_tbl WHERE trailid =" + serial1 + " and macid='" + macid + "' and software='TextileShop'  ";
                                SqlCommand cmd11 = new SqlCommand(qur11, DataBase.con1);
                                SqlDataReader dr11 = cmd11.ExecuteReader();
                                if (dr11.Read())
                                {
                                    type = dr11["status"].ToString();
                                    string plan = dr11["planname"].ToString();
                                    sdt = dr11["startdate"].ToString();
                                    edt = Convert.ToDateTime(dr11["enddate"].ToString()).ToString("yyyy-MM-dd");
                                    string pid = dr11["cusid"].ToString();
                                    string CompanyStartDate1 = Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd");
                                    DateTime CompanyStartDt1 = DateTime.ParseExact(CompanyStartDate1, "yyyy/MM/dd", CultureInfo.InvariantCulture);
                                    DateTime CompanyEndDt1 = DateTime.ParseExact(Convert.ToDateTime(edt).ToString("yyyy/MM/dd"), "yyyy/MM/dd", CultureInfo.InvariantCulture);
                                    if (type == "Stop")
                                    {
                                        string update11 = "update Amc_tbl set serialno=@pid, dt=@dt,expirydt=@expirydt,status='Payment',type=@type WHERE serialno=@serialno and macid=@macid  ";
                                        SqlCommand cmd11update = new SqlCommand(update11, DataBase.con);
                                        cmd11update.Parameters.AddWithValue("@pid", pid);
                                        cmd11update.Parameters.AddWithValue("@dt", Convert.ToDateTime(sdt).ToString("yyyy-MM-dd"));
                                        cmd11update.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(edt).ToString("yyyy-MM-dd"));
                                        cmd11update.Parameters.AddWithValue("@type", type);
                                        cmd11update.Parameters.AddWithValue("@serialno", serial1);
                                        cmd11update.Parameters.AddWithValue("@macid", macid);
                                        cmd11update.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // Platinum plans that are not stopped are left as they
                                        // are: neither type nor dates are refreshed, and the
                                        // version check does not run.
                                        if (plan == "Platinum")
                                        {
                                        }
                                        else
                                        {
                                            // Switches status to 'Payment' but keeps the old
                                            // serialno. Only the date-change update below replaces
                                            // it with cusid.
                                            string update1 = "update Amc_tbl set type=@type,status='Payment' WHERE serialno=@serialno and macid=@macid  ";
                                            SqlCommand cmd1update = new SqlCommand(update1, DataBase.con);
                                            cmd1update.Parameters.AddWithValue("@type", type);
                                            cmd1update.Parameters.AddWithValue("@serialno", serial1);
                                            cmd1update.Parameters.AddWithValue("@macid", macid);
                                            cmd1update.ExecuteNonQuery();
                                            if (expiry == edt)
                                            {
                                                if (CompanyStartDt1 >= CompanyEndDt1)
                                                {
                                                }
                                                else
                                                {
                                                    forUpdateversion();
                                                }

                                            }
                                            else
                                            {
                                                string update = "update Amc_tbl set serialno=@pid, dt=@dt,expirydt=@expirydt,status='Payment',type=@type WHERE serialno=@serialno and macid=@macid  ";
                                                SqlCommand cmd2 = new SqlCommand(update, DataBase.con);
                                                cmd2.Parameters.AddWithValue("@pid", pid);
                                                cmd2.Parameters.AddWithValue("@dt", Convert.ToDateTime(sdt).ToString("yyyy-MM-dd"));
                                                cmd2.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(edt).ToString("yyyy-MM-dd"));
                                                cmd2.Parameters.AddWithValue("@type", type);
                                                cmd2.Parameters.AddWithValue("@serialno", serial1);
                                                cmd2.Parameters.AddWithValue("@macid", macid);
                                                cmd2.ExecuteNonQuery();
                                            }
                                        }
                                    }

                                }
                            }

                        }
                        else
                        {
                            // Rows with any other status are looked up by cusid, the serial
                            // GetMacAddress writes for paid installs.
                            string qur11 = "SELECT * FROM PaymentUserRegistration_tbl WHERE cusid =" + serial1 + " and macid='" + macid + "' and software='TextileShop' ";
                            SqlCommand cmd11 = new SqlCommand(qur11, DataBase.con1);
                            SqlDataReader dr11 = cmd11.ExecuteReader();
                            if (dr11.Read())
                            {
                                type = dr11["status"].ToString();
                                string plan = dr11["planname"].ToString();
                                sdt = dr11["startdate"].ToString();
                                edt = Convert.ToDateTime(dr11["enddate"].ToString()).ToString("yyyy-MM-dd");
                                string CompanyStartDate1 = Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd");
                                DateTime CompanyStartDt1 = DateTime.ParseExact(CompanyStartDate1, "yyyy/MM/dd", CultureInfo.InvariantCulture);
                                DateTime CompanyEndDt1 = DateTime.ParseExact(Convert.ToDateTime(edt).ToString("yyyy/MM/dd"), "yyyy/MM/dd", CultureInfo.InvariantCulture);
                                if (type == "Stop")
                                {
                                    string update11 = "update Amc_tbl set  dt=@dt,expirydt=@expirydt,status='Payment',type=@type WHERE serialno=@serialno and macid=@macid  ";
                                    SqlCommand cmd11update = new SqlCommand(update11, DataBase.con);
                                    cmd11update.Parameters.AddWithValue("@dt", Convert.ToDateTime(sdt).ToString("yyyy-MM-dd"));
                                    cmd11update.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(edt).ToString("yyyy-MM-dd"));
                                    cmd11update.Parameters.AddWithValue("@type", type);
                                    cmd11update.Parameters.AddWithValue("@serialno", serial1);
                                    cmd11update.Parameters.AddWithValue("@macid", macid);
                                    cmd11update.ExecuteNonQuery();
                                }
                                else
                                {
                                    if (plan == "Platinum")
                                    {
                                    }
                                    else
                                    {
                                        string update1 = "update Amc_tbl set type=@type,status='Payment' WHERE serialno=@serialno and macid=@macid  ";
                                        SqlCommand cmd1update = new SqlCommand(update1, DataBase.con);
                                        cmd1update.Parameters.AddWithValue("@type", type);
                                        cmd1update.Parameters.AddWithValue("@serialno", serial1);
                                        cmd1update.Parameters.AddWithValue("@macid", macid);
                                        cmd1update.ExecuteNonQuery();
                                        if (expiry == edt)
                                        {
                                            if (CompanyStartDt1 >= CompanyEndDt1)
                                            {
                                            }
                                            else
                                            {
                                                forUpdateversion();
                                            }

                                        }
                                        else
                                        {
                                            // Unlike the branches above, this update leaves status
                                            // and serialno as they are.
                                            string update = "update Amc_tbl set dt=@dt, expirydt=@expirydt,type=@type WHERE serialno=@serialno and macid=@macid  ";
                                            SqlCommand cmd2 = new SqlCommand(update, DataBase.con);
                                            cmd2.Parameters.AddWithValue("@dt", Convert.ToDateTime(sdt).ToString("yyyy-MM-dd"));
                                            cmd2.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(edt).ToString("yyyy-MM-dd"));
                                            cmd2.Parameters.AddWithValue("@type", type);
                                            cmd2.Parameters.AddWithValue("@serialno", serial1);
                                            cmd2.Parameters.AddWithValue("@macid", macid);
                                            cmd2.ExecuteNonQuery();
                                        }
                                    }

                                }
                            }
                        }




                    }
                    else
                    {
                    }
                }
                catch
                {

                }
            }
            else
            {
            }

        }


        /// <summary>
        /// Fills the role list from Pwd_tbl with one item per user row, so a role shared by several
        /// users appears several times. An error shows the full exception text.
        /// </summary>
        private void salescombo()
        {
            try
            {

                Roll_combo.Items.Clear();
                string qur = "select*from Pwd_tbl";
                SqlCommand cmd = new SqlCommand(qur, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Roll_combo.Items.Add(dr["role"]);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        public void Load1()
        {

        }
        public void Load2()
        {
        }

        private void autosendsms()
        {
        }
        /// <summary>
        /// Signs in with the typed role, user name and password. A Pwd_tbl match records the time
        /// in Pwd_tbl and LogReport_tbl, then opens AdminFrm for the Admin role or UserForm for any
        /// other. With no match, the SuperAdmin role and name with the configured password open the
        /// SuperAdmin window. The new window is shown and this one hidden. Every attempt that gets
        /// through without an exception then deletes a fixed application folder if it exists. Any
        /// exception is discarded.
        /// </summary>
        private void Login_btn_Click(object sender, EventArgs e)
        {
            string path;
            try
            {
              
                // All three fields must be non-empty; otherwise only a generic message is shown.
                if ((UserName_txt.Text != "") && (Password_txt.Text != "") && (Roll_combo.Text != ""))
                {

                    // Parameterised exact match on all three values; the first matching row is
                    // enough.
                    string qur0 = "select * from Pwd_tbl where role=@role and username=@username and pwd=@pwd";
                    SqlCommand cmd0 = new SqlCommand(qur0, DataBase.con);
                    cmd0.Parameters.AddWithValue("@role", Roll_combo.Text);
                    cmd0.Parameters.AddWithValue("@username", UserName_txt.Text);
                    cmd0.Parameters.AddWithValue("@pwd", Password_txt.Text);
                    SqlDataReader dr0 = cmd0.ExecuteReader();
                    if (dr0.Read())
                    {
                        // The exact text 'Admin' picks the admin window. Every other matched role,
                        // including any loaded from Role_tbl, goes to UserForm.
                        if (Roll_combo.Text == "Admin")
                        {
                            //admin menu
                            string atndr1 = "update Pwd_tbl set lstlogin=@lstlogin where role=@role and username=@username and pwd=@pwd";
                            SqlCommand cmd1 = new SqlCommand(atndr1, DataBase.con);
                            // The time is stored in the current culture's default text form, as is
                            // the log time below.
                            cmd1.Parameters.AddWithValue("@lstlogin", DateTime.Now.ToString());
                            cmd1.Parameters.AddWithValue("@role", Roll_combo.Text);
                            cmd1.Parameters.AddWithValue("@username", UserName_txt.Text);
                            cmd1.Parameters.AddWithValue("@pwd", Password_txt.Text);
                            cmd1.ExecuteNonQuery();

                            string atndr = "insert into LogReport_tbl values(@username,@dt,'Login')";
                            SqlCommand cmd = new SqlCommand(atndr, DataBase.con);
                            cmd.Parameters.AddWithValue("@username", UserName_txt.Text);
                            cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString());
                            cmd.ExecuteNonQuery();

                            string ass = UserName_txt.Text;
                            AdminFrm f = new AdminFrm(ass);
                            f.Show();
                            this.Hide();
                        }
                        else
                        {
                            string atndr1 = "update Pwd_tbl set lstlogin=@lstlogin where role=@role and username=@username and pwd=@pwd";
                            SqlCommand cmd1 = new SqlCommand(atndr1, DataBase.con);
                            cmd1.Parameters.AddWithValue("@lstlogin", DateTime.Now.ToString());
                            cmd1.Parameters.AddWithValue("@role", Roll_combo.Text);
                            cmd1.Parameters.AddWithValue("@username", UserName_txt.Text);
                            cmd1.Parameters.AddWithValue("@pwd", Password_txt.Text);
                            cmd1.ExecuteNonQuery();

                            string sname = UserName_txt.Text;
                            string role = Roll_combo.Text;
                            string hid = UserName_txt.Text;

                            string atndr = "insert into LogReport_tbl values(@username,@dt,'Login')";
                            SqlCommand cmd = new SqlCommand(atndr, DataBase.con);
                            cmd.Parameters.AddWithValue("@username", UserName_txt.Text);
                            cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString());
                            cmd.ExecuteNonQuery();

                            // UserForm receives the user name, the role, and the user name again.
                            UserForm frm1 = new UserForm(sname, role, hid);
                            frm1.Show();
                            this.Hide();

                        }
                    }
                    else
                    {                       
                            // AppSettings returns null for a missing key, and the non-empty
                            // password never equals null. So without the SuperAdminPassword
                            // setting this sign-in always fails.
                            if (Roll_combo.Text == "SuperAdmin" && UserName_txt.Text == "SuperAdmin" && Password_txt.Text == ConfigurationManager.AppSettings["SuperAdminPassword"])
                            {
                                string atndr = "insert into LogReport_tbl values(@username,@dt,'Login')";
                                SqlCommand cmd = new SqlCommand(atndr, DataBase.con);
                                cmd.Parameters.AddWithValue("@username", UserName_txt.Text);
                                cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString());
                                cmd.ExecuteNonQuery();

                               
                                    SuperAdmin ad_Shp = new SuperAdmin(UserName_txt.Text);
                                    ad_Shp.Show();
                                    this.Hide();
                               
                            }
                            else
                            {
                                MessageBox.Show("Username Or Password Wrong..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                // Clears only the password and returns focus to the user name.
                                Password_txt.Text = "";
                                UserName_txt.Focus();
                            }
                    }

                }
                else
                {
                    MessageBox.Show("Please Follow Proper Method..");
                }

                // Reached after every completed attempt, successful or not. The delete is
                // recursive, and any failure is discarded.
                path = @"C:\Velnomex\Software\TextileShop\Application";
                try
                {
                    if (Directory.Exists(path))
                    {
                        Directory.Delete(path, true);
                    }
                }
                catch (Exception EX)
                {

                }

            }
            catch
            {
            }

        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            // Ends the process at once with exit code 0, taking any other open windows with it.
            Environment.Exit(0);
        }

        private void UserName_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from user name to password. KeyData includes modifier keys, so
            // Shift+Enter does not match.
            if (e.KeyData == Keys.Return)
            {
                Password_txt.Focus();
            }
        }

        private void Password_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the login button; it does not click it here.
            if (e.KeyData == Keys.Return)
            {
                Login_btn.Focus();
            }
        }

        private void Roll_combo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the role list to the user name, the first step of the keyboard
            // chain.
            if (e.KeyData == Keys.Return)
            {
                UserName_txt.Focus();
            }
        }

        private void LoginFrm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves unpaid bills from earlier days into the permanent tables, at most once per stored
        /// date. When the date text in UnpaidBillReset_tbl differs from today's, each
        /// TempSalesRound_tbl row not dated today is copied to BillSalesRound_tbl and its
        /// TempSalesDetails_tbl lines to BillSalesDetails_tbl. Both temp sets are then deleted and
        /// the stored date set to today. It has no try block, so an error partway through throws
        /// after some bills have already moved.
        /// </summary>
        private void Reset()
        {

            string qur = "select * from UnpaidBillReset_tbl";
            SqlCommand cmd = new SqlCommand(qur, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                // Column 1 holds the stored date. It is compared as text with today's default
                // string form.
                string date = dr[1].ToString();
                string date1 = DateTime.Today.ToString();
                if (date == date1)
                {

                }
                else
                {
                    string qur1 = "select * from TempSalesRound_tbl where dt!='" + DateTime.Today.ToString() + "' order by id asc ";
                    SqlCommand cmd1 = new SqlCommand(qur1, DataBase.con);
                    SqlDataReader dr1 = cmd1.ExecuteReader();
                    while (dr1.Read())
                    {
                        string itemcount = dr1["itemcount"].ToString();
                        string amount = dr1["amount"].ToString();
                        string serialno = dr1["serialno"].ToString();
                        string discount = dr1["discount"].ToString();
                        string disperc = dr1["disperc"].ToString();
                        string cusname = dr1["cusname"].ToString();
                        string contact = dr1["contact"].ToString();
                        string totqty = dr1["totqty"].ToString();
                        string netamount = dr1["netamount"].ToString();
                        string dt = dr1["dt"].ToString();
                        string status = dr1["status"].ToString();
                        string sysname = dr1["system"].ToString();
                        string user = dr1["role"].ToString();
                        string cusclub = dr1["cuscard"].ToString();
                        // Values are spliced in as literals: text columns are quoted, names with
                        // the N prefix for Unicode, and numeric columns unquoted. Each numeric
                        // field must therefore already be valid SQL number text.
                        string bcartb = "insert into BillSalesRound_tbl values('" + serialno + "','" + Convert.ToDateTime(dt).ToString("yyyy-MM-dd") + "'," +
                            "N'" + cusname + "'," + itemcount + "," + totqty + "," + amount + "," + netamount + "," + discount + ",'" + user + "','"
                            + contact + "'," + disperc + ",'" + status + "','" + sysname + "','" + cusclub + "')";
                        SqlCommand cmb = new SqlCommand(bcartb, DataBase.con);
                        cmb.ExecuteNonQuery();


                        string qur2 = "select * from TempSalesDetails_tbl where serialno='" + serialno + "'";
                        SqlCommand cmd2 = new SqlCommand(qur2, DataBase.con);
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        while (dr2.Read())
                        {
                            string prodname = dr2["prodname"].ToString();
                            string prodno = dr2["prodno"].ToString();
                            string unitprc = dr2["unitprc"].ToString();
                            string qty = dr2["qty"].ToString();
                            string amount1 = dr2["amount"].ToString();
                            string dis = dr2["dis"].ToString();
                            string dispercentage = dr2["disperc"].ToString();
                            string prevamount = dr2["prevamount"].ToString();
                            string employeeid = dr2["employeeid"].ToString();
                            string purdt = dr2["purdt"].ToString();

                            var dates = Convert.ToDateTime(purdt);
                            string yr = dates.ToString("yy");
                            string mo = dates.ToString("MM");
                            string uniqid = yr + mo + prodno;
                            // Each detail line keeps the bill's serial number, customer name and
                            // bill date, with its own purchase date re-formatted as yyyy-MM-dd.
                            string bcartb1 = "insert into BillSalesDetails_tbl" +
                                " values('" + serialno + "',N'" + cusname + "'" +
                                ",'" + Convert.ToDateTime(dt).ToString("yyyy-MM-dd") + "',N'" +
                                prodname + "'," + unitprc + "," + qty + "," + amount1 + "," + prodno + ","
                                + employeeid + ",'" + Convert.ToDateTime(purdt).ToString("yyyy-MM-dd") + "',"
                                + dis + "," + dispercentage + "," + prevamount + ",'" + sysname + "')";
                            SqlCommand cmb1 = new SqlCommand(bcartb1, DataBase.con);
                            cmb1.ExecuteNonQuery();

                        }

                        // A bill's temp rows are deleted only after its header and every detail
                        // line have been inserted.
                        string qur3 = "delete TempSalesRound_tbl  where serialno='" + serialno + "'";
                        SqlCommand cmd3 = new SqlCommand(qur3, DataBase.con);
                        cmd3.ExecuteNonQuery();

                        string qur4 = "delete TempSalesDetails_tbl  where serialno='" + serialno + "'";
                        SqlCommand cmd4 = new SqlCommand(qur4, DataBase.con);
                        cmd4.ExecuteNonQuery();

                    }
                    // Stored as yyyy-MM-dd.
                    string bcartb2 = "update UnpaidBillReset_tbl set date='" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
                    SqlCommand cmb2 = new SqlCommand(bcartb2, DataBase.con);
                    cmb2.ExecuteNonQuery();
                }
            }


        }

        private void Otp_btn_Click(object sender, EventArgs e)
        {
            // Opens AdminLogin without hiding this form. The button is created invisible in
            // InitializeComponent.
            AdminLogin ff1 = new AdminLogin();
            ff1.Show();

        }


        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // '\0' means no masking character, so the password shows as typed; '*' masks each
            // character.
            if (checkBox2.Checked)
            {
                Password_txt.PasswordChar = '\0';
                Password_txt.PasswordChar = '\0';
            }
            else
            {
                Password_txt.PasswordChar = '*';
                Password_txt.PasswordChar = '*';
            }
        }

        private void notifyIcon2_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void Roll_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the role clears both fields and re-masks the password, so credentials typed
            // for one role do not carry over to another.
            UserName_txt.Text = "";
            Password_txt.Text = "";
            checkBox2.Checked = false;
        }

        private void LoginFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close of this form ends the whole process, which is why sign-in hides the form
            // instead of closing it.
            Environment.Exit(0);
        }

        /// <summary>
        /// Releases the components container (tray icon and borderless helper) before the base
        /// form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a borderless rounded form, and a role list preset with Admin and
        /// User that roll() later replaces. It also has user name and password boxes with underline
        /// panels, the show-password checkbox, Get Started and Exit buttons, a hidden Otp button
        /// and a tray icon. Password_txt starts masked with '*' to match the unchecked checkbox,
        /// and each control's events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginFrm));
            this.Otp_btn = new System.Windows.Forms.Button();
            this.guna2BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.Roll_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.UserName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Password_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.checkBox2 = new Guna.UI2.WinForms.Guna2CheckBox();
            this.Cancel_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Login_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.guna2CirclePictureBox1 = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.guna2CirclePictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Otp_btn
            // 
            this.Otp_btn.AllowDrop = true;
            this.Otp_btn.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.Otp_btn.FlatAppearance.BorderSize = 0;
            this.Otp_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Otp_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Otp_btn.ForeColor = System.Drawing.Color.FromArgb(38, 33, 52);
            this.Otp_btn.Location = new System.Drawing.Point(279, 164);
            this.Otp_btn.Name = "Otp_btn";
            this.Otp_btn.Size = new System.Drawing.Size(19, 20);
            this.Otp_btn.TabIndex = 18;
            this.Otp_btn.Text = "Otp";
            this.Otp_btn.UseVisualStyleBackColor = false;
            this.Otp_btn.Visible = false;
            this.Otp_btn.Click += new System.EventHandler(this.Otp_btn_Click);
            // 
            // guna2BorderlessForm1
            // 
            this.guna2BorderlessForm1.BorderRadius = 25;
            this.guna2BorderlessForm1.ContainerControl = this;
            this.guna2BorderlessForm1.DockIndicatorTransparencyValue = 0.6D;
            this.guna2BorderlessForm1.TransparentWhileDrag = true;
            // 
            // Roll_combo
            // 
            this.Roll_combo.AutoCompleteCustomSource.AddRange(new string[] {
            "Admin",
            "User"});
            this.Roll_combo.BackColor = System.Drawing.Color.Transparent;
            this.Roll_combo.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Roll_combo.BorderRadius = 10;
            this.Roll_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Roll_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Roll_combo.FillColor = System.Drawing.SystemColors.Control;
            this.Roll_combo.FocusedColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Roll_combo.FocusedState.BorderColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Roll_combo.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.Roll_combo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Roll_combo.IntegralHeight = false;
            this.Roll_combo.ItemHeight = 26;
            this.Roll_combo.Items.AddRange(new object[] {
            "Admin",
            "User"});
            this.Roll_combo.Location = new System.Drawing.Point(17, 138);
            this.Roll_combo.Name = "Roll_combo";
            this.Roll_combo.Size = new System.Drawing.Size(236, 32);
            this.Roll_combo.TabIndex = 327;
            this.Roll_combo.SelectedIndexChanged += new System.EventHandler(this.Roll_combo_SelectedIndexChanged);
            this.Roll_combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Roll_combo_KeyDown);
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel5.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(30, 145);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(34, 21);
            this.guna2HtmlLabel5.TabIndex = 328;
            this.guna2HtmlLabel5.TabStop = false;
            this.guna2HtmlLabel5.Text = "Role";
            this.guna2HtmlLabel5.Visible = false;
            // 
            // UserName_txt
            // 
            this.UserName_txt.BackColor = System.Drawing.SystemColors.Control;
            this.UserName_txt.BorderColor = System.Drawing.Color.DimGray;
            this.UserName_txt.BorderRadius = 10;
            this.UserName_txt.BorderThickness = 0;
            this.UserName_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.UserName_txt.DefaultText = "";
            this.UserName_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.UserName_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.UserName_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.UserName_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.UserName_txt.FillColor = System.Drawing.SystemColors.Control;
            this.UserName_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.UserName_txt.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserName_txt.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.UserName_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.UserName_txt.Location = new System.Drawing.Point(17, 187);
            this.UserName_txt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UserName_txt.Name = "UserName_txt";
            this.UserName_txt.PasswordChar = '\0';
            this.UserName_txt.PlaceholderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.UserName_txt.PlaceholderText = "UserName";
            this.UserName_txt.SelectedText = "";
            this.UserName_txt.Size = new System.Drawing.Size(234, 31);
            this.UserName_txt.TabIndex = 329;
            this.UserName_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserName_txt_KeyDown);
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.BorderThickness = 3;
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(17, 226);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(236, 1);
            this.guna2CustomGradientPanel1.TabIndex = 330;
            // 
            // Password_txt
            // 
            this.Password_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Password_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Password_txt.BorderRadius = 10;
            this.Password_txt.BorderThickness = 0;
            this.Password_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Password_txt.DefaultText = "";
            this.Password_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Password_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Password_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Password_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Password_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Password_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Password_txt.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Password_txt.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Password_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Password_txt.Location = new System.Drawing.Point(17, 240);
            this.Password_txt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Password_txt.Name = "Password_txt";
            this.Password_txt.PasswordChar = '*';
            this.Password_txt.PlaceholderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Password_txt.PlaceholderText = "Password";
            this.Password_txt.SelectedText = "";
            this.Password_txt.Size = new System.Drawing.Size(234, 31);
            this.Password_txt.TabIndex = 331;
            this.Password_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Password_txt_KeyDown);
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2CustomGradientPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.BorderThickness = 3;
            this.guna2CustomGradientPanel2.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2CustomGradientPanel2.FillColor2 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2CustomGradientPanel2.FillColor3 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2CustomGradientPanel2.FillColor4 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(17, 280);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(236, 1);
            this.guna2CustomGradientPanel2.TabIndex = 332;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.CheckedState.BorderColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.checkBox2.CheckedState.BorderRadius = 0;
            this.checkBox2.CheckedState.BorderThickness = 0;
            this.checkBox2.CheckedState.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.checkBox2.Font = new System.Drawing.Font("Sitka Display", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.checkBox2.Location = new System.Drawing.Point(101, 301);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(116, 23);
            this.checkBox2.TabIndex = 333;
            this.checkBox2.Text = "Show Password";
            this.checkBox2.UncheckedState.BorderColor = System.Drawing.Color.DimGray;
            this.checkBox2.UncheckedState.BorderRadius = 0;
            this.checkBox2.UncheckedState.BorderThickness = 1;
            this.checkBox2.UncheckedState.FillColor = System.Drawing.Color.White;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.AutoRoundedCorners = true;
            this.Cancel_btn.BackColor = System.Drawing.Color.Transparent;
            this.Cancel_btn.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Cancel_btn.BorderRadius = 17;
            this.Cancel_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Cancel_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Cancel_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Cancel_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Cancel_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Cancel_btn.FillColor = System.Drawing.Color.Transparent;
            this.Cancel_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Cancel_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.Cancel_btn.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Cancel_btn.HoverState.FillColor = System.Drawing.Color.Transparent;
            this.Cancel_btn.HoverState.FillColor2 = System.Drawing.Color.Transparent;
            this.Cancel_btn.Location = new System.Drawing.Point(19, 377);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Cancel_btn.PressedColor = System.Drawing.Color.Transparent;
            this.Cancel_btn.Size = new System.Drawing.Size(236, 36);
            this.Cancel_btn.TabIndex = 335;
            this.Cancel_btn.Text = "Exit";
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // Login_btn
            // 
            this.Login_btn.AutoRoundedCorners = true;
            this.Login_btn.BackColor = System.Drawing.Color.Transparent;
            this.Login_btn.BorderRadius = 17;
            this.Login_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Login_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Login_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Login_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Login_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Login_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Login_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Login_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.Login_btn.ForeColor = System.Drawing.Color.White;
            this.Login_btn.Location = new System.Drawing.Point(15, 330);
            this.Login_btn.Name = "Login_btn";
            this.Login_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Login_btn.Size = new System.Drawing.Size(236, 36);
            this.Login_btn.TabIndex = 334;
            this.Login_btn.Text = "Get Started";
            this.Login_btn.Click += new System.EventHandler(this.Login_btn_Click);
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel1.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(96, 94);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(76, 30);
            this.guna2HtmlLabel1.TabIndex = 336;
            this.guna2HtmlLabel1.TabStop = false;
            this.guna2HtmlLabel1.Text = "Sign in";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipTitle = "TextileShop ";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "TextileShop";
            this.notifyIcon1.Visible = true;
            // 
            // guna2CirclePictureBox1
            // 
            this.guna2CirclePictureBox1.FillColor = System.Drawing.SystemColors.Control;
            this.guna2CirclePictureBox1.Image = global::SalesShop.Properties.Resources.VELNOMEX_WHITE_ICON_11;
            this.guna2CirclePictureBox1.ImageRotate = 0F;
            this.guna2CirclePictureBox1.Location = new System.Drawing.Point(83, 11);
            this.guna2CirclePictureBox1.Name = "guna2CirclePictureBox1";
            this.guna2CirclePictureBox1.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            this.guna2CirclePictureBox1.Size = new System.Drawing.Size(94, 82);
            this.guna2CirclePictureBox1.TabIndex = 326;
            this.guna2CirclePictureBox1.TabStop = false;
            // 
            // LoginFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(272, 422);
            this.Controls.Add(this.guna2HtmlLabel1);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.Login_btn);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.Password_txt);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.UserName_txt);
            this.Controls.Add(this.guna2HtmlLabel5);
            this.Controls.Add(this.Roll_combo);
            this.Controls.Add(this.guna2CirclePictureBox1);
            this.Controls.Add(this.Otp_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LoginFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOGIN";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoginFrm_FormClosing);
            this.Load += new System.EventHandler(this.LoginFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.guna2CirclePictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
