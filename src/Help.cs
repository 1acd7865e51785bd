/*
 * Shows the first row of CompanyDetails_tbl as a text block above a read-only grid of tutorial
 * topics and links. Double-clicking a row starts its link as a process. Both queries run once in
 * the constructor on DataBase.con, so the form shows the data as it was when it opened.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop
{
    /// <summary>
    /// Help: the software partner's contact (CompanyDetails_tbl) and the tutorial links
    /// (Softwaretutoriallinks_tbl); a double-clicked link opens in the browser.
    /// </summary>
    public class Help : Form
    {
        Guna2HtmlLabel Company_lbl = new Guna2HtmlLabel { Name = "Company_lbl", Dock = DockStyle.Top, Height = 110, Font = new Font("Cambria", 11F) };
        DataGridView dataGridView1 = new DataGridView { Name = "dataGridView1", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public Help()
        {
            Name = "Help";
            Text = "Help";
            Size = new Size(800, 500);
            Controls.Add(dataGridView1);
            Controls.Add(Company_lbl);
            // The reader is closed before the adapter below uses the same connection; if
            // CompanyDetails_tbl is empty, the label stays blank.
            SqlDataReader dr = new SqlCommand("select * from CompanyDetails_tbl", DataBase.con).ExecuteReader();
            if (dr.Read())
                Company_lbl.Text = dr["companyname"] + "\n" + dr["address"] + "\nContact: " + dr["contact"] + "\nMail: " + dr["mailid"] + "\nWebsite: " + dr["website"];
            dr.Close();
            DataTable dt = new DataTable();
            new SqlDataAdapter(new SqlCommand("select forms as Topic,link as Link from Softwaretutoriallinks_tbl order by forms", DataBase.con)).Fill(dt);
            dataGridView1.DataSource = dt;
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
        }

        void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is ignored; the Link text goes to
            // Process.Start, which opens it with the shell's default handler.
            if (e.RowIndex >= 0)
                Process.Start(dataGridView1.Rows[e.RowIndex].Cells["Link"].Value.ToString());
        }
    }
}
