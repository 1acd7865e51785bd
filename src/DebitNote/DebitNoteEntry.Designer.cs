using System;
using System.Windows.Forms;

namespace SalesShop.DebitNote
{
    partial class DebitNoteEntry
    {
        private void Sgst_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                decimal sgstRate = Sgst_txt.Text == "" ? 0 : Convert.ToDecimal(Sgst_txt.Text);
                cgst_txt.Text = sgstRate.ToString();

                if (Interest_check.Checked == true)
                {
                    if (gstmethod == "Including")//amount include tax
                    {
                        Sgst_txt.Text = cgst_txt.Text;
                        decimal a = Convert.ToDecimal(Gst_txt.Text);
                        decimal b = (a / (Convert.ToDecimal(100) + Convert.ToDecimal(Gst_txt.Text)));
                        decimal c = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(b);
                        taxamount_txt.Text = c.ToString("0.00");
                        finaltot_txt.Text = Convert.ToDecimal(txt_total1.Text).ToString("0.00");

                    }

                    else if (gstmethod == "Excluding")  //amount exclude tax
                    {
                        Sgst_txt.Text = cgst_txt.Text;
                        decimal a = Convert.ToDecimal(Gst_txt.Text);
                        decimal b = (a / Convert.ToDecimal(100));
                        decimal c = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(b);
                        taxamount_txt.Text = c.ToString("0.00");
                        decimal total = Convert.ToDecimal(txt_total1.Text) + Convert.ToDecimal(c);
                        finaltot_txt.Text = total.ToString("0.00");

                    }
                    else //None GST
                    {
                        Sgst_txt.Text = cgst_txt.Text;
                        Gst_txt.Text = "0.00";
                        decimal a = Convert.ToDecimal(Gst_txt.Text);
                        decimal b = (a / (Convert.ToDecimal(100) + Convert.ToDecimal(Gst_txt.Text)));
                        decimal c = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(b);
                        taxamount_txt.Text = c.ToString("0.00");
                        finaltot_txt.Text = Convert.ToDecimal(txt_total1.Text).ToString("0.00");

                    }
                }
                else
                {
                    if (gstmethod == "Including")
                    {
                        if (Sgst_txt.Text == "")
                        {
                            Sgst_txt.Text = "0";
                        }
                        decimal sgst = Convert.ToDecimal(Sgst_txt.Text);
                        decimal sgst1 = (sgst / (Convert.ToDecimal(100) + Convert.ToDecimal(Sgst_txt.Text) + Convert.ToDecimal(cgst_txt.Text)));
                        decimal sgst2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(sgst1);
                        decimal c = Convert.ToDecimal(cgst_txt.Text);
                        decimal c1 = (c / (Convert.ToDecimal(100) + Convert.ToDecimal(Sgst_txt.Text) + Convert.ToDecimal(cgst_txt.Text)));
                        decimal c2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(c1);
                        decimal total = Convert.ToDecimal(sgst2) + Convert.ToDecimal(c2);
                        taxamount_txt.Text = total.ToString("0.00");
                        decimal total1 = Convert.ToDecimal(txt_total1.Text);
                        finaltot_txt.Text = total1.ToString("0.00");
                    }
                    else
                    {
                        if (Sgst_txt.Text == "")
                        {
                            Sgst_txt.Text = "0";
                        }
                        decimal sgst = gstmethod == "Excluding" ? Convert.ToDecimal(Sgst_txt.Text) : 0;
                        decimal sgst1 = (sgst / Convert.ToDecimal(100));
                        decimal sgst2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(sgst1);
                        decimal c = gstmethod == "Excluding" ? Convert.ToDecimal(cgst_txt.Text) : 0;
                        decimal c1 = (c / Convert.ToDecimal(100));
                        decimal c2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(c1);
                        decimal total = Convert.ToDecimal(sgst2) + Convert.ToDecimal(c2);
                        taxamount_txt.Text = total.ToString("0.00");
                        decimal total1 = Convert.ToDecimal(sgst2) + Convert.ToDecimal(c2) + Convert.ToDecimal(txt_total1.Text);
                        finaltot_txt.Text = total1.ToString("0.00");

                    }
                }
                Roundoff_txt.Focus();
            }
        }

        private void cgst_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                cgst_txt.Text = Sgst_txt.Text;

                if (Interest_check.Checked == true)
                {
                    if (gstmethod == "Including")//amount include tax
                    {
                        decimal a = Convert.ToDecimal(Gst_txt.Text);
                        decimal b = (a / (Convert.ToDecimal(100) + Convert.ToDecimal(Gst_txt.Text)));
                        decimal c = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(b);
                        taxamount_txt.Text = c.ToString("0.00");
                        finaltot_txt.Text = Convert.ToDecimal(txt_total1.Text).ToString("0.00");

                    }

                    else if (gstmethod == "Excluding")  //amount exclude tax
                    {
                        decimal a = Convert.ToDecimal(Gst_txt.Text);
                        decimal b = (a / Convert.ToDecimal(100));
                        decimal c = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(b);
                        taxamount_txt.Text = c.ToString("0.00");
                        decimal total = Convert.ToDecimal(txt_total1.Text) + Convert.ToDecimal(c);
                        finaltot_txt.Text = total.ToString("0.00");

                    }
                    else //None GST
                    {
                        Gst_txt.Text = "0.00";
                        decimal a = Convert.ToDecimal(Gst_txt.Text);
                        decimal b = (a / (Convert.ToDecimal(100) + Convert.ToDecimal(Gst_txt.Text)));
                        decimal c = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(b);
                        taxamount_txt.Text = c.ToString("0.00");
                        finaltot_txt.Text = Convert.ToDecimal(txt_total1.Text).ToString("0.00");

                    }
                }
                else
                {
                    if (gstmethod == "Including")
                    {
                        if (cgst_txt.Text == "")
                        {
                            cgst_txt.Text = "0";
                        }
                        decimal sgst = Convert.ToDecimal(Sgst_txt.Text);
                        decimal sgst1 = (sgst / (Convert.ToDecimal(100) + Convert.ToDecimal(Sgst_txt.Text) + Convert.ToDecimal(cgst_txt.Text)));
                        decimal sgst2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(sgst1);
                        decimal c = Convert.ToDecimal(cgst_txt.Text);
                        decimal c1 = (c / (Convert.ToDecimal(100) + Convert.ToDecimal(Sgst_txt.Text) + Convert.ToDecimal(cgst_txt.Text)));
                        decimal c2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(c1);
                        decimal total = Convert.ToDecimal(sgst2) + Convert.ToDecimal(c2);
                        taxamount_txt.Text = total.ToString("0.00");
                        decimal total1 = Convert.ToDecimal(txt_total1.Text);
                        finaltot_txt.Text = total1.ToString("0.00");
                    }
                    else if (gstmethod == "Excluding")
                    {
                        if (cgst_txt.Text == "")
                        {
                            cgst_txt.Text = "0";
                        }
                        decimal sgst = Convert.ToDecimal(Sgst_txt.Text);
                        decimal sgst1 = (sgst / Convert.ToDecimal(100));
                        decimal sgst2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(sgst1);
                        decimal c = Convert.ToDecimal(cgst_txt.Text);
                        decimal c1 = (c / Convert.ToDecimal(100));
                        decimal c2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(c1);
                        decimal total = Convert.ToDecimal(sgst2) + Convert.ToDecimal(c2);
                        taxamount_txt.Text = total.ToString("0.00");
                        decimal total1 = Convert.ToDecimal(sgst2) + Convert.ToDecimal(c2) + Convert.ToDecimal(txt_total1.Text);
                        finaltot_txt.Text = total1.ToString("0.00");
                    }
                    else
                    {
                        //none gst
                        Sgst_txt.Text = "0.00";
                        cgst_txt.Text = "0.0";
                        decimal d = Convert.ToDecimal(Sgst_txt.Text);
                        decimal d1 = (d / (Convert.ToDecimal(100) + Convert.ToDecimal(Sgst_txt.Text)));
                        decimal d2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(d1);
                        decimal c = Convert.ToDecimal(cgst_txt.Text);
                        decimal c1 = (c / (Convert.ToDecimal(100) + Convert.ToDecimal(cgst_txt.Text)));
                        decimal c2 = Convert.ToDecimal(txt_total1.Text) * Convert.ToDecimal(c1);
                        decimal total = Convert.ToDecimal(d2) + Convert.ToDecimal(c2);
                        taxamount_txt.Text = total.ToString("0.00");
                        decimal total1 = Convert.ToDecimal(txt_total1.Text);
                        finaltot_txt.Text = total1.ToString("0.00");

                    }
                }
                Roundoff_txt.Focus();
            }
        }

        private void AddGst_btn_Click(object sender, System.EventArgs e)
        {
            Setting.gstsetting gs = new Setting.gstsetting();
            gs.Show();
            timer1.Start();
        }

        private void label10_Click(object sender, System.EventArgs e)
        {

        }

        private void Rate_txt_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            Form form1 = Application.OpenForms["gstsetting"];
            if (form1 != null)
            {

            }
            else
            {
                gststatus();
                timer1.Stop();

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
