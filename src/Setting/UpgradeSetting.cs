/*
 * Reads plan prices, the payment page address and the payee details from the database when the
 * form is built. It then lets the user pick a plan and a number of extra users, shows a payment QR
 * code for the computed amount, and queues a payment record before opening a payment view form.
 * The constructor calls internet, which runs paymenturl, trail, Plan and PaymentDetails in that
 * order. The order matters because trail sets TranNote before PaymentDetails copies it to its
 * label. Fields carry state between steps: a plan click sets softplan and total, and
 * Login_btn_Click reads them, so a plan must be clicked before Login_btn.
 */
#region Using Directives

using FontAwesome.Sharp;

using QRCoder;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Control = System.Windows.Forms.Control;
using TextBox = Guna.UI2.WinForms.Guna2TextBox;

#endregion

namespace SalesShop.Setting
{
    public partial class UpgradeSetting : Form
    {

        #region Globle Variblae

        private string status;
        /// <summary>
        /// The payment view form opened by Login_btn_Click; each click of Login_btn replaces it
        /// with a new instance.
        /// </summary>
        private paymentwebviewform pwvf;
        /// <summary>
        /// Base payment page address read by paymenturl; Login_btn_Click appends the customer id,
        /// total and plan to it, separated by slashes. It stays empty if the lookup fails.
        /// </summary>
        string url = "";
        string tailid = "";
        string Tans = "";
        /// <summary>
        /// Each plan's status column from Plan. A click handler acts only when its value is exactly
        /// "Active"; if no row matched, the value stays empty and the click does nothing.
        /// </summary>
        string SilverStatus = "";
        string GoldStatus = "";
        string DiamondStatus = "";
        string PlatinumStatus = "";

        /// <summary>
        /// Payee address and name from PaymentDetails; both are put into every QR code a plan click
        /// builds.
        /// </summary>
        String UPI = "";
        String MerchantName = "";
        /// <summary>
        /// Set by trail to "Trail ID : " or "Registered ID : " followed by the serial number; empty
        /// if Amc_tbl has no row. It becomes the note field of the QR code.
        /// </summary>
        String TranNote = "";
        /// <summary>
        /// Amount from the last plan click; Login_btn_Click sends it as the queued amount and puts
        /// it in the page address. It is zero until a plan is clicked.
        /// </summary>
        decimal total = 0;
        /// <summary>
        /// Name of the plan last clicked; it is empty if Login_btn is used before any plan click.
        /// </summary>
        string softplan = "";
        /// <summary>
        /// AMCstatus and TID are set in Login_btn_Click just before TruncateEntity, which uses them
        /// as its delete keys.
        /// </summary>
        string AMCstatus = "";
        string TID = "";

        #endregion

        #region Controls

