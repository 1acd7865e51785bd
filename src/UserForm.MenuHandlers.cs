/*
 * Routes every click on UserForm's side menu either to a menu toggle or to a screen opener.
 * Top-level buttons go through Top, and nested buttons go through SubSub. Each keeps a click
 * counter per menu and chooses between expanding that menu and calling Reset and Open, or SubOpen.
 * Leaf buttons open a form inside the window through Sub, or open a separate window with Show. The
 * other handlers open help links, save the dashboard flag, tick the clock and run the closing
 * steps in order.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop
{
    // The handlers UserForm's designer wires, each doing what its button's caption says, as the
    // same menu entry does in AdminFrm.
    public partial class UserForm
    {
        /// <summary>
        /// The form argument is already built when Sub runs, because C# evaluates arguments before
        /// the call. So the wait cursor covers the button highlight and openChildForm but not the
        /// form's constructor. Cursor.Current lasts only until the application next processes
        /// messages, which is why nothing here puts the arrow back. Every leaf handler that goes
        /// through Sub creates a new instance of its form on each click.
        /// </summary>
        private void Sub(object sender, Form form) { Cursor.Current = Cursors.WaitCursor; ActivateSubButton(sender, RGBColors.color1); openChildForm(form); }

        /// <summary>
        /// The counter is passed by ref so the increment lands in the field owned by that top
        /// button, one field per menu. Tracing from 0: the first click makes it 1 and takes the
        /// else branch, which expands the panel, highlights the button, writes name into Search_txt
        /// and runs the licence check. The second click makes it 2 and calls Reset and Open
        /// instead. The test is equality, not at least 2, so only the click that lands exactly on 2
        /// takes the Reset path.
        /// </summary>
        private void Top(ref int count, object sender, Panel menu, string name)
        {
            if (++count == 2) { Reset(); Open(); }
            else { allbutton(); menu.AutoSize = true; showsubmenu(menu); ActivateButton(sender, RGBColors.color1); Search_txt.Text = name; notification(); }
        }

        /// <summary>
        /// Works like Top one level down: the nested menu's own counter decides between expanding
        /// it and calling SubOpen on the second click. Both the parent panel and the nested panel
        /// are switched to AutoSize before showsubsubmenu runs. Unlike Top, it neither calls
        /// notification nor writes Search_txt, so among these handlers the licence check runs only
        /// on top-level clicks.
        /// </summary>
        private void SubSub(ref int count, object sender, Panel menu, Panel subsubmenu)
        {
            if (++count == 2) SubOpen();
            else { menu.AutoSize = true; subsubmenu.AutoSize = true; showsubsubmenu(subsubmenu); ActivateSubSubButton(sender, RGBColors.color1); }
        }

        /// <summary>
        /// GetIsNetworkAvailable is true when any network interface is up, so it does not prove the
        /// address can be reached; when it is false the warning is shown and nothing is started.
        /// Any exception from Process.Start, for example when no program can open the address, is
        /// caught and its message shown, so a failed link does not escape the click handler.
        /// </summary>
        private void OpenLink(string url)
        {
            try
            {
                if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()) System.Diagnostics.Process.Start(url);
                else MessageBox.Show("Kindly Check your internet connection..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        // The licence gate AdminFrm runs on each top-menu click: a stopped or expired licence hides
        // this window and opens the expiry screen.
        private void notification()
        {
            // Any exception is caught and ignored, whether it comes from ExpiryUpdate, the query
            // or converting expirydt to a date. A failed check therefore leaves this window open,
            // and the menu click carries on as if the licence were valid.
            try
            {
                ExpiryUpdate();
                // Only the first row returned is examined; with an empty Amc_tbl, Read returns
                // false and nothing is hidden.
                SqlDataReader dr = new SqlCommand("select * from Amc_tbl", DataBase.con).ExecuteReader();
                // The licence counts as ended when type is exactly 'Stop' or when the rounded day
                // count falls below 1. Adding 0.5 and rounding away from zero makes the second
                // test the same as the expiry moment having passed. With 0.2 days left the value
                // is 0.7, rounded to 1, still valid; with exactly 0 days it is 0.5, rounded to 1,
                // still valid; 0.1 days past gives 0.4, rounded to 0, ended. When type is 'Stop'
                // the date is not converted at all, because || stops at the first true test.
                if (dr.Read() && (dr["type"].ToString() == "Stop" || Math.Round((Convert.ToDateTime(dr["expirydt"]) - DateTime.Now).TotalDays + 0.5, MidpointRounding.AwayFromZero) < 1))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The expiry screen is opened before this window is minimised, dropped from
                    // the taskbar and hidden. Hiding does not close the form, so
                    // UserForm_FormClosing, with CloseDate and FormClose, does not run at this
                    // point.
                    new Setting.UpgradeSetting("Expiry").Show();
                    WindowState = FormWindowState.Minimized;
                    ShowInTaskbar = false;
                    Hide();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Each top button hands Top its own counter field and its panel. The name string is what
        /// lands in Search_txt, so Stock_btn writes 'DebitNote' and Vendor_btn writes 'Employee'.
        /// These are the same menu names usermanagement checks to decide whether those two buttons
        /// are shown.
        /// </summary>
        private void Purchase_btn_Click_1(object sender, EventArgs e) => Top(ref purchase, sender, PurchaseMenu, "Purchase");
        private void Sales_btn_Click_1(object sender, EventArgs e) => Top(ref Sales, sender, SalesMenu, "Sales");
        private void Stock_btn_Click_1(object sender, EventArgs e) => Top(ref Stock, sender, StockMenu, "DebitNote");
        private void Vendor_btn_Click_1(object sender, EventArgs e) => Top(ref Vendore, sender, VendorMenu, "Employee");
        private void Report_btn_Click_1(object sender, EventArgs e) => Top(ref Report, sender, ReportMenu, "Reports");
        private void Daysheet_btn_Click_1(object sender, EventArgs e) => Top(ref DaySheet, sender, DaysheetMenu, "Daysheet");
        private void Graph_btn_Click_1(object sender, EventArgs e) => Top(ref Graphs, sender, GraphMenu, "Graph");
        /// <summary>
        /// Drives the Add Stock top menu with the AddStock counter; the similarly named
        /// iconButton58_Click_1 further down opens the overall stock report instead.
        /// </summary>
        private void iconButton58_Click(object sender, EventArgs e) => Top(ref AddStock, sender, AddStockMenu, "AddStock");
        private void Setting_btn_Click_1(object sender, EventArgs e) => Top(ref Setting, sender, SettingMenu, "Settings");
        private void File_btn_Click_1(object sender, EventArgs e) => File_btn_Click(sender, e);
        private void Exit_btn_Click_1(object sender, EventArgs e) => Exit_btn_Click(sender, e);

        /// <summary>
        /// Each nested button owns a counter field and names both the parent panel it sits under
        /// and the nested panel it opens. Six nested menus share ReportMenu as their parent, each
        /// with a separate counter, so expanding one report group leaves the other groups' counters
        /// untouched.
        /// </summary>
        private void PurchaseConfig_btn_Click_1(object sender, EventArgs e) => SubSub(ref PurchaseConfig, sender, PurchaseMenu, SubPurchaseConfigMenu);
        private void SalesConfig_btn_Click_4(object sender, EventArgs e) => SubSub(ref SalesConfig, sender, SalesMenu, SubSalesConfigMenu);
        private void VendorSalesConfig_btn_Click_1(object sender, EventArgs e) => SubSub(ref VendorConfig, sender, VendorMenu, SubVendorConfigMenu);
        private void PurchaseReport_btn_Click_1(object sender, EventArgs e) => SubSub(ref ReportPurchaseConfig, sender, ReportMenu, SubPurReportMenu);
        private void MainSalesReport_btn_Click_1(object sender, EventArgs e) => SubSub(ref ReportSalesConfig, sender, ReportMenu, SubSalesReportMenu);
        /// <summary>
        /// Counters and panels are paired here rather than by name: MainStockReport_btn uses
        /// ReportEmployeeConfig with SubStockReportMenu, and iconButton15 uses ReportStockConfig
        /// with StockReopSubMenu.
        /// </summary>
        private void MainStockReport_btn_Click_1(object sender, EventArgs e) => SubSub(ref ReportEmployeeConfig, sender, ReportMenu, SubStockReportMenu);
        private void iconButton15_Click_1(object sender, EventArgs e) => SubSub(ref ReportStockConfig, sender, ReportMenu, StockReopSubMenu);
        private void DaysheetReport_btn_Click_2(object sender, EventArgs e) => SubSub(ref Daysheetconfig, sender, ReportMenu, Daysheetsubmenu);
        private void iconButton28_Click(object sender, EventArgs e) => SubSub(ref ReportStockshift, sender, ReportMenu, SubStockShiftMenu);
        private void DaysheetConfig_btn_Click_1(object sender, EventArgs e) => SubSub(ref DaysheetConfig, sender, DaysheetMenu, SubDaysheetConfigMenu);
        private void iconButton36_Click_1(object sender, EventArgs e) => SubSub(ref GraphSalesConfig, sender, GraphMenu, SubGraphSalesMenu);
        private void iconButton60_Click(object sender, EventArgs e) => SubSub(ref StockShiftConfig, sender, AddStockMenu, StockShiftCong);

        // Purchase
        private void NewPurchase_btn_Click_1(object sender, EventArgs e) => new Purchase.PurchaseEntryNew(login).Show();
        /// <summary>
        /// New and edit purchase open as separate windows with Show, so they skip the wait cursor,
        /// the button highlight and openChildForm; the other Purchase entries open inside this
        /// window through Sub. BillWisePayment is the one form here given agentt rather than login.
        /// </summary>
        private void EditPurchase_btn_Click_1(object sender, EventArgs e) => new Purchase.PurchaseEdit(login).Show();
        private void ReturnPurchase_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Purchase.PurchaseReturn(login));
        private void iconButton2_Click_1(object sender, EventArgs e) => Sub(sender, new Purchase.PurchaseReturnEdit());
        private void PaymentDetailsPurchase_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Purchase.PurchasePaymentDetails());
        private void iconButton1_Click_1(object sender, EventArgs e) => Sub(sender, new Purchase.BillWisePayment(agentt));
        private void ProductDetails_btn_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.ProductSetting());
        private void ProductCategory_btn_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.ProductCategorySetting(login));
        private void iconButton43_Click_1(object sender, EventArgs e) => Sub(sender, new Setting.ProductTypeSetting(login));
        private void iconButton24_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.TypeSetting());
        private void iconButton5_Click_1(object sender, EventArgs e) => Sub(sender, new Setting.BrandSetting());

        // Sales
        private void NewSales_btn_Click_1(object sender, EventArgs e) => new Sales.SalesForm(login, "", "", "").Show();
        /// <summary>
        /// A form opened with Show is an independent window, so each click creates another instance
        /// and several can be open at once.
        /// </summary>
        private void EditSales_btn_Click_1(object sender, EventArgs e) => new Sales.SalesDelete(login).Show();
        private void iconButton10_Click_2(object sender, EventArgs e) => new Report.NewProfitReport(login).Show();
        private void iconButton11_Click_2(object sender, EventArgs e) => new Sales.DummySales(login).Show();
        private void iconButton54_Click(object sender, EventArgs e) => new Sales.Quotationentry(login, "", "", "").Show();
        private void iconButton3_Click_1(object sender, EventArgs e) => Sub(sender, new Report.CustomerPayment());
        private void iconButton12_Click_1(object sender, EventArgs e) => Sub(sender, new Sales.CancelBill(login));
        private void iconButton13_Click_2(object sender, EventArgs e) => Sub(sender, new Report.OldBillReport(login));
        private void iconButton14_Click_2(object sender, EventArgs e) => Sub(sender, new Sales.DummyBillCancel(login));
        /// <summary>
        /// TempSales, like ShiftAgent, BankDetails and AdminUserControl, receives role and
        /// username, the same two values usermanagement binds to every permission query.
        /// </summary>
        private void iconButton53_Click(object sender, EventArgs e) => Sub(sender, new Sales.TempSales(login, role, username));
        private void SalesCustomer_btn_Click_4(object sender, EventArgs e) => Sub(sender, new Setting.CustomerInfo(login));
        private void TableCount_btn_Click_4(object sender, EventArgs e) => Sub(sender, new Setting.BillNoYearSetting(login));
        private void BillNoReset_btn_Click_4(object sender, EventArgs e) => Sub(sender, new Setting.ResetBillNo(login));
        private void iconButton49_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.PointsSetting(login));

        // DebitNote, Employee, Add Stock
        private void NewStock_btn_Click_1(object sender, EventArgs e) => Sub(sender, new DebitNote.DebitNoteEntry());
        private void EditStock_btn_Click_1(object sender, EventArgs e) => Sub(sender, new DebitNote.DebiteNoteEdit());
        private void NewVendorSales_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Setting.SalesPerson(login));
        private void VendorCustomer_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Setting.SalesPerson(login));
        private void EmployeeSalary_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Employee.EmployeeSalary(login));
        private void SalesPaymentVendor_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Employee.EmpCreditPayment(login));
        private void EmpBarcode_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Employee.EmployeeBarcode());
        private void iconButton61_Click(object sender, EventArgs e) => new Stock.AddStock(login).Show();
        private void iconButton59_Click(object sender, EventArgs e) => Sub(sender, new Stock.ShiftAgent(role, username));

        // Reports
        private void InvRe_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Report.PurchaseReturnReport());
        private void PurRe_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Purchase.AgentReportFrm(login));
        private void iconButton25_Click_1(object sender, EventArgs e) => Sub(sender, new Purchase.PurchasePaymentDetails());
        private void iconButton26_Click_1(object sender, EventArgs e) => Sub(sender, new Report.PurchaseReport(login));
        private void iconButton29_Click_2(object sender, EventArgs e) => Sub(sender, new Report.InvoiceStockReport());
        private void iconButton37_Click_1(object sender, EventArgs e) => Sub(sender, new Purchase.PurchaseCreditDebit());
        private void iconButton38_Click_1(object sender, EventArgs e) => Sub(sender, new Report.CityPurchaseReport());
        private void iconButton39_Click_1(object sender, EventArgs e) => Sub(sender, new Purchase.PurchaseOverAll());
        private void SalesReport_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Report.SalesReport(login));
        private void DailySalesDetialsReport_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Report.GstReport());
        private void GstSalesDetailsReport_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Report.HSNWiseGstSalesReport());
        private void ProductSalesCountReport_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Report.DummySalesReport());
        private void BillwiseSalesCountReport_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Report.AgentWiseSalesReport(login));
        private void PaymentTypeReport_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Report.BarcodeSalesReport());
        private void iconButton40_Click_1(object sender, EventArgs e) => Sub(sender, new Report.ItemCountReport());
        private void iconButton41_Click(object sender, EventArgs e) => Sub(sender, new Report.CancelReports());
        private void iconButton51_Click(object sender, EventArgs e) => Sub(sender, new Report.ProductwiseProfitReport());
        private void iconButton55_Click(object sender, EventArgs e) => Sub(sender, new Report.QuotationReport(login));
        private void VendorSalesReport_btn_Click_1(object sender, EventArgs e) => Sub(sender, new DebitNote.DebitNoteReport());
        private void OverallStockReport_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Employee.EmpSalaryReport());
        private void ProductStockReport_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Employee.EmpOverallRpt());
        private void iconButton9_Click_1(object sender, EventArgs e) => Sub(sender, new Report.SalesPersonReport());
        private void iconButton19_Click_1(object sender, EventArgs e) => Sub(sender, new Report.StockProfitcs(login));
        private void iconButton20_Click_1(object sender, EventArgs e) => Sub(sender, new Report.StockReport(login));
        private void iconButton21_Click_1(object sender, EventArgs e) => Sub(sender, new Report.ProductWiseStockReport(login));
        private void iconButton22_Click_1(object sender, EventArgs e) => Sub(sender, new Report.SupplierStock());
        private void iconButton58_Click_1(object sender, EventArgs e) => Sub(sender, new Report.OverallStockRepot());
        private void StockTransferReport_btn_Click_2(object sender, EventArgs e) => Sub(sender, new Report.RedeemReport(login));
        private void SummaryDetails_btn_Click_2(object sender, EventArgs e) => new Report.FindBarcode().Show();
        private void iconButton46_Click_1(object sender, EventArgs e) => Sub(sender, new Report.OutGoFilter());
        private void iconButton47_Click_1(object sender, EventArgs e) => Sub(sender, new Report.IncomeFilterReport());
        private void iconButton56_Click_1(object sender, EventArgs e) => Sub(sender, new Stock.AddStockReport(login));

        // Daysheet, Graph
        private void IncomeEntry_btn_Click_1(object sender, EventArgs e) => Sub(sender, new DaySheet.IncomeEntry());
        private void ExpenseEntry_btn_Click_1(object sender, EventArgs e) => Sub(sender, new DaySheet.ExpenceEntry());
        private void iconButton18_Click_1(object sender, EventArgs e) => Sub(sender, new Setting.InCatSetting());
        private void ExpenseCategory_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Setting.OutGoCatSetting());
        private void iconButton35_Click_1(object sender, EventArgs e) => Sub(sender, new Graph.DaySalesGraph());
        private void iconButton34_Click_1(object sender, EventArgs e) => Sub(sender, new Graph.MonthSalesGraph());
        private void iconButton33_Click_1(object sender, EventArgs e) => Sub(sender, new Graph.YearSalesGraph());
        private void Purchse_btn_Click_1(object sender, EventArgs e) => Sub(sender, new Graph.PurchaseGraph());

        // Setting
        private void LoginDetails_btn_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.PasswordForm());
        private void ProductCodeFinder_btn_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.commissionSetting());
        private void SalesPointDeduction_btn_Click_2(object sender, EventArgs e) => Sub(sender, new Barcode.BarcodeGenerator());
        private void AddSalesPoint_btn_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.gstsetting());
        private void PaymentMethod_btn_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.PrintInformation());
        private void VatDiscount_btn_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.PrinterSetting());
        private void StaffDetails_btn_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.PcSetting());
        private void iconButton16_Click_2(object sender, EventArgs e) => Sub(sender, new Setting.PaymentType());
        private void iconButton45_Click_1(object sender, EventArgs e) => Sub(sender, new Setting.CodeSetting());
        private void iconButton48_Click(object sender, EventArgs e) => Sub(sender, new Setting.BankDetails(role, username, login));
        private void iconButton4_Click_1(object sender, EventArgs e) => Sub(sender, new Setting.WhatsAppConnection());
        private void iconButton50_Click(object sender, EventArgs e) => Sub(sender, new Setting.AdminUserControl(login, role, username));
        private void iconButton52_Click(object sender, EventArgs e) => Sub(sender, new Setting.DefaultSetting());
        private void iconButton6_Click_1(object sender, EventArgs e) => Sub(sender, new Setting.BackUpPath(login));
        private void iconButton7_Click_1(object sender, EventArgs e) => Sub(sender, new Setting.PrintLogoSetting());

        // Help panel links, dashboard, clock, closing
        private void facebook_Click(object sender, EventArgs e) => OpenLink("https://www.facebook.com/examplevendor");
        private void Twitter_Click(object sender, EventArgs e) => OpenLink("https://twitter.com/examplevendor");
        private void Linkedin_Click(object sender, EventArgs e) => OpenLink("https://www.linkedin.com/company/examplevendor");
        private void Youtube_Click(object sender, EventArgs e) => OpenLink("https://www.youtube.com/@examplevendor");
        private void iconPictureBox6_Click(object sender, EventArgs e) => OpenLink("https://social.example/shop-vendor/");
        private void iconPictureBox2_Click(object sender, EventArgs e) { }
        private void SubPurReportMenu_Paint(object sender, PaintEventArgs e) { }

        /// <summary>
        /// Checked.ToString() writes 'True' or 'False', the same text form that usermanagement
        /// compares statuses against. Every Default_tbl row whose type is 'Dashboard' is updated;
        /// with no such row the command succeeds and changes nothing. The handler runs on every
        /// change of Checked, including changes made from code, and it needs DataBase.con to be
        /// open.
        /// </summary>
        private void Dashboard_check_CheckedChanged(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("update Default_tbl set status=@status where type='Dashboard'", DataBase.con);
            cmd.Parameters.AddWithValue("@status", Dashboard_check.Checked.ToString());
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Each label takes its own DateTime.Now and formats it with the current culture: a
        /// two-digit day, the full month name and a four-digit year, then a 12-hour time with
        /// seconds and the AM or PM designator. How often the labels refresh is set by timer1's
        /// interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Date_lbl.Text = DateTime.Now.ToString("dd MMMM yyyy");
            Time_lbl.Text = DateTime.Now.ToString("hh:mm:ss tt");
        }

        /// <summary>
        /// CloseDate runs before FormClose on every close, whatever the reason, and this handler
        /// never sets e.Cancel, so it does not stop the window from closing.
        /// </summary>
        private void UserForm_FormClosing(object sender, FormClosingEventArgs e) { CloseDate(); FormClose(); }
    }
}
