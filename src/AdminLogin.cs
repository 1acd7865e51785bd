/*
 * Sends a four-digit code by WhatsApp to the phone number stored in the registration row. When the
 * typed code matches, it signs in as the first Admin user. The code exists only in this window's
 * otp field, so Login works only after Send OTP succeeded in the same window instance.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop
{
    // The login window's "Otp" button: logs the shop's Admin in with a one-time password sent by
    // WhatsApp to the phone number the shop registered (TrailUserRegistration_tbl).
    public partial class AdminLogin : Form
    {
        private Guna.UI2.WinForms.Guna2TextBox Otp_txt;
        private Guna.UI2.WinForms.Guna2GradientButton SendOtp_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Login_btn;
        private string otp = "";

        public AdminLogin()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Otp_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.SendOtp_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Login_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.SuspendLayout();
            this.SendOtp_btn.Location = new Point(20, 20);
            this.SendOtp_btn.Name = "SendOtp_btn";
            this.SendOtp_btn.Size = new Size(260, 32);
            this.SendOtp_btn.Text = "Send OTP";
            this.SendOtp_btn.Click += new EventHandler(this.SendOtp_btn_Click);
            this.Otp_txt.Location = new Point(20, 65);
            this.Otp_txt.Name = "Otp_txt";
            this.Otp_txt.PlaceholderText = "OTP";
            this.Otp_txt.Size = new Size(260, 30);
            this.Login_btn.Location = new Point(20, 110);
            this.Login_btn.Name = "Login_btn";
            this.Login_btn.Size = new Size(260, 32);
            this.Login_btn.Text = "Login";
            this.Login_btn.Click += new EventHandler(this.Login_btn_Click);
            this.ClientSize = new Size(300, 160);
            this.Controls.Add(this.SendOtp_btn);
            this.Controls.Add(this.Otp_txt);
            this.Controls.Add(this.Login_btn);
            this.Name = "AdminLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Admin Login";
            this.ResumeLayout(false);
        }

        private async void SendOtp_btn_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("select * from TrailUserRegistration_tbl where software='TextileShop'", DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // The upper bound of Next is exclusive, so the code lies between 1000 and
                    // 9999. Clicking again replaces the earlier code.
                    otp = new Random().Next(1000, 10000).ToString();
                    await new WhatsAppPdfService().SendMessageViaWhatsApp(dr["phoneno"].ToString(), "", "", "", "", "Your TextileShop login OTP is " + otp);
                    MessageBox.Show("OTP sent to your registered mobile number..", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Kindly Register Your Details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Login_btn_Click(object sender, EventArgs e)
        {
            // An empty otp means no code was sent, which blocks login even when the text box is
            // also empty.
            if (otp == "" || Otp_txt.Text != otp)
            {
                MessageBox.Show("Invalid OTP..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SqlCommand cmd = new SqlCommand("select * from Pwd_tbl where role='Admin'", DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            // With no Admin row nothing happens and the window stays open. Otherwise the login is
            // recorded in LogReport_tbl with the current time as text, and AdminFrm opens with
            // that username.
            if (dr.Read())
            {
                string username = dr["username"].ToString();
                SqlCommand log = new SqlCommand("insert into LogReport_tbl values(@username,@dt,'Login')", DataBase.con);
                log.Parameters.AddWithValue("@username", username);
                log.Parameters.AddWithValue("@dt", DateTime.Now.ToString());
                log.ExecuteNonQuery();
                new AdminFrm(username).Show();
                // LoginFrm windows are hidden rather than closed, and this window then closes
                // itself.
                foreach (Form f in Application.OpenForms)
                    if (f is LoginFrm) f.Hide();
                Close();
            }
        }
    }
}
