/*
 * Builds a form of eight labelled text boxes. On Register, it inserts their text as one new
 * TrailUserRegistration_tbl row on DataBase.con1, together with fixed software, trailstatus and
 * status values and today's date.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    // Trial registration, opened by the start when this machine has no registration: it
    // registers the shop with the central server (DataBase.con1); the next start finds the
    // registration there and keeps it locally (LoginFrm.GetMacAddress).
    public partial class TrailForm : Form
    {
        /// <summary>
        /// These are column names. captions and boxes share their indexes, so the three arrays must
        /// keep the same order and length.
        /// </summary>
        private readonly string[] fields = { "fullname", "businessname", "phoneno", "address", "district", "city", "state", "businessgstno" };
        private readonly string[] captions = { "Full Name", "Business Name", "Phone No", "Address", "District", "City", "State", "GST No" };
        private Guna.UI2.WinForms.Guna2TextBox[] boxes;
        private Guna.UI2.WinForms.Guna2GradientButton Register_btn;

        public TrailForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            boxes = new Guna.UI2.WinForms.Guna2TextBox[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                Label caption = new Label { Text = captions[i], Location = new Point(20, 23 + i * 40), Size = new Size(120, 20) };
                boxes[i] = new Guna.UI2.WinForms.Guna2TextBox { Name = fields[i] + "_txt", Location = new Point(150, 20 + i * 40), Size = new Size(250, 28) };
                this.Controls.Add(caption);
                this.Controls.Add(boxes[i]);
            }
            this.Register_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Register_btn.Location = new Point(150, 20 + fields.Length * 40);
            this.Register_btn.Name = "Register_btn";
            this.Register_btn.Size = new Size(120, 32);
            this.Register_btn.Text = "Register";
            this.Register_btn.Click += new EventHandler(this.Register_btn_Click);
            this.Controls.Add(this.Register_btn);
            this.ClientSize = new Size(430, 80 + fields.Length * 40);
            this.Name = "TrailForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Parameter names come from fields, so the text in boxes[i] goes to column fields[i]. On
        /// success the form closes after asking for a restart; on failure the error is shown and
        /// the form stays open for another try.
        /// </summary>
        private void Register_btn_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("insert into TrailUserRegistration_tbl (" + string.Join(",", fields) + ",software,installdate,trailstatus,status) values (@" + string.Join(",@", fields) + ",'TextileShop',@installdate,'Trail','Active')", DataBase.con1);
                for (int i = 0; i < fields.Length; i++)
                    cmd.Parameters.AddWithValue("@" + fields[i], boxes[i].Text);
                // The install date is passed as a DateTime parameter, not as text.
                cmd.Parameters.AddWithValue("@installdate", DateTime.Today);
                cmd.ExecuteNonQuery();
                MessageBox.Show("Registered Successfully..! Kindly restart the software.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
