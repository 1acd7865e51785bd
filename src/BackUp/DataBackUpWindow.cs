/*
 * Writes a full database backup on demand into the folder stored in DatabasePath_tbl. The folder
 * is read once, when the form is built, and shown in the label. The button creates the folder if
 * it is missing, builds a file name from the current time and runs the backup with the TextileShop
 * connection string, waiting until it finishes.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.BackUp
{
    /// <summary>
    /// Backs the database up now, through the backup library, to "dd-MM-yyyy HH-mm TextileShop.bak"
    /// in the folder of DatabasePath_tbl (set in BackUpSetting).
    /// </summary>
    public class DataBackUpWindow : Form
    {
        Guna2HtmlLabel Path_lbl = new Guna2HtmlLabel { Name = "Path_lbl", AutoSize = true, Location = new Point(10, 15) };
        Guna2GradientButton BackUp_btn = new Guna2GradientButton { Name = "BackUp_btn", Text = "Back Up Now", Location = new Point(10, 50), Size = new Size(140, 30) };
        string folder;

        public DataBackUpWindow()
        {
            Name = "DataBackUpWindow";
            Text = "Data Backup";
            Size = new Size(600, 150);
            Controls.AddRange(new Control[] { Path_lbl, BackUp_btn });
            // Read only here, so a folder saved in BackUpSetting afterwards is used only once this
            // form is opened again. A missing row gives an empty string.
            folder = Convert.ToString(new SqlCommand("select top 1 storepath from DatabasePath_tbl", DataBase.con).ExecuteScalar());
            Path_lbl.Text = "Backup Folder: " + folder;
            BackUp_btn.Click += BackUp_btn_Click;
        }

        void BackUp_btn_Click(object sender, EventArgs e)
        {
            if (folder == "")
            {
                MessageBox.Show("Kindly set the backup folder..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Directory.CreateDirectory(folder);
                // Hyphens replace colons, which Windows file names cannot contain. Because the
                // time goes only to the minute, two backups taken in the same minute get the same
                // name.
                string file = Path.Combine(folder, DateTime.Now.ToString("dd-MM-yyyy HH-mm") + " TextileShop.bak");
                // Wait blocks the UI thread until the backup task ends and rethrows any failure
                // wrapped in an AggregateException.
                new RFusionBackRes.BackRes(ConfigurationManager.ConnectionStrings["TextileShop"].ConnectionString).BackupDatabaseAsync(file).Wait();
                MessageBox.Show("Backup saved: " + file, "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // GetBaseException unwraps the AggregateException from Wait, so the innermost
                // error message is shown.
                MessageBox.Show(ex.GetBaseException().Message);
            }
        }
    }
}
