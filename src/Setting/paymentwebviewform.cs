/*
 * Hosts a WebView2 browser in a maximized form that opens a payment page and checks the page's
 * address every two seconds to detect the outcome. The constructor stores the start URL and two
 * identifiers. Load waits for the browser engine, navigates, and then starts the polling timer. A
 * first path segment of "success" runs an UpgradeSetting update and closes the form, while
 * "failure" shows an error and closes it. getdetails copies one matching registration row into the
 * string fields.
 */
using Microsoft.Web.WebView2.WinForms;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    public class paymentwebviewform : Form
    {
        private WebView2 webView;
        private string initialUrl;
        private System.Windows.Forms.Timer checkTimer;
        private string TID;
        private string PAymentNo;
        private System.Windows.Forms.Timer timer1;
        private string fullname = "";
        private string businessname = "";
        private string phoneno = "";
        private string city = "";
        private string softplan = "";
        private string status = "";
        private string amount = "";
        private IContainer components = null;
        public paymentwebviewform(string url, string TID, string PAymentNo)
        {
            InitializeComponent();
            initialUrl = url;

            // Initialize WebView2
            webView = new WebView2();
            webView.Dock = DockStyle.Fill;

            // Add control to the form
            this.Controls.Add(webView);
            this.TID = TID;
            this.PAymentNo = PAymentNo;


        }
        private void getdetails()
        {
            string query = "Select * from TrailUserRegistration_tbl where cusid = @cusid and billno = @billno ";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            // A null identifier is sent as an empty string.
            cmd.Parameters.AddWithValue("@cusid", TID ?? "");
            cmd.Parameters.AddWithValue("@billno", PAymentNo ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            // Only the first matching row is read; with no match, every field keeps its empty
            // default.
            if (dr.Read())
            {
                this.fullname = dr["name"].ToString();
                businessname = dr["businessname"].ToString();
                phoneno = dr["contact"].ToString();
                city = dr["address"].ToString();
                softplan = dr["softplan"].ToString();
                amount = dr["amount"].ToString();
                status = dr["status"].ToString();
               
            }
        }

        private async void paymentwebviewform_Load(object sender, EventArgs e)
        {
            // CoreWebView2 is null until this await completes, so Navigate must come after it.
            await webView.EnsureCoreWebView2Async();// Wait for CoreWebView2 to be ready
            webView.CoreWebView2.Navigate(initialUrl);

            checkTimer = new System.Windows.Forms.Timer();
            checkTimer.Interval = 2000;
            checkTimer.Tick += timer1_Tick;
            checkTimer.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Lowercasing makes the "success" and "failure" checks case-insensitive.
            string url = webView.Source?.ToString()?.ToLower();
            if (url == null)
                return;
            Uri myUri = new Uri(url);
            string[] segments = myUri.Segments;
            if (segments.Length < 4)
                return;

            string appName = segments[1].Trim('/');
            string kind = segments[2].Trim('/');
            string pageName = segments[3].Trim('/');

            if (appName == "success")
            {
                // Stopping first keeps later ticks from repeating the update while the form
                // closes.
                checkTimer.Stop();

                string id = "";
                UpgradeSetting upgradesetting = new UpgradeSetting(id);
                upgradesetting.update();
                this.Close();
            }
            else
            if (appName == "failure")
            {
                // The timer is stopped before the modal box, so ticks cannot open more boxes while
                // it waits.
                checkTimer.Stop();
                MessageBox.Show("❌ Payment Failed.", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the designer-created timer and connects the Load handler that starts navigation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // paymentwebviewform
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Name = "paymentwebviewform";
            this.Text = "paymentwebviewform";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.paymentwebviewform_Load);
            this.ResumeLayout(false);
        }


    }
}
