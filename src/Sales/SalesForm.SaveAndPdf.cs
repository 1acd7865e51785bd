/*
 * Validates a sales bill's coupon, payment and customer fields before calling save(), and renders
 * the bill to a PDF file. ConvertPDF reads a trail id from the database and builds a path under
 * WhatsAppPdfService.PdfFolder\Sales. It prints the NonGst or A4 document to that path, through
 * Microsoft Print to PDF when that printer is installed and through RFusionExport otherwise, then
 * polls until the file can be opened exclusively. Save_btn_Click takes a coupon path or a
 * non-coupon path, and each ends either in save() or in a warning that focuses the field to
 * correct. Every query runs on the shared DataBase.con connection.
 */
using System;
using System.Media;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Threading;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        #region ConvertPDF

        private string ConvertPDF()
        {
            // Only the first returned row's trailid is used; if no row comes back, TrailID keeps
            // whatever value it already held.
            string quary = "Select * from TrailUserRegistration_tbl where software='TextileShop' ";
            SqlCommand comm = new SqlCommand(quary, DataBase.con);
            SqlDataReader dr = comm.ExecuteReader();
            if (dr.Read())
            {
                TrailID = dr["trailid"].ToString();
            }

            // Define the folder where PDFs should be saved
            string billtype = "Sales";
            string folderPath = WhatsAppPdfService.PdfFolder + "\\" + billtype + "\\";

            if (!System.IO.Directory.Exists(folderPath))
                System.IO.Directory.CreateDirectory(folderPath);

            // For example, TrailID "T1" and serialno 25 give "T1_Sales_BillNo_25.pdf", so a later
            // save of the same bill number writes to the same file.
            string fileName = TrailID + "_" + billtype + "_BillNo_" + serialno + ".pdf";
            string filePath = System.IO.Path.Combine(folderPath, fileName);

            // gstmethod "NonGst" selects NongstA4print in both branches; any other value,
            // including empty, selects A4Print.
            bool printToPdfAvailable = IsMicrosoftPrintToPdfAvailable();
            if (printToPdfAvailable)
            {
                if (gstmethod == "NonGst")
                {
                    // The document's own settings are stored and put back after Print, so only
                    // this call is redirected to the PDF file and later normal prints use the
                    // earlier printer.
                    PrinterSettings previousNongst = NongstA4print.PrinterSettings;
                    NongstA4print.PrinterSettings = new PrinterSettings
                    {
                        PrinterName = "Microsoft Print to PDF",
                        PrintToFile = true,
                        PrintFileName = filePath
                    };
                    NongstA4print.Print();
                    NongstA4print.PrinterSettings = previousNongst;
                }
                else
                {
                    PrinterSettings previousA4 = A4Print.PrinterSettings;
                    A4Print.PrinterSettings = new PrinterSettings
                    {
                        PrinterName = "Microsoft Print to PDF",
                        PrintToFile = true,
                        PrintFileName = filePath
                    };
                    A4Print.Print();
                    A4Print.PrinterSettings = previousA4;
                }
            }
            else
            {
                // Without the PDF printer, the same print document is handed to RFusionExport to
                // write filePath directly.
                RFusionExport.RFusionExport dt = new RFusionExport.RFusionExport();
                if (gstmethod == "NonGst")
                    dt.ToPDF(NongstA4print, filePath);
                else
                    dt.ToPDF(A4Print, filePath);
            }

            // Wait for the file to be released. A file not written yet counts as locked, as the
            // PDF printer writes it after Print returns; the wait ends after 30 s.
            for (int wait = 0; wait < 300 && IsFileLocked(new System.IO.FileInfo(filePath)); wait++)
            {
                // 300 polls of 100 ms cap the wait at 30 s; after that the path is returned even
                // if the file is still locked or was never created.
                Thread.Sleep(100);
            }

            return filePath; // Return only the PDF file path
        }

        private bool IsMicrosoftPrintToPdfAvailable()
        {
            // The match is against the exact installed printer name, ignoring case only.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                if (printer.Equals("Microsoft Print to PDF", StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        // Helper method to check if the file is locked
        private bool IsFileLocked(System.IO.FileInfo file)
        {
            try
            {
                // Opening for ReadWrite with FileShare.None fails while any other handle is open,
                // and FileMode.Open throws FileNotFoundException, an IOException, when the file is
                // absent.
                using (System.IO.FileStream stream = file.Open(System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (System.IO.IOException)
            {
                //The file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }

            //file is not locked
            return false;
        }
        #endregion

        /// <summary>
        /// An empty CouponNo_txt selects the non-coupon path; any text, even a space, goes to the
        /// coupon lookup.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            if (CouponNo_txt.Text == "")
            {

                // Blank amount boxes are set to "0" on the form so the Convert.ToDecimal calls
                // below do not fail on empty text; non-numeric text still throws FormatException.
                if (NetAmount_txt.Text == "")
                {
                    NetAmount_txt.Text = "0";
                }
                if (RountOf_txt.Text == "")
                {
                    RountOf_txt.Text = "0";
                }

                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0";
                }
                if (FinalDis_txt.Text == "")
                {
                    FinalDis_txt.Text = "0";
                }
                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                if (PaidAmount_txt.Text == "")
                {
                    PaidAmount_txt.Text = "0";
                }
                decimal FinalAmount = Convert.ToDecimal(FinalAmount_txt.Text);
                decimal PaidAmount = Convert.ToDecimal(PaidAmount_txt.Text);
                // A part payment needs a known customer: with final 1000 and paid 600, a customer
                // record must match both contact and name before save() runs. Paying the full
                // amount or more skips the check.
                if (PaidAmount < FinalAmount)
                {
                    // Both fields must be filled before the database is queried.
                    if (Contact_txt.Text == "" || CustomerName_txt.Text == "")
                    {
                        MessageBox.Show("Kindly check your customer information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        CustomerName_txt.Focus();
                    }
                    else
                    {
                        string quary = "select * from CustomerDetails_tbl where contact = @contact and customername = @customername ";
                        SqlCommand comm = new SqlCommand(quary, DataBase.con);
                        comm.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        comm.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                        SqlDataReader dr = comm.ExecuteReader();                       
                        // Any row matching both values is enough; its contents are not read.
                        if (dr.Read())
                        {                           
                            save();
                        }
                        else
                        {
                            MessageBox.Show("Kindly check your customer information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            CustomerName_txt.Focus();

                        }
                    }
                }
                else
                {
                    save();
                }
            }
            else
            {
                // The coupon must match the typed number and contact and still be in 'Process'
                // status. This path does not default blank amounts, so an empty NetAmount_txt or
                // PaidAmount_txt makes Convert.ToDecimal throw.
                string quary = "select * from CouponDetails_tbl where couponno=@couponno  and contact=@contact and status='Process' ";
                SqlCommand comm = new SqlCommand(quary, DataBase.con);
                comm.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                comm.Parameters.AddWithValue("@contact", Contact_txt.Text);
                SqlDataReader dr = comm.ExecuteReader();
                if (dr.Read())
                {
                    string id = dr["id"].ToString();
                    // This path compares against NetAmount, while the non-coupon path compares
                    // against FinalAmount.
                    decimal NetAmount = Convert.ToDecimal(NetAmount_txt.Text);
                    decimal PaidAmount = Convert.ToDecimal(PaidAmount_txt.Text);
                    // The coupon is marked Expired only when the payment-type check below lets
                    // the save go ahead.
                    if (!(PaidAmount < NetAmount && PayType_combo.Text == "Cash"))
                    {
                        string quary1 = "update CouponDetails_tbl set status='Expired' where id=@id";
                        SqlCommand comm1 = new SqlCommand(quary1, DataBase.con);
                        comm1.Parameters.AddWithValue("@id", id);
                        comm1.ExecuteNonQuery();
                    }

                    // With net 500 and paid 300, a Cash payment type is refused with a warning and
                    // the coupon stays in Process. Any other payment type saves. Paying 500 or
                    // more saves whatever the type.
                    if (PaidAmount < NetAmount)
                    {
                        if (PayType_combo.Text == "Cash")
                        {
                            MessageBox.Show("Kindly check your payment type of paid amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            PayType_combo.Focus();
                        }
                        else
                        {
                            save();
                        }
                    }
                    else
                    {
                        save();
                    }
                }
                else
                {
                    // Reached when no coupon matches, including a coupon already marked Expired.
                    MessageBox.Show("Kindly check your couponno..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CouponNo_txt.Focus();
                }
            }
        }
    }
}
