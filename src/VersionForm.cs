/*
 * Builds in code a small screen-centred window with one fixed message label and an OK button,
 * whose Click handler does nothing but close the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop
{
    // The notice LoginFrm shows when the central server names a newer version than this one.
    public partial class VersionForm : Form
    {
        private Guna.UI2.WinForms.Guna2HtmlLabel Message_lbl;
        private Guna.UI2.WinForms.Guna2GradientButton Ok_btn;

        public VersionForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Message_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Ok_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.SuspendLayout();
            this.Message_lbl.Location = new Point(20, 20);
            this.Message_lbl.Name = "Message_lbl";
            this.Message_lbl.Text = "A new version of TextileShop is available. Kindly contact our office to update.";
            this.Ok_btn.Location = new Point(150, 70);
            this.Ok_btn.Name = "Ok_btn";
            this.Ok_btn.Size = new Size(100, 30);
            this.Ok_btn.Text = "OK";
            this.Ok_btn.Click += new EventHandler(this.Ok_btn_Click);
            this.ClientSize = new Size(420, 120);
            this.Controls.Add(this.Message_lbl);
            this.Controls.Add(this.Ok_btn);
            this.Name = "VersionForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "New Version";
            this.ResumeLayout(false);
        }

        private void Ok_btn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
