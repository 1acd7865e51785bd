/*
 * The main menu form shown after login: it keeps the logged-in name, shows it in the header, and
 * opens every other screen from its side menu, passing that name on to most of them. Most handlers
 * build a new form on each click. The stock report, supplier info, stock profit and purchase
 * payment screens are kept in fields that their FormClosed handlers clear, so while one is open a
 * second click brings it forward instead of opening a copy. A timer keeps the time and date labels
 * current. When the form closes on one specific machine, it runs a SQL Server BACKUP DATABASE
 * command over DataBase.con and then removes .bak files in the backup folder that are more than
 * ten days old.
 */
using SalesShop.Report;
using Newtonsoft.Json.Linq;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop
{
    public partial class AccountMenu : Form
    {
        /// <summary>
        /// Name passed in by the caller. It is shown in label17 and handed to the constructors of
        /// most child forms.
        /// </summary>
        String login;
        /// <summary>
        /// The one tracked StockReport window. It is non-null only while that window is open,
        /// because SRR_FormClosed resets it.
        /// </summary>
        StockReport SRR;
        public AccountMenu(String login)
        {
            InitializeComponent();
            // DataBase.db() runs once when the menu is built. The closing backup later runs its
            // SQL through the static DataBase.con.
            DataBase db = new DataBase();
            db.db();
            this.login = login;
            label17.Text = login;
            // The designer sets no Interval for timer1, so the WinForms default of 100 ms applies.
            // Each tick rewrites the clock labels.
            timer1.Start();


        }

        /// <summary>
        /// panel3 is the close icon in the header bar; the form has FormBorderStyle.None, so these
        /// panels stand in for caption buttons. If the user answers Yes, Application.Exit is called
        /// and every open form whose Name is not "Form1" is closed.
        /// </summary>
        private void panel3_Click(object sender, EventArgs e)
        {
            DialogResult msgBox = MessageBox.Show("Do You Want To Close The Software..?", "Warning...!!!", MessageBoxButtons.YesNo);

            if (msgBox == DialogResult.Yes)
            {
                Application.Exit();
                // The loop walks backwards because each Close removes the form from OpenForms;
                // walking forwards would shift indices and skip forms.
                for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i >= 0; i--)

                    if (Application.OpenForms[i].Name != "Form1")

                        System.Windows.Forms.Application.OpenForms[i].Close();
            }


        }

        /// <summary>
        /// Empty barcode, process and text strings are passed so SalesForm starts a fresh bill. The
        /// Ctrl+B shortcut on this item also reaches this handler.
        /// </summary>
        private void billToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String barcode = "";

            String text = "";
            String process = "";

            SalesShop.Sales.SalesForm b = new Sales.SalesForm(login, barcode, process, text);
            b.Show();
        }

        private void SF_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void oldBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Report.OldBillReport b = new SalesShop.Report.OldBillReport(login);
            b.Show();
        }

        private void barcodeSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Report.BarcodeSalesReport b = new SalesShop.Report.BarcodeSalesReport();
            b.Show();
        }

        private void purchaseEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Purchase.PurchaseEntryNew p = new SalesShop.Purchase.PurchaseEntryNew(login);
            p.Show();
        }

        private void purchaseReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SalesShop.Report.PurchaseReport r = new PurchaseReport(login);
            r.Show();
        }

        private void ARF_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Single-window pattern. The first click creates the report, copies this form's MdiParent
        /// (null if there is none), hooks FormClosed and shows it. Later clicks only Activate the
        /// open window until it is closed.
        /// </summary>
        private void stockReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
			if ( SRR == null) {
			SRR = new SalesShop.Report.StockReport(login);
                SRR.MdiParent = this.MdiParent;
                SRR.FormClosed += SRR_FormClosed;
				SRR.Show();
			} else {
				SRR.Activate();
			}
			}

        /// <summary>
        /// Nulling the field on close makes the next click build a new window rather than Activate
        /// a disposed one.
        /// </summary>
        void SRR_FormClosed(object sender, FormClosedEventArgs e)
        {
            SRR = null;
        }

        private void salesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void purchaseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Report.PurchaseReport s = new PurchaseReport(login);
            s.Show();
        }

        /// <summary>
        /// Tracked supplier-info window, using the same single-window pattern as SRR.
        /// </summary>
        SalesShop.Setting.AgentInfo AI;

        /// <summary>
        /// The first click opens AgentInfo with the login name; while it stays open, later clicks
        /// just Activate it.
        /// </summary>
        private void agentInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AI == null)
            {
                AI = new SalesShop.Setting.AgentInfo(login);
                AI.MdiParent = this.MdiParent;
                AI.FormClosed += AI_FormClosed;
                AI.Show();
            }
            else
            {
                AI.Activate();
            }
        }

        void AI_FormClosed(object sender, FormClosedEventArgs e)
        {
            AI = null;
        }

        private void barCodeGenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Barcode.BarcodeGenerator b = new SalesShop.Barcode.BarcodeGenerator();
            b.Show();
        }

        private void productSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.ProductSetting p = new SalesShop.Setting.ProductSetting();
            p.Show();
        }

        private void categorySettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.ProductCategorySetting c = new SalesShop.Setting.ProductCategorySetting(login);
            c.Show();
        }

        private void typeSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.ProductTypeSetting t = new SalesShop.Setting.ProductTypeSetting(login);
            t.Show();
        }

        private void incomeSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form comes from InCatSetting.getInstance() rather than a constructor, so whether
            // a window is reused is decided by that class.
            SalesShop.Setting.InCatSetting i = SalesShop.Setting.InCatSetting.getInstance();
            i.Show();
        }

        private void expenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses getInstance() in the same way as the income setting handler.
            SalesShop.Setting.OutGoCatSetting o = SalesShop.Setting.OutGoCatSetting.getInstance();
            o.Show();
        }

        private void shopInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.ShopInfo s = new SalesShop.Setting.ShopInfo();
            s.Show();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Help h = new SalesShop.Help();
            h.Show();
        }

        /// <summary>
        /// "hh" is a 12-hour hour and "tt" the AM/PM designator. At 14:05:09 under an English
        /// culture, label4 shows "02:05:09 PM" and label6 shows the weekday, the two-digit day, the
        /// full month name and the four-digit year.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            label4.Text = DateTime.Now.ToString("hh:mm:ss tt");
            label6.Text = DateTime.Now.ToString("dddd, dd MMMM yyyy");
        }

        private void orderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Order.OrderSales o = new SalesShop.Order.OrderSales(login);
            o.Show();
        }

        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Sales.DummySales b = new SalesShop.Sales.DummySales(login);
            b.Show();
        }

        private void purchaseEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Purchase.PurchaseEdit b = new SalesShop.Purchase.PurchaseEdit(login);
            b.Show();
        }

        private void purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            SalesShop.Purchase.PurchaseReturn p = new Purchase.PurchaseReturn(login);
            p.Show();
        }

        private void supplierSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Report.AgentWiseSalesReport a = new AgentWiseSalesReport(login);
            a.Show();
        }

        /// <summary>
        /// Tracked stock-profit window; SP_FormClosed clears it.
        /// </summary>
        SalesShop.Report.StockProfitcs SP;

        /// <summary>
        /// Same single-window pattern: create, copy MdiParent, hook FormClosed and show on first
        /// use; otherwise Activate.
        /// </summary>
        private void stockProfitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SP == null)
            {
                SP = new SalesShop.Report.StockProfitcs(login);
                SP.MdiParent = this.MdiParent;
                SP.FormClosed += SP_FormClosed;
                SP.Show();
            }
            else
            {
                SP.Activate();
            }
        }

        void SP_FormClosed(object sender, FormClosedEventArgs e)
        {
            SP = null;
        }

        private void employeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Report.SalesPersonReport s = new SalesShop.Report.SalesPersonReport();
            s.Show();
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Report.PurchaseReturnReport r = new SalesShop.Report.PurchaseReturnReport();
            r.Show();
        }

        private void barcodeViewToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SalesShop.Report.FindBarcode b = new Report.FindBarcode();
            b.Show();
        }

        private void orderSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Order.OrderSalesReport os = new SalesShop.Order.OrderSalesReport();
            os.Show();
        }

        private void manualSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SalesShop.Report.DummySalesReport d = new SalesShop.Report.DummySalesReport();
            d.Show();
        }

        private void daySheetReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.DaySheet.DaySheetReport d = new SalesShop.DaySheet.DaySheetReport();
            d.Show();
        }

        private void inComeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Income and expense entry both obtain their form through getInstance() instead of
            // new.
            SalesShop.DaySheet.IncomeEntry i = SalesShop.DaySheet.IncomeEntry.getInstance();
            i.Show();
        }

        private void outGoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.DaySheet.ExpenceEntry o = SalesShop.DaySheet.ExpenceEntry.getInstance();
            o.Show();
        }

        /// <summary>
        /// Tracked purchase-payment window. Its menu item starts with Visible = false in the
        /// designer.
        /// </summary>
        SalesShop.Purchase.PurchasePaymentFrm PP;

        /// <summary>
        /// Same create-or-Activate pattern as the other tracked windows, passing the login name.
        /// </summary>
        private void purchasePaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PP == null)
            {
                PP =new SalesShop.Purchase.PurchasePaymentFrm(login);
                PP.MdiParent = this.MdiParent;
                PP.FormClosed += PP_FormClosed; 
                PP.Show();
            }
            else
            {
                PP.Activate();
            }
        }

        void PP_FormClosed(object sender, FormClosedEventArgs e)
        {
            PP = null;
        }

        private void resetBillNoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.ResetBillNo rs = new SalesShop.Setting.ResetBillNo(login);
            rs.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.CodeSetting c = new SalesShop.Setting.CodeSetting();
            c.Show();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.ReligionSetting r = new SalesShop.Setting.ReligionSetting();
            r.Show();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.commissionSetting c = new SalesShop.Setting.commissionSetting();
            c.Show();
        }

        private void customerSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.CustomerInfo ci = new Setting.CustomerInfo(login);
            ci.Show();
        }

        private void customerBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Report.BalanceCustomerReport br = new SalesShop.Report.BalanceCustomerReport(login);
            br.Show();
        }

        private void redeemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Report.RedeemReport rr = new SalesShop.Report.RedeemReport(login);
            rr.Show();
        }

        private void returnEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Sales.ReturnForm rf = new Sales.ReturnForm(login);
           
            rf.Show();
        }

        private void sendSMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Sms.SmsFrm sf = new Sms.SmsFrm(login);
            sf.Show();
        }

        private void sMSReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Sms.SMSReport s = new Sms.SMSReport(login);
            s.Show();
        }

        private void cancelBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Report.CancelReports cr = new SalesShop.Report.CancelReports();
            cr.Show();
        }

        private void systemReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Report.SystemSalesReport ss = new SalesShop.Report.SystemSalesReport();
            ss.Show();
        }

        /// <summary>
        /// panel2 is the minimize icon beside the close icon in the header bar.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// This opens the same OrderSales form as orderToolStripMenuItem_Click; the two menu
        /// entries sit under different top-level menus.
        /// </summary>
        private void orderSalesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SalesShop.Order.OrderSales o = new SalesShop.Order.OrderSales(login);
            o.Show();
        }

        private void orderReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesShop.Order.OrderReturnForm o = new SalesShop.Order.OrderReturnForm(login);
            o.Show();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            SalesShop.Order.ReturnOrderReport o = new SalesShop.Order.ReturnOrderReport();
            o.Show();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            SalesShop.Report.ItemCountReport it = new SalesShop.Report.ItemCountReport();
            it.Show();
        }

        /// <summary>
        /// Scans only the top level of the backup folder. GetFiles is called without a recursive
        /// search option, so subfolders are not searched.
        /// </summary>
        void delete()
        {
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(@"D:/TalroNia/Software/Dropbox/DataBack/");
            foreach (System.IO.FileInfo file in di.GetFiles())
            {
                // The extension is compared with == and is case-sensitive, so a file ending in
                // ".BAK" is kept.
                if (file.Extension == ".bak")
                {
                    // DateTime.Today is midnight, so the cutoff is midnight ten days back. If
                    // today is the 20th, the cutoff is the 10th at 00:00: a file last written on
                    // the 9th at 23:00 is deleted, and one written on the 10th at 08:00 is kept.
                    DateTime date = DateTime.Today.AddDays(-10);
                    if (date > file.LastWriteTime)
                    {
                        // A failed delete, such as on a locked file, is swallowed so the loop goes
                        // on with the remaining files.
                        try
                        {
                            file.Delete();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The backup runs only when Environment.MachineName exactly equals the literal, a
        /// case-sensitive comparison; on any other machine closing does nothing here. Before the
        /// backup, a LoginFrm is created, its Load2 is called, and a modal message is shown. The
        /// backup itself starts only after the user dismisses that message.
        /// </summary>
        private void AccountMenu_FormClosing(object sender, FormClosingEventArgs e)
        {

            string abc = Environment.MachineName;
            if ("DESKTOP-02IVKK3" == abc)
            {


                SalesShop.LoginFrm l = new SalesShop.LoginFrm();
                l.Load2();
                MessageBox.Show("Please Wait Few Minutes..Software Will Be Automatically Close..Thank You...");
                String loc = @"D:/TalroNia/Software/Dropbox/DataBack/";
                if (System.IO.Directory.Exists(loc) == true)
                {
                    // The timestamp uses "dd -MM-yyyy HH-mm", with a space after the day and
                    // dashes instead of colons because colons are not allowed in Windows file
                    // names. At 14:07 the time part reads "14-07".
                    String path = "Backup database MiriRo  to disk='D:/TalroNia/Software/Dropbox/DataBack/" + DateTime.Now.ToString("dd -MM-yyyy HH-mm") + " MiriRo.bak'";
                    SqlCommand com = new SqlCommand(path, DataBase.con);

                    // SqlCommand's default timeout is 30 seconds. 200 seconds gives a large
                    // database backup longer to finish before ExecuteNonQuery throws.
                    com.CommandTimeout = 200;
                    com.ExecuteNonQuery();
                    // Pruning runs after the backup, so the file just written is never older than
                    // the ten-day cutoff.
                    delete();
                }
                else
                {
                    // The folder is created first because BACKUP DATABASE ... TO DISK fails when
                    // the target directory does not exist.
                    System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(loc);
                    String path = "Backup database MiriRo  to disk='D:/TalroNia/Software/Dropbox/DataBack/" + DateTime.Now.ToString("dd -MM-yyyy HH-mm") + " VALROTIA.bak'";
                    SqlCommand com = new SqlCommand(path, DataBase.con);

                    com.CommandTimeout = 200;
                    com.ExecuteNonQuery();
                    // Old backups are pruned here too, just as in the branch where the folder
                    // already existed.
                    delete();
                }
            }
        }
    }
}