        private Guna.UI2.WinForms.Guna2HtmlLabel GoldAmount_lbl;
        private FontAwesome.Sharp.IconPictureBox iconPictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel10;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel9;
        private Guna.UI2.WinForms.Guna2HtmlLabel TransNote_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel9;
        private Guna.UI2.WinForms.Guna2HtmlLabel MerchantName_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel10;
        private Guna.UI2.WinForms.Guna2HtmlLabel UPI_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel11;
        private Guna.UI2.WinForms.Guna2HtmlLabel FinalAmount_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel13;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel QR_panel;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel8;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel4;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2GradientButton Gold_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel17;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton11;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton12;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton13;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton18;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel14;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton2;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton3;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton1;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton10;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton7;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton8;
        private Guna.UI2.WinForms.Guna2ComboBox DiamondUser_Combo;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton9;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton19;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel16;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton4;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton5;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton6;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton14;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton15;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton16;
        private Guna.UI2.WinForms.Guna2ComboBox SilverUser_combo;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton17;
        private System.Windows.Forms.Panel panel2;
        private Guna.UI2.WinForms.Guna2HtmlLabel SilverAmount_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel6;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel15;
        private Guna.UI2.WinForms.Guna2GradientButton Silver_btn;
        private FontAwesome.Sharp.IconPictureBox iconPictureBox1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Guna.UI2.WinForms.Guna2HtmlLabel DiamondAmount_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel7;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel5;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private Guna.UI2.WinForms.Guna2GradientButton Diamond_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel18;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel7;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel8;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton20;
        private Guna.UI2.WinForms.Guna2ComboBox GoldUser_Combo;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton21;
        private Guna.UI2.WinForms.Guna2GradientButton Login_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel21;
        private Guna.UI2.WinForms.Guna2HtmlLabel City_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel19;
        private Guna.UI2.WinForms.Guna2HtmlLabel BName_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel12;
        private Guna.UI2.WinForms.Guna2HtmlLabel FullName_lbl;
        private Guna.UI2.WinForms.Guna2CirclePictureBox guna2CirclePictureBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel20;
        private System.Windows.Forms.Timer timer1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel11;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel12;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel13;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel18;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton22;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton23;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton24;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton25;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton26;
        private Guna.UI2.WinForms.Guna2ComboBox PlatinumUser_Combo;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton27;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton28;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton29;
        private System.Windows.Forms.Panel panel4;
        private Guna.UI2.WinForms.Guna2HtmlLabel Platinumamt_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel23;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel24;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel25;
        private Guna.UI2.WinForms.Guna2GradientButton Platinum_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel30;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel29;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel28;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel27;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel22;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel26;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run before internet, because the loaders write into labels and
        /// buttons that it creates. internet may show a warning and call Close while the form is
        /// still being built. The status argument is stored only after all loading has finished.
        /// </summary>
        public UpgradeSetting(string status)
        {
            InitializeComponent();

            internet();
            {
                this.status = status;
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Takes the url column of the first row of LivePaymentURL_tbl on DataBase.con1. Any error
        /// is swallowed, so url can stay empty without notice.
        /// </summary>
        private void paymenturl()
        {
            try
            {
                string qry = "select * from LivePaymentURL_tbl ";
                SqlCommand cmd = new SqlCommand(qry, DataBase.con1);
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    url = dr["url"].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads everything only when a network interface reports as available; otherwise it warns
        /// and closes the form. The catch also absorbs errors from PaymentDetails, which has no
        /// handler of its own, so a failed load leaves the form open with blank values.
        /// </summary>
        private void internet()
        {
            try
            {
                Boolean s = NetworkInterface.GetIsNetworkAvailable();

                if (s == true)
                {
                    paymenturl();
                    trail();
                    Plan();
                    PaymentDetails();
                }
                else
                {
                    MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds TranNote from the first Amc_tbl row on DataBase.con. Only an exact "Trail" status
        /// gives the trail prefix. Any other value, including empty, gives the registered prefix.
        /// Errors are shown in a message box but do not stop the later loaders.
        /// </summary>
        private void trail()
        {
            try
            {
                string qry1 = "select * from Amc_tbl ";
                SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                SqlDataReader dr1 = cmd1.ExecuteReader();

                if (dr1.Read())
                {
                    string actstatus = dr1["status"].ToString();
                    string mac = dr1["macid"].ToString();
                    string serialno = dr1["serialno"].ToString();


                    if (actstatus == "Trail")
                    {
                        TranNote = "Trail ID : " + serialno;
                    }
                    else
                    {

                        TranNote = "Registered ID : " + serialno;
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the install date from the registration row. For each of the four plans, it then
        /// takes the PalnDetails_tbl row whose fromdt..todt range, inclusive at both ends because
        /// of BETWEEN, contains that date. The row fills the price label and status field and sets
        /// the button colours. The date is written into each query as year-month-day text.
        /// </summary>
        private void Plan()
        {
            try
            {
                string fromdt = "";
                string qry2 = "Select * from TrailUserRegistration_tbl where software='TextileShop' ";
                SqlCommand cmd2 = new SqlCommand(qry2, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();

                if (dr2.Read())
                {
                    // If installdate is empty or not a date, Convert.ToDateTime throws. The empty
                    // catch then leaves every price label and status at its default, so no plan
                    // button will act.
                    fromdt = dr2["installdate"].ToString();

                    //Silver
                    string qry3 = "select * from PalnDetails_tbl where planname='Silver' and '" + Convert.ToDateTime(fromdt).ToString("yyyy-MM-dd") + "' BETWEEN fromdt AND todt";
                    SqlCommand cmd3 = new SqlCommand(qry3, DataBase.con1);
                    SqlDataReader dr3 = cmd3.ExecuteReader();

                    if (dr3.Read())
                    {
                        SilverAmount_lbl.Text = dr3["planamount"].ToString();
                        SilverStatus = dr3["status"].ToString();

                        // An active plan gets the coloured fill and a darker hover colour. Any
                        // other status turns the button gray with a transparent hover. The colour
                        // is only a visual cue; the click handler re-checks SilverStatus itself.
                        if (SilverStatus == "Active")
                        {
                            Silver_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
                            Silver_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
                            Silver_btn.HoverState.FillColor = Color.FromArgb(0, 100, 146);
                            Silver_btn.HoverState.FillColor2 = Color.FromArgb(0, 100, 146);
                        }
                        else
                        {
                            Silver_btn.FillColor = Color.Gray;
                            Silver_btn.FillColor2 = Color.Gray;
                            Silver_btn.HoverState.FillColor = Color.Transparent;
                            Silver_btn.HoverState.FillColor2 = Color.Transparent;

                        }

                    }

                    //Gold
                    string qry4 = "select * from PalnDetails_tbl where planname='Gold' and '" + Convert.ToDateTime(fromdt).ToString("yyyy-MM-dd") + "' BETWEEN fromdt AND todt";
                    SqlCommand cmd4 = new SqlCommand(qry4, DataBase.con1);
                    SqlDataReader dr4 = cmd4.ExecuteReader();

                    if (dr4.Read())
                    {
                        GoldAmount_lbl.Text = dr4["planamount"].ToString();
                        GoldStatus = dr4["status"].ToString();

                        // Same colour rule as Silver, keyed on GoldStatus.
                        if (GoldStatus == "Active")
                        {
                            Gold_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
                            Gold_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
                            Gold_btn.HoverState.FillColor = Color.FromArgb(0, 100, 146);
                            Gold_btn.HoverState.FillColor2 = Color.FromArgb(0, 100, 146);
                        }
                        else
                        {
                            Gold_btn.FillColor = Color.Gray;
                            Gold_btn.FillColor2 = Color.Gray;
                            Gold_btn.HoverState.FillColor = Color.Transparent;
                            Gold_btn.HoverState.FillColor2 = Color.Transparent;
                        }

                    }

                    //Diamond
                    string qry5 = "select * from PalnDetails_tbl where planname='Diamond' and '" + Convert.ToDateTime(fromdt).ToString("yyyy-MM-dd") + "' BETWEEN fromdt AND todt";
                    SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con1);
                    SqlDataReader dr5 = cmd5.ExecuteReader();

                    if (dr5.Read())
                    {
                        DiamondAmount_lbl.Text = dr5["planamount"].ToString();
                        DiamondStatus = dr5["status"].ToString();

                        // Same colour rule as Silver, keyed on DiamondStatus.
                        if (DiamondStatus == "Active")
                        {
                            Diamond_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
                            Diamond_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
                            Diamond_btn.HoverState.FillColor = Color.FromArgb(0, 100, 146);
                            Diamond_btn.HoverState.FillColor2 = Color.FromArgb(0, 100, 146);
                        }
                        else
                        {
                            Diamond_btn.FillColor = Color.Gray;
                            Diamond_btn.FillColor2 = Color.Gray;
                            Diamond_btn.HoverState.FillColor = Color.Transparent;
                            Diamond_btn.HoverState.FillColor2 = Color.Transparent;
                        }

                    }

                    //Platinum
                    string qry6 = "select * from PalnDetails_tbl where planname='Platinum' and '" + Convert.ToDateTime(fromdt).ToString("yyyy-MM-dd") + "' BETWEEN fromdt AND todt";
                    SqlCommand cmd6 = new SqlCommand(qry6, DataBase.con1);
                    SqlDataReader dr6 = cmd6.ExecuteReader();

                    if (dr6.Read())
                    {
                        Platinumamt_lbl.Text = dr6["planamount"].ToString();
                        PlatinumStatus = dr6["status"].ToString();

                        if (PlatinumStatus == "Active")
                        {
                            Platinum_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
                            Platinum_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
                            Platinum_btn.HoverState.FillColor = Color.FromArgb(0, 100, 146);
                            Platinum_btn.HoverState.FillColor2 = Color.FromArgb(0, 100, 146);
                        }
                        else
                        {
                            Platinum_btn.FillColor = Color.Gray;
                            Platinum_btn.FillColor2 = Color.Gray;
                            Platinum_btn.HoverState.FillColor = Color.Transparent;
                            Platinum_btn.HoverState.FillColor2 = Color.Transparent;
                        }

                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the first PaymentDetails_tbl row into the UPI fields and labels, and shows
        /// TranNote, which trail must already have set. It checks the network again and only warns
        /// if it is missing; exceptions go up to internet's catch.
        /// </summary>
        private void PaymentDetails()
        {
            Boolean s = NetworkInterface.GetIsNetworkAvailable();

            if (s == true)
            {
                string qry = "select * from PaymentDetails_tbl ";
                SqlCommand cmd = new SqlCommand(qry, DataBase.con1);
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    UPI = dr["upi"].ToString();
                    MerchantName = dr["merchantname"].ToString();

                    UPI_lbl.Text = UPI;
                    MerchantName_lbl.Text = MerchantName;
                    TransNote_lbl.Text = TranNote;
                }
            }
            else
            {
                MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Closes the whole form.
        /// </summary>
        private void iconPictureBox1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the customer name, business and city labels on the QR panel from the first
        /// registration row. Each plan click calls it again.
        /// </summary>
        private void Paybtn()
        {

            string qry1 = "Select * from TrailUserRegistration_tbl where software='TextileShop' ";
            SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();

            if (dr1.Read())
            {
                FullName_lbl.Text = dr1["fullname"].ToString();
                BName_lbl.Text = dr1["businessname"].ToString();
                City_lbl.Text = dr1["city"].ToString();
            }
        }

        #region For Open Payment Page Method

        /// <summary>
        /// Opens url with the default handler. If the plain Process.Start throws, it retries in a
        /// way that depends on the operating system.
        /// </summary>
        public void callurl(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch
            {
                // hack because of this: https://github.com/dotnet/corefx/issues/10361
                if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows))
                {
                    // In the Windows shell, & separates commands, so each one is escaped with ^ to
                    // keep the query string whole when the shell hands the address on.
                    url = url.Replace("&", "^&");
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
                }
                else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
                {
                    System.Diagnostics.Process.Start("xdg-open", url);
                }
                else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
                {
                    System.Diagnostics.Process.Start("open", url);
                }
                else
                {
                    // On other platforms the original exception is rethrown unchanged, with its
                    // stack trace.
                    throw;
                }
            }
        }
        #endregion

        #endregion

        #region Event

        #region Plan Click

        /// <summary>
        /// The amount is the plan price times (extra users + 1), so the base licence is always
        /// counted once. For example, price 1000 with "2" in the combo gives 1000 × 3 = 3000. An
        /// empty combo is set to "0" first, so the total is just the price. A non-numeric price
        /// label, such as one left blank when Plan failed, makes Convert.ToDecimal throw, and the
        /// catch shows the message.
        /// </summary>
        private void Silver_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean s = NetworkInterface.GetIsNetworkAvailable();

                if (s == true)
                {
                    //Silver Plan
                    if (SilverStatus == "Active")
                    {
                        if (SilverUser_combo.Text == "")
                        {
                            SilverUser_combo.Text = "0";
                        }

                        softplan = "Silver";
                        string amt = SilverAmount_lbl.Text;
                        string user = SilverUser_combo.Text;

                        total = 0;
                        total = Convert.ToDecimal(amt) * (Convert.ToDecimal(user) + 1);
                        FinalAmount_lbl.Text = total.ToString();

                        QRCodeGenerator qrGenerator = new QRCodeGenerator();
                        // The UPI link carries pa (payee address), pn (payee name), am (amount)
                        // and tn (note). The values are joined as they are. The note sits inside
                        // single quotes with a trailing space. Error correction level Q lets the
                        // code still read with about a quarter of it damaged.
                        QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + total.ToString() + "&tn='" + TranNote + "' ", QRCodeGenerator.ECCLevel.Q);

                        QRCode qrCode = new QRCode(qrCodeData);

                        // The 3 is the number of pixels drawn for each QR module.
                        pictureBox1.Image = qrCode.GetGraphic(3);
                        Paybtn();

                        QR_panel.Visible = true;
                        // Login_btn becomes usable only once a QR code for a chosen plan is shown,
                        // so softplan and total are set before it can queue a payment.
                        Login_btn.Enabled = true;
                    }

                }
                else
                {
                    MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hides the QR panel and re-enables Login_btn, which Login_btn_Click disables.
        /// </summary>
        private void iconPictureBox2_Click(object sender, EventArgs e)
        {
            QR_panel.Visible = false;
            Login_btn.Enabled = true;
        }

        /// <summary>
        /// Same flow as Silver_btn_Click with the Diamond price, combo and status. For example,
        /// price 2500 with an empty combo gives "0" extra users and a total of 2500.
        /// </summary>
        private void Diamond_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean s = NetworkInterface.GetIsNetworkAvailable();

                if (s == true)
                {

                    //Diamond Plan
                    if (DiamondStatus == "Active")
                    {
                        if (DiamondUser_Combo.Text == "")
                        {
                            DiamondUser_Combo.Text = "0";
                        }

                        softplan = "Diamond";
                        string amt = DiamondAmount_lbl.Text;
                        string user = DiamondUser_Combo.Text;

                        total = 0;
                        total = Convert.ToDecimal(amt) * (Convert.ToDecimal(user) + 1);
                        FinalAmount_lbl.Text = total.ToString();


                        QRCodeGenerator qrGenerator = new QRCodeGenerator();
                        QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + total.ToString() + "&tn='" + TranNote + "' ", QRCodeGenerator.ECCLevel.Q);

                        QRCode qrCode = new QRCode(qrCodeData);

                        pictureBox1.Image = qrCode.GetGraphic(3);

                        Paybtn();

                        QR_panel.Visible = true;
                        Login_btn.Enabled = true;
                    }

                }
                else
                {
                    MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as Silver_btn_Click with the Gold price, combo and status. Choosing another
        /// plan later overwrites softplan, total and the QR image.
        /// </summary>
        private void Gold_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean s = NetworkInterface.GetIsNetworkAvailable();

                if (s == true)
                {

                    //Gold Plan
                    if (GoldStatus == "Active")
                    {

                        if (GoldUser_Combo.Text == "")
                        {
                            GoldUser_Combo.Text = "0";
                        }

                        softplan = "Gold";
                        string amt = GoldAmount_lbl.Text;
                        string user = GoldUser_Combo.Text;

                        total = 0;
                        total = Convert.ToDecimal(amt) * (Convert.ToDecimal(user) + 1);
                        FinalAmount_lbl.Text = total.ToString();


                        QRCodeGenerator qrGenerator = new QRCodeGenerator();
                        QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + total.ToString() + "&tn='" + TranNote + "' ", QRCodeGenerator.ECCLevel.Q);

                        QRCode qrCode = new QRCode(qrCodeData);

                        pictureBox1.Image = qrCode.GetGraphic(3);



                        Paybtn();


                        QR_panel.Visible = true;
                        Login_btn.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region User Selected Index Changed
        /// <summary>
        /// Hides the hint label over the user combo once a value is picked; the Gold and Diamond
        /// handlers below do the same for their own labels.
        /// </summary>
        private void SilverUser_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            guna2HtmlLabel16.Visible = false;
        }

        private void DiamondUser_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            guna2HtmlLabel14.Visible = false;
        }

        private void GoldUser_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            guna2HtmlLabel17.Visible = false;
        }

        #endregion

        #region User Mouse Event

        /// <summary>
        /// Gives the hint label a light background while the pointer is over the combo; the
        /// MouseLeave and Click handlers below make it transparent again.
        /// </summary>
        private void DiamondUser_Combo_MouseMove(object sender, MouseEventArgs e)
        {

            guna2HtmlLabel14.BackColor = Color.FromArgb(245, 245, 245);
        }

        private void DiamondUser_Combo_MouseLeave(object sender, EventArgs e)
        {
            guna2HtmlLabel14.BackColor = Color.Transparent;
        }

        private void GoldUser_Combo_MouseLeave(object sender, EventArgs e)
        {
            guna2HtmlLabel17.BackColor = Color.Transparent;
        }

        private void GoldUser_Combo_MouseMove(object sender, MouseEventArgs e)
        {
            guna2HtmlLabel17.BackColor = Color.FromArgb(245, 245, 245);
        }

        private void SilverUser_combo_MouseLeave(object sender, EventArgs e)
        {
            guna2HtmlLabel16.BackColor = Color.Transparent;
        }

        private void SilverUser_combo_MouseMove(object sender, MouseEventArgs e)
        {
            guna2HtmlLabel16.BackColor = Color.FromArgb(245, 245, 245);
        }

        private void SilverUser_combo_Click(object sender, EventArgs e)
        {
            guna2HtmlLabel16.BackColor = Color.Transparent;
        }

        private void GoldUser_Combo_Click(object sender, EventArgs e)
        {
            guna2HtmlLabel17.BackColor = Color.Transparent;
        }

        private void DiamondUser_Combo_Click(object sender, EventArgs e)
        {
            guna2HtmlLabel14.BackColor = Color.Transparent;
        }

        #endregion

        /// <summary>
        /// Deletes the PaymentQueue rows for this customer id and status, so repeated Login_btn
        /// clicks leave only the newest queued entry. TID and AMCstatus must be set first; with
        /// empty values it matches only rows whose keys are empty. Errors are shown but do not stop
        /// the caller.
        /// </summary>
        private void TruncateEntity()
        {
            SqlCommand cmd1;

            cmd1 = new SqlCommand("Delete from PaymentQueue where cusid = @cusid and status = @status", DataBase.con1);
            cmd1.Parameters.AddWithValue("@cusid", TID);
            cmd1.Parameters.AddWithValue("@status", AMCstatus);
            try
            {
                cmd1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Queues a payment for the chosen plan and opens the payment view. It reads the
        /// registration row, clears older queue rows and takes the next serial number. It then
        /// inserts the queue row, records the serial and opens the page. Nothing happens if the
        /// registration table has no row for the filter.
        /// </summary>
        private void Login_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string qry1 = "Select * from TrailUserRegistration_tbl where software='TextileShop' ";
            SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();

            if (dr1.Read())
            {
                // The button stays disabled until the QR panel is closed or a plan is clicked
                // again, which blocks a second queue entry from a double click.
                Login_btn.Enabled = false;
                string CustId = dr1["trailid"].ToString();
                TID = dr1["trailid"].ToString();
                string Customer = dr1["fullname"].ToString();
                string Bname = dr1["businessname"].ToString();
                string CustMob = dr1["phoneno"].ToString();
                string Custloc = dr1["city"].ToString();
                // Today's date is written as year/month/day text and sent as the queued date.
                string CustDt = Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd");
                string GST = dr1["businessgstno"].ToString();
                string Mytrailstatus = dr1["trailstatus"].ToString();
                AMCstatus = dr1["trailstatus"].ToString();

                TruncateEntity();

                string mserialno = "";


                string qry2 = "Select * from PaymentQueueSerilno order by serialno desc ";
                SqlCommand cmd2 = new SqlCommand(qry2, DataBase.con1);
                SqlDataReader dr2 = cmd2.ExecuteReader();

                // The next serial number is the highest stored one plus one, for example 41 gives
                // "42". If the table has no rows, mserialno stays empty.
                if (dr2.Read())
                {
                    string mserialno1 = dr2["serialno"].ToString();

                    int no = Convert.ToInt32(mserialno1);
                    mserialno = (no + 1).ToString();
                }


                // The insert is positional: ten parameters, then the literal 'Online', in the
                // table's column order. Changing the table's columns means changing this list.
                SqlCommand cmd4 = new SqlCommand("Insert into PaymentQueue values(@cusid,@serialno,@cusname,@businessname,@phoneno,@city,@plan,@amount,@status,@date,'Online')", DataBase.con1);
                cmd4.Parameters.AddWithValue("@cusid", CustId);
                cmd4.Parameters.AddWithValue("@serialno", mserialno);
                cmd4.Parameters.AddWithValue("@cusname", Customer);
                cmd4.Parameters.AddWithValue("@businessname", Bname);
                cmd4.Parameters.AddWithValue("@phoneno", CustMob);
                cmd4.Parameters.AddWithValue("@city", Custloc);
                cmd4.Parameters.AddWithValue("@plan", softplan);
                cmd4.Parameters.AddWithValue("@amount", total);
                cmd4.Parameters.AddWithValue("@status", Mytrailstatus);
                cmd4.Parameters.AddWithValue("@date", CustDt);
                try
                {
                    cmd4.ExecuteNonQuery();


                    // The serial is recorded only after the queue row is inserted, so a failed
                    // insert does not use up a number. The next click reads this value as the
                    // highest one.
                    string qry3 = "insert into PaymentQueueSerilno values(" + mserialno + ")";
                    SqlCommand cmd3 = new SqlCommand(qry3, DataBase.con1);
                    cmd3.ExecuteNonQuery();

                    // For example, url ending in "/", CustId "T7", total 3000 and plan Silver give
                    // url + "T7/3000/Silver".
                    string pg = url + CustId + "/" + total.ToString() + "/" + softplan;

                    // The payment view gets the page address, the customer id and the queue serial
                    // for this payment.
                    pwvf = new paymentwebviewform(pg, TID, mserialno);
                    pwvf.Show();

                    timer1.Start();
                    timer1.Start();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion
    }
}
