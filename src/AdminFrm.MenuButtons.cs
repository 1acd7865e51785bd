/*
 * Handles clicks on the admin form's side menu and link icons. Each top-level menu button
 * increments its own counter field. When the counter is exactly 2 it calls Reset() then Open();
 * otherwise it calls allbutton(), shows its panel with showsubmenu, passes itself to
 * ActivateButton, writes a section word into Search_txt and ends with notification(). Nested menu
 * buttons use the same counter test, with SubOpen() and showsubsubmenu instead. Leaf buttons
 * either host a new form inside this window through ActivateSubButton and openChildForm, or open
 * it as a separate modeless window with Show().
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using SalesShop.Employee;

namespace SalesShop
{
    public partial class AdminFrm : Form
    {
        /// <summary>
        /// Opens a fixed web page when a network is reported, and shows a warning otherwise. The
        /// try/catch keeps any failure from escaping the click handler.
        /// </summary>
        private void iconPictureBox4_Click(object sender, EventArgs e)
        {
            try
            {
                // GetIsNetworkAvailable is true when any network interface is up. That does not
                // prove the page can be reached, so the open can still fail later in the browser
                // rather than here.
                bool isOnline = NetworkInterface.GetIsNetworkAvailable();
                if (isOnline)
                {
                    // Passing a URL to Process.Start relies on the shell to pick the handler for
                    // it. An exception thrown while starting goes to the catch below.
                    System.Diagnostics.Process.Start("https://www.facebook.com/examplevendor");
                }
                else
                {
                    MessageBox.Show("Kindly Check your internet connection..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }                
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, with no title or icon, and the handler then
                // returns normally.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Same check-then-open flow as iconPictureBox4_Click, with a different fixed page.
        /// </summary>
        private void iconPictureBox5_Click(object sender, EventArgs e)
        {
            try
            {
                bool isOnline = NetworkInterface.GetIsNetworkAvailable();
                if (isOnline)
                {
                    System.Diagnostics.Process.Start("https://twitter.com/examplevendor");
                }
                else
                {
                    MessageBox.Show("Kindly Check your internet connection..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same check-then-open flow, with another fixed page and the same warning text when no
        /// network is reported.
        /// </summary>
        private void iconPictureBox7_Click(object sender, EventArgs e)
        {

            try
            {
                bool isOnline = NetworkInterface.GetIsNetworkAvailable();
                if (isOnline)
                {
                    System.Diagnostics.Process.Start("https://www.linkedin.com/company/examplevendor");
                }
                else
                {
                    MessageBox.Show("Kindly Check your internet connection..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }          

        /// <summary>
        /// Same check-then-open flow; the catch shows the message of any exception from the network
        /// check or the process start.
        /// </summary>
        private void iconPictureBox3_Click(object sender, EventArgs e)
        {
            try
            {
                bool isOnline = NetworkInterface.GetIsNetworkAvailable();
                if (isOnline)
                {
                    System.Diagnostics.Process.Start("https://www.youtube.com/@examplevendor");
                }
                else
                {
                    MessageBox.Show("Kindly Check your internet connection..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Sets the busy cursor first so it shows while the form's constructor runs. Then it passes
        /// the clicked button and RGBColors.color1 to ActivateSubButton, and finally hosts a new
        /// ProductTypeSetting built with the current login.
        /// </summary>
        private void iconButton43_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // A fresh form instance is built on every click; this handler does not reuse an
            // earlier one.
            openChildForm(new Setting.ProductTypeSetting(this.login));
        }
        /// <summary>
        /// Builds AgentInfo with the login; iconButton44_Click_1 builds the same form the same way.
        /// </summary>
        private void iconButton44_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.AgentInfo(this.login));
        }

        /// <summary>
        /// CodeSetting is built without the login, unlike most settings forms here.
        /// </summary>
        private void iconButton45_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.CodeSetting());
        }



        /// <summary>
        /// Despite its name, this hosts IncomeFilterReport, the same form that iconButton47_Click
        /// and iconButton47_Click_1 open.
        /// </summary>
        private void WastageReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.IncomeFilterReport());
        }

        /// <summary>
        /// Despite its name, this hosts OutGoFilter, the same form that both iconButton46 handlers
        /// open.
        /// </summary>
        private void RawMaterialReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.OutGoFilter());
        }

        /// <summary>
        /// Hosts RedeemReport with the login; StockTransferReport_btn_Click_2 does exactly the
        /// same.
        /// </summary>
        private void StockTransferReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.RedeemReport(this.login));
        }

        /// <summary>
        /// Hosts FindBarcode inside the admin form, whereas SummaryDetails_btn_Click_2 opens the
        /// same type as a separate window.
        /// </summary>
        private void SummaryDetails_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.FindBarcode());
        }

        /// <summary>
        /// Hosts a new IncomeFilterReport, which takes no constructor arguments.
        /// </summary>
        private void iconButton47_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);

            openChildForm(new SalesShop.Report.IncomeFilterReport());
        }

        /// <summary>
        /// Hosts a new OutGoFilter, which takes no constructor arguments.
        /// </summary>
        private void iconButton46_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);

            openChildForm(new SalesShop.Report.OutGoFilter());
        }

        /// <summary>
        /// Shares the Daysheetconfig field with DaysheetReport_btn_Click_2, so clicks on either
        /// button count together. For example, from 0 a click on one button makes it 1 and shows
        /// Daysheetsubmenu; a click on the other then makes it 2 and calls SubOpen.
        /// </summary>
        private void DaysheetReport_btn_Click_1(object sender, EventArgs e)
        {
            // The increment comes before the test, so the value compared is the count including
            // this click.
            Daysheetconfig++;
            // Only exactly 2 takes the SubOpen path; every other value after the increment shows
            // the submenu.
            if (Daysheetconfig == 2)
            {
                SubOpen();
            }
            else
            {
                // Sets the parent ReportMenu to AutoSize as well as the nested panel, so the
                // parent can resize around the submenu being shown.
                ReportMenu.AutoSize = true; Daysheetsubmenu.AutoSize = true; showsubsubmenu(Daysheetsubmenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Top-level toggle for the purchase section, driven by the purchase field. On exactly 2 it
        /// calls Reset and then Open in that order; otherwise allbutton runs before the menu is
        /// shown, and notification runs last.
        /// </summary>
        private void Purchase_btn_Click_1(object sender, EventArgs e)
        {
            purchase++;
            if (purchase == 2)
            {
                Reset();
                Open();
            }
            else
            { allbutton(); PurchaseMenu.AutoSize = true; showsubmenu(PurchaseMenu); ActivateButton(sender, RGBColors.color1); Search_txt.Text = "Purchase"; notification(); }
        }
        /// <summary>
        /// Opens PurchaseEntryNew as its own modeless window. Show returns at once and
        /// ActivateSubButton is not called, so no menu button is marked. Each click opens another
        /// window.
        /// </summary>
        private void NewPurchase_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SalesShop.Purchase.PurchaseEntryNew EntryObj = new SalesShop.Purchase.PurchaseEntryNew(this.login);
            EntryObj.Show();
        }
        /// <summary>
        /// Opens PurchaseEdit as a separate modeless window built with the login; repeated clicks
        /// open more windows.
        /// </summary>
        private void EditPurchase_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SalesShop.Purchase.PurchaseEdit EntryObj = new SalesShop.Purchase.PurchaseEdit(this.login);
            EntryObj.Show();
        }
        /// <summary>
        /// Hosts PurchaseReturn inside the admin form, passing the login.
        /// </summary>
        private void ReturnPurchase_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseReturn(this.login));
        }

        /// <summary>
        /// Hosts PurchasePaymentDetails with no arguments; iconButton25_Click_2 hosts the same
        /// form.
        /// </summary>
        private void PaymentDetailsPurchase_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchasePaymentDetails());
        }

        /// <summary>
        /// Passes the agentt field, not the login, so BillWisePayment receives whatever agentt
        /// holds at the moment of the click.
        /// </summary>
        private void iconButton1_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.BillWisePayment(agentt));
        }

        /// <summary>
        /// Hosts PurchaseReturnEdit, built without arguments.
        /// </summary>
        private void iconButton2_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseReturnEdit());
        }
        /// <summary>
        /// Nested toggle with its own PurchaseConfig counter. On exactly 2 it calls SubOpen;
        /// otherwise it shows SubPurchaseConfigMenu inside PurchaseMenu, setting AutoSize on both
        /// first.
        /// </summary>
        private void PurchaseConfig_btn_Click_1(object sender, EventArgs e)
        {
            PurchaseConfig++;
            if (PurchaseConfig == 2)
            {
                SubOpen();
            }
            else
            {
                PurchaseMenu.AutoSize = true; SubPurchaseConfigMenu.AutoSize = true; showsubsubmenu(SubPurchaseConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }
        /// <summary>
        /// Hosts ProductSetting, which takes no login.
        /// </summary>
        private void ProductDetails_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.ProductSetting());
        }
        /// <summary>
        /// Hosts ProductCategorySetting with the login.
        /// </summary>
        private void ProductCategory_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.ProductCategorySetting(this.login));
        }
        /// <summary>
        /// Hosts TypeSetting, built without arguments.
        /// </summary>
        private void iconButton24_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.TypeSetting());
        }
        /// <summary>
        /// Identical to iconButton44_Click: hosts a new AgentInfo built with the login.
        /// </summary>
        private void iconButton44_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.AgentInfo(this.login));
        }
        /// <summary>
        /// Top-level toggle for sales using the Sales counter. It follows the same order as the
        /// purchase toggle and writes "Sales" into Search_txt.
        /// </summary>
        private void Sales_btn_Click_1(object sender, EventArgs e)
        {
            Sales++;
            if (Sales == 2)
            {
                Reset();
                Open();
            }
            else
            { allbutton(); SalesMenu.AutoSize = true; showsubmenu(SalesMenu); ActivateButton(sender, RGBColors.color1); Search_txt.Text = "Sales"; notification(); }
        }
        /// <summary>
        /// Opens SalesForm as a separate window. All three locals are empty strings, so the form
        /// receives blanks for them; they are passed in the order barcode, mobile number, name.
        /// </summary>
        private void NewSales_btn_Click_1(object sender, EventArgs e)
        {
            string AgentBarCode = "";
            string Name = "";
            string Mobileno = "";
            Cursor.Current = Cursors.WaitCursor;
            SalesShop.Sales.SalesForm EntryObj = new SalesShop.Sales.SalesForm(this.login, AgentBarCode, Mobileno, Name);
            EntryObj.Show();
        }
        /// <summary>
        /// Opens SalesDelete as a separate window built with the login; unlike its neighbours, it
        /// does not set the busy cursor.
        /// </summary>
        private void EditSales_btn_Click_1(object sender, EventArgs e)
        {
            SalesShop.Sales.SalesDelete EntryObj = new SalesShop.Sales.SalesDelete(this.login);
            EntryObj.Show();
        }
        /// <summary>
        /// Despite its name, this hosts CancelBill, built with the login.
        /// </summary>
        private void PaymentDetailsSales_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Sales.CancelBill(this.login));
        }
        /// <summary>
        /// Opens NewProfitReport as its own modeless window rather than hosting it, so no menu
        /// button is marked.
        /// </summary>
        private void iconButton10_Click_1(object sender, EventArgs e)
        {
            SalesShop.Report.NewProfitReport EntryObj = new SalesShop.Report.NewProfitReport(this.login);
            EntryObj.Show();
        }
        /// <summary>
        /// Opens DummySales as a separate modeless window with the login.
        /// </summary>
        private void iconButton11_Click_1(object sender, EventArgs e)
        {
            SalesShop.Sales.DummySales EntryObj = new SalesShop.Sales.DummySales(this.login);
            EntryObj.Show();
        }
        /// <summary>
        /// Hosts CustomerPayment, built without arguments.
        /// </summary>
        private void iconButton12_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.CustomerPayment());
        }
        /// <summary>
        /// Passes login, the same field other handlers write as this.login.
        /// </summary>
        private void iconButton13_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.OldBillReport(login));
        }
        /// <summary>
        /// Hosts DummyBillCancel with the login.
        /// </summary>
        private void iconButton14_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Sales.DummyBillCancel(login));
        }
        /// <summary>
        /// Nested toggle on SalesConfig. On exactly 2 it calls SubOpen; otherwise it shows
        /// SubSalesConfigMenu inside SalesMenu.
        /// </summary>
        private void SalesConfig_btn_Click_1(object sender, EventArgs e)
        {
            SalesConfig++;
            if (SalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                SalesMenu.AutoSize = true; SubSalesConfigMenu.AutoSize = true; showsubsubmenu(SubSalesConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }
        /// <summary>
        /// Hosts CustomerInfo with the login.
        /// </summary>
        private void SalesCustomer_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.CustomerInfo(this.login));
        }
        /// <summary>
        /// Despite its name, this hosts BillNoYearSetting with the login.
        /// </summary>
        private void TableCount_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.BillNoYearSetting(this.login));
        }
        /// <summary>
        /// Hosts ResetBillNo with the login.
        /// </summary>
        private void BillNoReset_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.ResetBillNo(this.login));
        }
        /// <summary>
        /// Top-level toggle on the Stock counter. This section writes "DebitNote" into Search_txt
        /// before notification runs.
        /// </summary>
        private void Stock_btn_Click_1(object sender, EventArgs e)
        {
            Stock++;
            if (Stock == 2)
            {
                Reset();
                Open();
            }
            else
            { allbutton(); StockMenu.AutoSize = true; showsubmenu(StockMenu); ActivateButton(sender, RGBColors.color1); Search_txt.Text = "DebitNote"; notification(); }
        }
        /// <summary>
        /// Hosts DebitNoteEntry, built without arguments.
        /// </summary>
        private void NewStock_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new DebitNote.DebitNoteEntry());
        }
        /// <summary>
        /// Hosts DebiteNoteEdit, built without arguments.
        /// </summary>
        private void EditStock_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new DebitNote.DebiteNoteEdit());
        }
        /// <summary>
        /// Top-level toggle on the Vendore counter for VendorMenu. It writes "Employee" into
        /// Search_txt.
        /// </summary>
        private void Vendor_btn_Click_1(object sender, EventArgs e)
        {
            Vendore++;
            if (Vendore == 2)
            {
                Reset();
                Open();
            }
            else
            { allbutton(); VendorMenu.AutoSize = true; showsubmenu(VendorMenu); ActivateButton(sender, RGBColors.color1); Search_txt.Text = "Employee"; notification(); }
        }
        /// <summary>
        /// Hosts SalesPerson with the login; VendorCustomer_btn_Click_1 opens the same form.
        /// </summary>
        private void NewVendorSales_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.SalesPerson(this.login));
        }
        /// <summary>
        /// Hosts EmployeeSalary with the login.
        /// </summary>
        private void EmployeeSalary_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Employee.EmployeeSalary(this.login));
        }
        /// <summary>
        /// Hosts EmpCreditPayment with the login.
        /// </summary>
        private void SalesPaymentVendor_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Employee.EmpCreditPayment(this.login));
        }
        /// <summary>
        /// Hosts EmployeeBarcode, built without arguments.
        /// </summary>
        private void EmpBarcode_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Employee.EmployeeBarcode());
        }
        /// <summary>
        /// Nested toggle on VendorConfig. On exactly 2 it calls SubOpen; otherwise it shows
        /// SubVendorConfigMenu inside VendorMenu.
        /// </summary>
        private void VendorSalesConfig_btn_Click_1(object sender, EventArgs e)
        {
            VendorConfig++;
            if (VendorConfig == 2)
            {
                SubOpen();
            }
            else
            {
                VendorMenu.AutoSize = true; SubVendorConfigMenu.AutoSize = true; showsubsubmenu(SubVendorConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }
        /// <summary>
        /// Same action as NewVendorSales_btn_Click_1: hosts a new SalesPerson with the login.
        /// </summary>
        private void VendorCustomer_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.SalesPerson(this.login));
        }
        /// <summary>
        /// Top-level toggle on the Report counter. It shows ReportMenu, which holds the nested
        /// report submenus below, and writes "Reports" into Search_txt.
        /// </summary>
        private void Report_btn_Click_1(object sender, EventArgs e)
        {
            Report++;
            if (Report == 2)
            {
                Reset();
                Open();
            }
            else
            { allbutton(); ReportMenu.AutoSize = true; showsubmenu(ReportMenu); ActivateButton(sender, RGBColors.color1); Search_txt.Text = "Reports"; notification(); }
        }
        /// <summary>
        /// Nested toggle on ReportPurchaseConfig. On exactly 2 it calls SubOpen; otherwise it shows
        /// SubPurReportMenu inside ReportMenu.
        /// </summary>
        private void PurchaseReport_btn_Click_1(object sender, EventArgs e)
        {
            ReportPurchaseConfig++;
            if (ReportPurchaseConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true; SubPurReportMenu.AutoSize = true; showsubsubmenu(SubPurReportMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }
        /// <summary>
        /// Hosts the report-namespace PurchaseReport with the login.
        /// </summary>
        private void iconButton26_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.PurchaseReport(this.login));
        }

        /// <summary>
        /// Hosts AgentReportFrm from the Purchase namespace with the login.
        /// </summary>
        private void PurRe_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.AgentReportFrm(this.login));
        }

        /// <summary>
        /// Hosts PurchaseReturnReport, built without arguments.
        /// </summary>
        private void InvRe_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.PurchaseReturnReport());
        }

        /// <summary>
        /// Hosts the same PurchasePaymentDetails form as PaymentDetailsPurchase_btn_Click_1.
        /// </summary>
        private void iconButton25_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchasePaymentDetails());
        }
        /// <summary>
        /// Hosts InvoiceStockReport, built without arguments.
        /// </summary>
        private void iconButton29_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.InvoiceStockReport());
        }
        /// <summary>
        /// Hosts PurchaseCreditDebit, built without arguments.
        /// </summary>
        private void iconButton37_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseCreditDebit());
        }
        /// <summary>
        /// Hosts CityPurchaseReport, built without arguments.
        /// </summary>
        private void iconButton38_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.CityPurchaseReport());
        }

        /// <summary>
        /// Hosts PurchaseOverAll, built without arguments.
        /// </summary>
        private void iconButton39_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseOverAll());
        }
        /// <summary>
        /// Nested toggle on ReportSalesConfig. On exactly 2 it calls SubOpen; otherwise it shows
        /// SubSalesReportMenu inside ReportMenu.
        /// </summary>
        private void MainSalesReport_btn_Click_1(object sender, EventArgs e)
        {
            ReportSalesConfig++;
            if (ReportSalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true; SubSalesReportMenu.AutoSize = true; showsubsubmenu(SubSalesReportMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Hosts SalesReport with the login.
        /// </summary>
        private void SalesReport_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.SalesReport(this.login));
        }
        /// <summary>
        /// Despite its name, this hosts GstReport.
        /// </summary>
        private void DailySalesDetialsReport_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.GstReport());
        }
        /// <summary>
        /// Hosts HSNWiseGstSalesReport, built without arguments.
        /// </summary>
        private void GstSalesDetailsReport_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.HSNWiseGstSalesReport());
        }
        /// <summary>
        /// Despite its name, this hosts DummySalesReport.
        /// </summary>
        private void ProductSalesCountReport_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.DummySalesReport());
        }

        /// <summary>
        /// Despite its name, this hosts AgentWiseSalesReport with the login.
        /// </summary>
        private void BillwiseSalesCountReport_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.AgentWiseSalesReport(this.login));
        }
        /// <summary>
        /// Despite its name, this hosts BarcodeSalesReport.
        /// </summary>
        private void PaymentTypeReport_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.BarcodeSalesReport());
        }
        /// <summary>
        /// Hosts ItemCountReport, built without arguments.
        /// </summary>
        private void iconButton40_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.ItemCountReport());
        }
        /// <summary>
        /// Despite its name, this hosts DebitNoteReport.
        /// </summary>
        private void VendorSalesReport_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new DebitNote.DebitNoteReport());
        }

        /// <summary>
        /// Uses the ReportEmployeeConfig counter to toggle SubStockReportMenu. The leaf handlers
        /// that follow open employee reports, not stock reports.
        /// </summary>
        private void MainStockReport_btn_Click_1(object sender, EventArgs e)
        {
            ReportEmployeeConfig++;
            if (ReportEmployeeConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true; SubStockReportMenu.AutoSize = true; showsubsubmenu(SubStockReportMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Despite its name, this hosts EmpSalaryReport.
        /// </summary>
        private void OverallStockReport_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Employee.EmpSalaryReport());
        }
        /// <summary>
        /// Despite its name, this hosts EmpOverallRpt.
        /// </summary>
        private void ProductStockReport_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Employee.EmpOverallRpt());
        }
        /// <summary>
        /// Hosts SalesPersonReport, built without arguments.
        /// </summary>
        private void iconButton9_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.SalesPersonReport());
        }
        /// <summary>
        /// Nested toggle on ReportStockConfig. On exactly 2 it calls SubOpen; otherwise it shows
        /// StockReopSubMenu inside ReportMenu.
        /// </summary>
        private void iconButton15_Click_1(object sender, EventArgs e)
        {
            ReportStockConfig++;
            if (ReportStockConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true; StockReopSubMenu.AutoSize = true; showsubsubmenu(StockReopSubMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }
        /// <summary>
        /// Hosts StockReport with the login.
        /// </summary>
        private void iconButton20_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.StockReport(this.login));
        }
        /// <summary>
        /// Hosts StockProfitcs with the login.
        /// </summary>
        private void iconButton19_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.StockProfitcs(this.login));
        }
        /// <summary>
        /// Hosts ProductWiseStockReport with the login.
        /// </summary>
        private void iconButton21_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.ProductWiseStockReport(this.login));
        }
        /// <summary>
        /// Hosts SupplierStock, built without arguments.
        /// </summary>
        private void iconButton22_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.SupplierStock());
        }
        /// <summary>
        /// Same action as StockTransferReport_btn_Click_1: hosts RedeemReport with the login.
        /// </summary>
        private void StockTransferReport_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.RedeemReport(this.login));
        }
        /// <summary>
        /// Opens FindBarcode as a separate modeless window instead of hosting it; ActivateSubButton
        /// is not called.
        /// </summary>
        private void SummaryDetails_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SalesShop.Report.FindBarcode EntryObj = new SalesShop.Report.FindBarcode();
            EntryObj.Show();
        }
        /// <summary>
        /// Second handler on the shared Daysheetconfig field. Together with
        /// DaysheetReport_btn_Click_1 it moves the one counter toward the SubOpen value of 2.
        /// </summary>
        private void DaysheetReport_btn_Click_2(object sender, EventArgs e)
        {
            Daysheetconfig++;
            if (Daysheetconfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true; Daysheetsubmenu.AutoSize = true; showsubsubmenu(Daysheetsubmenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }
        /// <summary>
        /// Third handler that hosts IncomeFilterReport.
        /// </summary>
        private void iconButton47_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.IncomeFilterReport());
        }
        /// <summary>
        /// Third handler that hosts OutGoFilter.
        /// </summary>
        private void iconButton46_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.OutGoFilter());
        }

        /// <summary>
        /// Top-level toggle for DaysheetMenu on the DaySheet counter. C# is case-sensitive, so
        /// DaySheet, Daysheetconfig and DaysheetConfig are three separate fields.
        /// </summary>
        private void Daysheet_btn_Click_1(object sender, EventArgs e)
        {
            DaySheet++;
            if (DaySheet == 2)
            {
                Reset();
                Open();
            }
            else
            { allbutton(); DaysheetMenu.AutoSize = true; showsubmenu(DaysheetMenu); ActivateButton(sender, RGBColors.color1); Search_txt.Text = "Daysheet"; notification(); }
        }

        /// <summary>
        /// Hosts IncomeEntry from the DaySheet namespace.
        /// </summary>
        private void IncomeEntry_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.DaySheet.IncomeEntry());
        }

        /// <summary>
        /// Hosts ExpenceEntry from the DaySheet namespace.
        /// </summary>
        private void ExpenseEntry_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.DaySheet.ExpenceEntry());
        }

        /// <summary>
        /// Nested toggle on DaysheetConfig, distinct from Daysheetconfig. It shows
        /// SubDaysheetConfigMenu inside DaysheetMenu, or calls SubOpen when the counter reaches
        /// exactly 2.
        /// </summary>
        private void DaysheetConfig_btn_Click_1(object sender, EventArgs e)
        {
            DaysheetConfig++;
            if (DaysheetConfig == 2)
            {
                SubOpen();
            }
            else
            {
                DaysheetMenu.AutoSize = true; SubDaysheetConfigMenu.AutoSize = true; showsubsubmenu(SubDaysheetConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Hosts OutGoCatSetting, built without arguments.
        /// </summary>
        private void ExpenseCategory_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.OutGoCatSetting());
        }
    }
}
