/*
 * Loads every template once, when the form is built, and choosing a template replaces the message
 * text. Send_btn_Click turns the recipient choice into a map of mobile number to name. For each
 * entry it sends the message first and then logs it. An exception stops the loop, so earlier
 * recipients stay sent and logged.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using SmsService;

namespace SalesShop.Sms
{
    /// <summary>
    /// Sends a message to one mobile number or to every customer (CustomerDetails_tbl); a template
    /// (SmsTemplate_tbl) fills the text. Each message goes through the SMS gateway and is kept in
    /// Sms_tbl, which SMSReport lists.
    /// </summary>
    public class SmsFrm : Form
    {
        readonly string login;
        Guna2ComboBox To_combo = new Guna2ComboBox { Name = "To_combo", Location = new Point(100, 15), Size = new Size(200, 25) };
        Guna2ComboBox Template_combo = new Guna2ComboBox { Name = "Template_combo", Location = new Point(100, 50), Size = new Size(200, 25) };
        Guna2TextBox Message_txt = new Guna2TextBox { Name = "Message_txt", Multiline = true, Location = new Point(100, 85), Size = new Size(400, 120) };
        Guna2GradientButton Send_btn = new Guna2GradientButton { Name = "Send_btn", Text = "Send", Location = new Point(100, 215), Size = new Size(100, 30) };
        /// <summary>
        /// Maps template name to message text. Templates added later appear only when the form is
        /// opened again.
        /// </summary>
        Dictionary<string, string> templates = new Dictionary<string, string>();

        public SmsFrm(string login)
        {
            this.login = login;
            Name = "SmsFrm";
            Text = "Send SMS";
            Size = new Size(560, 300);
            string[] labels = { "To (mobile)", "Template", "Message" };
            for (int i = 0; i < labels.Length; i++)
                Controls.Add(new Guna2HtmlLabel { Text = labels[i], AutoSize = true, Location = new Point(10, 18 + i * 35) });
            Controls.AddRange(new Control[] { To_combo, Template_combo, Message_txt, Send_btn });
            To_combo.Items.Add("All Customers");
            // This reader is closed straight after the loop, before any other command runs on the
            // shared DataBase.con.
            SqlDataReader dr = new SqlCommand("select name,message from SmsTemplate_tbl order by name", DataBase.con).ExecuteReader();
            while (dr.Read())
            {
                // With duplicate names, the combo lists both entries but the dictionary keeps only
                // the last message, so both entries show it.
                templates[dr["name"].ToString()] = dr["message"].ToString();
                Template_combo.Items.Add(dr["name"].ToString());
            }
            dr.Close();
            // Overwrites whatever was typed. SelectedIndexChanged fires only for listed names, so
            // the lookup finds them.
            Template_combo.SelectedIndexChanged += (s, e) => Message_txt.Text = templates[Template_combo.Text];
            Send_btn.Click += Send_btn_Click;
        }

        void Send_btn_Click(object sender, EventArgs e)
        {
            // Only empty text is rejected. Whitespace or an invalid number passes through.
            if (To_combo.Text == "" || Message_txt.Text == "")
            {
                MessageBox.Show("Kindly check your details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Keyed by contact, so customers who share a number get one message, logged under the
            // last name read.
            Dictionary<string, string> to = new Dictionary<string, string>();
            if (To_combo.Text == "All Customers")
            {
                SqlDataReader dr = new SqlCommand("select customername,contact from CustomerDetails_tbl where contact!=''", DataBase.con).ExecuteReader();
                while (dr.Read())
                    to[dr["contact"].ToString()] = dr["customername"].ToString();
                dr.Close();
            }
            else
            {
                // A typed number is logged with an empty name.
                to[To_combo.Text] = "";
            }
            try
            {
                foreach (KeyValuePair<string, string> customer in to)
                {
                    // A failed send skips the insert for that number. A failed insert after a
                    // successful send leaves a sent message unlogged.
                    SmsGateway.Send(customer.Key, Message_txt.Text);
                    SqlCommand cmd = new SqlCommand("insert into Sms_tbl values(@dt,@mobile,@name,@message,'Sent',@user)", DataBase.con);
                    cmd.Parameters.AddWithValue("@dt", DateTime.Now);
                    cmd.Parameters.AddWithValue("@mobile", customer.Key);
                    cmd.Parameters.AddWithValue("@name", customer.Value);
                    cmd.Parameters.AddWithValue("@message", Message_txt.Text);
                    // A null login is stored as an empty string.
                    cmd.Parameters.AddWithValue("@user", login ?? "");
                    cmd.ExecuteNonQuery();
                }
                // The count is of distinct numbers and is reached only when every send and insert
                // succeeded.
                MessageBox.Show(to.Count + " message(s) sent..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Shows only the error text, not how many messages went out before it.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
