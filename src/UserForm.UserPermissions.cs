/*
 * Turns rows of UserManagement_tbl into the visibility of this window's menu buttons, the same
 * buttons whose click handlers open screens through Sub or Show. The form's role and username
 * fields flow through AddUserParameters into every query. The results flow out through string
 * fields that stay on the form after the method returns. Menus are processed in a fixed order from
 * Setting to Add Stock. No block reads a field another block writes, so their order only decides
 * which queries run first.
 */
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Net.Http;
using System.Management;

namespace SalesShop
{
    public partial class UserForm : Form
    {
        /// <summary>
        /// Each command gets its own new pair of parameters; a SqlParameter can belong to only one
        /// command's collection, so one pair could not be shared across the many commands in
        /// usermanagement. AddWithValue infers the type from the value, so both go out as NVarChar
        /// strings. Passing null itself would leave the parameter without a value and the query
        /// would fail to run. The ?? "" turns a null field into an empty string, which matches only
        /// rows stored with an empty value.
        /// </summary>
        void AddUserParameters(SqlCommand command)
        {
            // role and username are matched exactly as given. If either value differs from the
            // stored one, every menu check below fails and every menu button except Config is
            // hidden.
            command.Parameters.AddWithValue("@role", role ?? "");
            command.Parameters.AddWithValue("@username", username ?? "");
        }

        /// <summary>
        /// Hides the buttons for top-level menus and loads each sub-feature's status into a form
        /// field, showing that sub-menu's button only when the status is 'True'. Each menu is
        /// checked by looking for any row with that menu name for the current role and username.
        /// Its submenu rows are only read when the menu row exists. If a menu row is missing, its
        /// button is hidden and none of its sub-feature fields are written, so they keep whatever
        /// value they already had. If a submenu row is missing, only that one field keeps its
        /// earlier value, and its button shows by that value. Every query runs on the shared
        /// DataBase.con, which must already be open before this method is called.
        /// </summary>
        void usermanagement()
        {

            // Only the existence of a Setting row matters here; its columns are not read. A role
            // and user with any Setting row, whatever its submenu, keep Setting_btn visible.
            string q = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' ";
            // With every menu row present this method runs 90 queries one after another on
            // DataBase.con. They split into 13 for Setting, 5 for Purchase, 2 for DebitNote, 9 for
            // Sales, 3 for Employee, 33 for Report, 3 for DaySheet, 5 for Graph, 15 for Config and
            // 2 for Add Stock. With no menu rows at all it runs only the 10 menu queries and hides
            // nine top buttons.
            SqlCommand cmd = new SqlCommand(q, DataBase.con);
            AddUserParameters(cmd);
            SqlDataReader row = cmd.ExecuteReader();

            // Read returns true when there is at least one matching row. Duplicate rows are not
            // counted, so one row or several give the same result.
            if (row.Read())

            {

                // Submenu names are compared as literal strings, so spelling and spacing must
                // match the stored rows exactly. Examples are 'Print Details' with a space and
                // 'PurchaseEntry' without one.
                string printQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Print Details' ";
                SqlCommand cmdp = new SqlCommand(printQuery, DataBase.con);
                AddUserParameters(cmdp);
                SqlDataReader rowp = cmdp.ExecuteReader();
                // When duplicate submenu rows exist, only the first row returned is used, and its
                // order is not defined without ORDER BY.
                if (rowp.Read())
                {
                    // The status column is turned into a string as stored. A NULL value in the
                    // database becomes an empty string, since DBNull.ToString returns "". No value
                    // is checked or mapped here, so callers compare against the stored text.
                    printdetails = rowp["status"].ToString();

                }
                // VatDiscount_btn's handler, VatDiscount_btn_Click_2, opens
                // Setting.PrinterSetting, so the 'Print Details' row decides whether the printer
                // screen can be reached from this menu. The test is C# string equality, which is
                // ordinal and case-sensitive. 'True' shows the button, while 'true', 'TRUE', '
                // True' or 'False' all hide it.
                VatDiscount_btn.Visible = printdetails == "True";

                string sq = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Gst Details' ";
                SqlCommand cmdsq = new SqlCommand(sq, DataBase.con);
                AddUserParameters(cmdsq);
                SqlDataReader rowsq = cmdsq.ExecuteReader();
                if (rowsq.Read())
                {
                    gstdetails = rowsq["status"].ToString();
                }
                // AddSalesPoint_btn opens Setting.gstsetting through Sub. When the 'Gst Details'
                // row is missing, gstdetails keeps its earlier value. If that value is still null,
                // null == "True" is false in C#, so the button hides.
                AddSalesPoint_btn.Visible = gstdetails == "True";

                string sql = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Bank Details' ";
                SqlCommand cmdsql = new SqlCommand(sql, DataBase.con);
                AddUserParameters(cmdsql);
                SqlDataReader rowsql = cmdsql.ExecuteReader();
                if (rowsql.Read())
                {
                    bank = rowsql["status"].ToString();
                }
                // iconButton48 opens Setting.BankDetails, which is also handed role, username and
                // login. These are the same role and username this query was filtered by.
                iconButton48.Visible = bank == "True";

                string sqll = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Payment Method' ";
                SqlCommand cmdsqll = new SqlCommand(sqll, DataBase.con);
                AddUserParameters(cmdsqll);
                SqlDataReader rowsqll = cmdsqll.ExecuteReader();
                if (rowsqll.Read())
                {
                    payment = rowsqll["status"].ToString();
                }
                // iconButton16 opens Setting.PaymentType. PaymentMethod_btn, despite its name,
                // opens Setting.PrintInformation and takes no visibility from this row.
                iconButton16.Visible = payment == "True";

                string loginQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Login Details' ";
                SqlCommand loginCmd = new SqlCommand(loginQuery, DataBase.con);
                AddUserParameters(loginCmd);
                SqlDataReader loginReader = loginCmd.ExecuteReader();
                if (loginReader.Read())
                {
                    logindetails = loginReader["status"].ToString();
                }
                // LoginDetails_btn opens Setting.PasswordForm. A role without a 'True' status on
                // its 'Login Details' row has no button here leading to the password screen.
                LoginDetails_btn.Visible = logindetails == "True";

                string logoQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Logo Setup' ";
                SqlCommand logoCmd = new SqlCommand(logoQuery, DataBase.con);
                AddUserParameters(logoCmd);
                SqlDataReader logoReader = logoCmd.ExecuteReader();
                if (logoReader.Read())
                {
                    // The Logo Setup status is stored in systemsetup.
                    systemsetup = logoReader["status"].ToString();
                }
                // iconButton7 opens Setting.PrintLogoSetting. A Setting row for any submenu keeps
                // Setting_btn visible. If every submenu row holds something other than 'True', all
                // eleven status-governed Setting buttons hide while the top button still shows.
                iconButton7.Visible = systemsetup == "True";

                string whatsappQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='WhatsApp Connection' ";
                SqlCommand whatsappCmd = new SqlCommand(whatsappQuery, DataBase.con);
                AddUserParameters(whatsappCmd);
                SqlDataReader whatsappReader = whatsappCmd.ExecuteReader();
                if (whatsappReader.Read())
                {
                    whatsapp = whatsappReader["status"].ToString();
                }
                // iconButton4 opens Setting.WhatsAppConnection. Each of these lookups is its own
                // round trip on DataBase.con, so with a Setting row present this block issues
                // thirteen queries before moving on.
                iconButton4.Visible = whatsapp == "True";


                string backupQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Backup Path' ";
                SqlCommand backupCmd = new SqlCommand(backupQuery, DataBase.con);
                AddUserParameters(backupCmd);
                SqlDataReader backupReader = backupCmd.ExecuteReader();
                if (backupReader.Read())
                {
                    backup = backupReader["status"].ToString();
                }
                // iconButton6 opens Setting.BackUpPath, which is handed login.
                iconButton6.Visible = backup == "True";

                // The stored submenu name starts with a lowercase 'barcode'. Whether the match is
                // case-sensitive depends on the database collation.
                string barcodeGenQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='barcode Generator' ";
                SqlCommand barcodeGenCmd = new SqlCommand(barcodeGenQuery, DataBase.con);
                AddUserParameters(barcodeGenCmd);
                SqlDataReader barcodeGenReader = barcodeGenCmd.ExecuteReader();
                if (barcodeGenReader.Read())
                {
                    barcodegen = barcodeGenReader["status"].ToString();
                }
                // SalesPointDeduction_btn opens Barcode.BarcodeGenerator, not a sales point
                // screen, so this barcode row is what governs it despite the button's name.
                SalesPointDeduction_btn.Visible = barcodegen == "True";

                string codeSettingsQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Code Settings' ";
                SqlCommand codeSettingsCmd = new SqlCommand(codeSettingsQuery, DataBase.con);
                AddUserParameters(codeSettingsCmd);
                SqlDataReader codeSettingsReader = codeSettingsCmd.ExecuteReader();
                if (codeSettingsReader.Read())
                {
                    // The Code Settings status is stored in defaults.
                    defaults = codeSettingsReader["status"].ToString();
                }
                // iconButton45 opens Setting.CodeSetting through Sub.
                iconButton45.Visible = defaults == "True";

                string pcQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Pc Setting' ";
                SqlCommand pcCmd = new SqlCommand(pcQuery, DataBase.con);
                AddUserParameters(pcCmd);
                SqlDataReader pcReader = pcCmd.ExecuteReader();
                if (pcReader.Read())
                {
                    pc = pcReader["status"].ToString();
                }
                // StaffDetails_btn opens Setting.PcSetting; the 'Pc Setting' row, not the button's
                // name, matches the screen it reaches.
                StaffDetails_btn.Visible = pc == "True";

                string defaultSetQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Default Settings' ";
                SqlCommand defaultSetCmd = new SqlCommand(defaultSetQuery, DataBase.con);
                AddUserParameters(defaultSetCmd);
                SqlDataReader defaultSetReader = defaultSetCmd.ExecuteReader();
                if (defaultSetReader.Read())
                {
                    defaultset = defaultSetReader["status"].ToString();
                }

            }
            else
            {

                // Shown only when at least one Setting row exists for this role and username.
                Setting_btn.Visible = false;

            }

            // The Purchase menu is checked regardless of the Setting result. Each menu block is
            // independent of the others.
            string purqu = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' ";
            // With a Purchase row present this block runs five queries. The submenu checks need
            // only some Purchase row to exist first. So a role whose only Purchase row is
            // 'PurchaseEdit' passes the menu check and then sets all four buttons, three of them
            // from whatever their fields already held.
            SqlCommand purqum = new SqlCommand(purqu, DataBase.con);
            AddUserParameters(purqum);
            SqlDataReader purquum = purqum.ExecuteReader();
            if (purquum.Read())

            {

                // The Purchase submenu names are written without spaces, while the Report submenus
                // use spaces. Each literal must match its stored row.
                string purchaseEntryQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu='PurchaseEntry' ";
                SqlCommand purchaseEntryCmd = new SqlCommand(purchaseEntryQuery, DataBase.con);
                AddUserParameters(purchaseEntryCmd);
                SqlDataReader purchaseEntryReader = purchaseEntryCmd.ExecuteReader();
                if (purchaseEntryReader.Read())
                {
                    purchaseentry = purchaseEntryReader["status"].ToString();

                }
                // NewPurchase_btn's handler opens Purchase.PurchaseEntryNew with Show as its own
                // window. Hiding the button is how this row keeps the entry window from being
                // opened from the menu.
                NewPurchase_btn.Visible = purchaseentry == "True";

                string purchaseEditQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu='PurchaseEdit' ";
                SqlCommand purchaseEditCmd = new SqlCommand(purchaseEditQuery, DataBase.con);
                AddUserParameters(purchaseEditCmd);
                SqlDataReader purchaseEditReader = purchaseEditCmd.ExecuteReader();
                if (purchaseEditReader.Read())
                {
                    purchasedit = purchaseEditReader["status"].ToString();
                }
                // EditPurchase_btn opens Purchase.PurchaseEdit, also as a separate window.
                EditPurchase_btn.Visible = purchasedit == "True";

                string purchasePaymentQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu='BillwisePayment' ";
                SqlCommand purchasePaymentCmd = new SqlCommand(purchasePaymentQuery, DataBase.con);
                AddUserParameters(purchasePaymentCmd);
                SqlDataReader purchasePaymentReader = purchasePaymentCmd.ExecuteReader();
                if (purchasePaymentReader.Read())
                {
                    purpay = purchasePaymentReader["status"].ToString();
                }
                // iconButton1 opens Purchase.BillWisePayment, which is handed agentt. A role with
                // a Purchase row but no 'BillwisePayment' row keeps purpay at its previous value.
                // On the first run that hides iconButton1 unless the field already held 'True'.
                iconButton1.Visible = purpay == "True";

                string returnPurchaseQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu='ReturnPurchase' ";
                SqlCommand returnPurchaseCmd = new SqlCommand(returnPurchaseQuery, DataBase.con);
                AddUserParameters(returnPurchaseCmd);
                SqlDataReader returnPurchaseReader = returnPurchaseCmd.ExecuteReader();
                if (returnPurchaseReader.Read())
                {
                    retpur = returnPurchaseReader["status"].ToString();
                }
                // ReturnPurchase_btn opens Purchase.PurchaseReturn inside the window through Sub.
                ReturnPurchase_btn.Visible = retpur == "True";
            }
            else
            {

                // Shown only when a Purchase row exists for this role and username.
                Purchase_btn.Visible = false;

            }



            // Whether a DebitNote menu row exists decides the visibility of Stock_btn, not a
            // button named for DebitNote.
            string debitNoteMenuQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='DebitNote' ";
            // Only one submenu, 'NewDebitNote', is read under this menu, so with a DebitNote row
            // present the block runs two queries.
            SqlCommand debitNoteMenuCmd = new SqlCommand(debitNoteMenuQuery, DataBase.con);
            AddUserParameters(debitNoteMenuCmd);
            SqlDataReader debitNoteMenuReader = debitNoteMenuCmd.ExecuteReader();
            if (debitNoteMenuReader.Read())
            {

                string newDebitNoteQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='DebitNote' and submenu='NewDebitNote' ";
                SqlCommand newDebitNoteCmd = new SqlCommand(newDebitNoteQuery, DataBase.con);
                AddUserParameters(newDebitNoteCmd);
                SqlDataReader newDebitNoteReader = newDebitNoteCmd.ExecuteReader();
                if (newDebitNoteReader.Read())
                {
                    // The NewDebitNote status is stored in estimateenty. Code that reads
                    // estimateenty depends on this mapping.
                    estimateenty = newDebitNoteReader["status"].ToString();

                }
                // NewStock_btn opens DebitNote.DebitNoteEntry inside the window, so the DebitNote
                // rows govern debit note entry even though the button names mention stock.
                NewStock_btn.Visible = estimateenty == "True";
            }
            else
            {

                // Shown only when a DebitNote row exists for this role and username.
                Stock_btn.Visible = false;

            }

            // The Sales block reads eight submenus. With a Sales row present it runs nine queries,
            // each on the same role and username bindings.
            string sal = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' ";
            SqlCommand cmdsal = new SqlCommand(sal, DataBase.con);
            AddUserParameters(cmdsal);
            SqlDataReader rowsal = cmdsal.ExecuteReader();
            if (rowsal.Read())

            {

                string salesEntryQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='SalesEntry' ";
                SqlCommand salesEntryCmd = new SqlCommand(salesEntryQuery, DataBase.con);
                AddUserParameters(salesEntryCmd);
                SqlDataReader salesEntryReader = salesEntryCmd.ExecuteReader();
                if (salesEntryReader.Read())
                {
                    salesstatus = salesEntryReader["status"].ToString();
                }
                // NewSales_btn opens Sales.SalesForm with Show, so each click while the button is
                // visible starts another sales window.
                NewSales_btn.Visible = salesstatus == "True";

                string billCancelQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='BillCancel' ";
                SqlCommand billCancelCmd = new SqlCommand(billCancelQuery, DataBase.con);
                AddUserParameters(billCancelCmd);
                SqlDataReader billCancelReader = billCancelCmd.ExecuteReader();
                if (billCancelReader.Read())
                {
                    // The BillCancel status is stored in Seditstatus.
                    Seditstatus = billCancelReader["status"].ToString();
                }
                // iconButton12 opens Sales.CancelBill, which is handed login. This 'BillCancel'
                // row belongs to the Sales menu; the Report menu's cancelled-bill report is
                // matched by the separate literal 'CancellBill'.
                iconButton12.Visible = Seditstatus == "True";

                string profitReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='ProfitReport' ";
                SqlCommand profitReportCmd = new SqlCommand(profitReportQuery, DataBase.con);
                AddUserParameters(profitReportCmd);
                SqlDataReader profitReportReader = profitReportCmd.ExecuteReader();
                if (profitReportReader.Read())
                {
                    // The ProfitReport status is stored in spaystatus.
                    spaystatus = profitReportReader["status"].ToString();
                }
                // iconButton10 opens Report.NewProfitReport as a separate window. A report screen
                // is therefore governed here by a Sales row, not by a Report row.
                iconButton10.Visible = spaystatus == "True";

                string manualSalesQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='ManualSales' ";
                SqlCommand manualSalesCmd = new SqlCommand(manualSalesQuery, DataBase.con);
                AddUserParameters(manualSalesCmd);
                SqlDataReader manualSalesReader = manualSalesCmd.ExecuteReader();
                if (manualSalesReader.Read())
                {
                    // The ManualSales status is stored in stempstatus.
                    stempstatus = manualSalesReader["status"].ToString();
                }
                // iconButton11 opens Sales.DummySales as a separate window. The literal
                // 'ManualSales', without a space, is distinct from the Report row 'Manual Sales'.
                iconButton11.Visible = stempstatus == "True";

                string manualBillCancelQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='ManualBillCancel' ";
                SqlCommand manualBillCancelCmd = new SqlCommand(manualBillCancelQuery, DataBase.con);
                AddUserParameters(manualBillCancelCmd);
                SqlDataReader manualBillCancelReader = manualBillCancelCmd.ExecuteReader();
                if (manualBillCancelReader.Read())
                {
                    manualbillc = manualBillCancelReader["status"].ToString();
                }
                // iconButton14 opens Sales.DummyBillCancel inside the window through Sub.
                iconButton14.Visible = manualbillc == "True";

                string salesEditQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='SalesEdit' ";
                SqlCommand salesEditCmd = new SqlCommand(salesEditQuery, DataBase.con);
                AddUserParameters(salesEditCmd);
                SqlDataReader salesEditReader = salesEditCmd.ExecuteReader();
                if (salesEditReader.Read())
                {
                    salesedit = salesEditReader["status"].ToString();
                }
                // EditSales_btn opens Sales.SalesDelete with Show, so the 'SalesEdit' row governs
                // the sales delete window.
                EditSales_btn.Visible = salesedit == "True";

                string tempSalesQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='TempSales' ";
                SqlCommand tempSalesCmd = new SqlCommand(tempSalesQuery, DataBase.con);
                AddUserParameters(tempSalesCmd);
                SqlDataReader tempSalesReader = tempSalesCmd.ExecuteReader();
                if (tempSalesReader.Read())
                {
                    tempsale = tempSalesReader["status"].ToString();
                }
                // iconButton53 opens Sales.TempSales, which is handed login, role and username.
                iconButton53.Visible = tempsale == "True";

                string quotationQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='Quotation' ";
                SqlCommand quotationCmd = new SqlCommand(quotationQuery, DataBase.con);
                AddUserParameters(quotationCmd);
                SqlDataReader quotationReader = quotationCmd.ExecuteReader();
                if (quotationReader.Read())
                {
                    Quotationn = quotationReader["status"].ToString();
                }
                // iconButton54 opens Sales.Quotationentry as its own window. 'Quotation' here is
                // separate from the Report row 'Quotation Report', which governs iconButton55.
                iconButton54.Visible = Quotationn == "True";
            }
            else
            {

                // Shown only when a Sales row exists for this role and username.
                Sales_btn.Visible = false;

            }

            // Whether an Employee menu row exists decides the visibility of Vendor_btn.
            string employeeMenuQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Employee' ";
            // Two submenus are read here. 'Add Employee', which governs VendorCustomer_btn, is a
            // Config row, not an Employee row.
            SqlCommand employeeMenuCmd = new SqlCommand(employeeMenuQuery, DataBase.con);
            AddUserParameters(employeeMenuCmd);
            SqlDataReader employeeMenuReader = employeeMenuCmd.ExecuteReader();
            if (employeeMenuReader.Read())

            {

                string employeeSalaryQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Employee' and submenu='EmployeeSalary' ";
                SqlCommand employeeSalaryCmd = new SqlCommand(employeeSalaryQuery, DataBase.con);
                AddUserParameters(employeeSalaryCmd);
                SqlDataReader employeeSalaryReader = employeeSalaryCmd.ExecuteReader();
                if (employeeSalaryReader.Read())
                {
                    empsal = employeeSalaryReader["status"].ToString();

                }
                // EmployeeSalary_btn opens Employee.EmployeeSalary inside the window through Sub.
                EmployeeSalary_btn.Visible = empsal == "True";

                string creditPaymentQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Employee' and submenu='CreditPayment' ";
                SqlCommand creditPaymentCmd = new SqlCommand(creditPaymentQuery, DataBase.con);
                AddUserParameters(creditPaymentCmd);
                SqlDataReader creditPaymentReader = creditPaymentCmd.ExecuteReader();
                if (creditPaymentReader.Read())
                {
                    creditpay = creditPaymentReader["status"].ToString();
                }
                // SalesPaymentVendor_btn opens Employee.EmpCreditPayment. The 'CreditPayment' row
                // therefore governs employee credit payments despite the button's name.
                SalesPaymentVendor_btn.Visible = creditpay == "True";
            }
            else
            {

                // Shown only when an Employee row exists for this role and username.
                Vendor_btn.Visible = false;

            }

            // With a Report row present this block runs 33 queries, one for the menu and 32 for
            // its submenus. That is more than a third of the 90 the whole method can run.
            string rep = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' ";
            SqlCommand repo = new SqlCommand(rep, DataBase.con);
            AddUserParameters(repo);
            SqlDataReader repReader = repo.ExecuteReader();
            if (repReader.Read())

            {

                string datewisePurchaseQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Datewise Purchase' ";
                SqlCommand datewisePurchaseCmd = new SqlCommand(datewisePurchaseQuery, DataBase.con);
                AddUserParameters(datewisePurchaseCmd);
                SqlDataReader datewisePurchaseReader = datewisePurchaseCmd.ExecuteReader();
                if (datewisePurchaseReader.Read())
                {
                    purchasedate = datewisePurchaseReader["status"].ToString();

                }
                // iconButton26 opens Report.PurchaseReport, which is handed login.
                iconButton26.Visible = purchasedate == "True";

                string supplierPurchaseQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Supplier Purchase' ";
                SqlCommand supplierPurchaseCmd = new SqlCommand(supplierPurchaseQuery, DataBase.con);
                AddUserParameters(supplierPurchaseCmd);
                SqlDataReader supplierPurchaseReader = supplierPurchaseCmd.ExecuteReader();
                if (supplierPurchaseReader.Read())
                {
                    pursup = supplierPurchaseReader["status"].ToString();
                }
                // PurRe_btn opens Purchase.AgentReportFrm, so the 'Supplier Purchase' row governs
                // that screen.
                PurRe_btn.Visible = pursup == "True";

                string purchaseReturnQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Purchase Return' ";
                SqlCommand purchaseReturnCmd = new SqlCommand(purchaseReturnQuery, DataBase.con);
                AddUserParameters(purchaseReturnCmd);
                SqlDataReader purchaseReturnReader = purchaseReturnCmd.ExecuteReader();
                if (purchaseReturnReader.Read())
                {
                    purret = purchaseReturnReader["status"].ToString();
                }
                // InvRe_btn opens Report.PurchaseReturnReport; both the row and the screen concern
                // purchase returns, whatever the button's name suggests.
                InvRe_btn.Visible = purret == "True";

                string purchasePaymentReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Purchase Payment' ";
                SqlCommand purchasePaymentReportCmd = new SqlCommand(purchasePaymentReportQuery, DataBase.con);
                AddUserParameters(purchasePaymentReportCmd);
                SqlDataReader purchasePaymentReportReader = purchasePaymentReportCmd.ExecuteReader();
                if (purchasePaymentReportReader.Read())
                {
                    // The Purchase Payment report status is stored in pay. The Purchase menu's
                    // BillwisePayment status goes to purpay instead.
                    pay = purchasePaymentReportReader["status"].ToString();
                }
                // iconButton25 opens Purchase.PurchasePaymentDetails, the same screen
                // PaymentDetailsPurchase_btn opens under the Purchase menu. Hiding iconButton25
                // here leaves that other button as it is.
                iconButton25.Visible = pay == "True";

                string invoiceReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Invoice Report' ";
                SqlCommand invoiceReportCmd = new SqlCommand(invoiceReportQuery, DataBase.con);
                AddUserParameters(invoiceReportCmd);
                SqlDataReader invoiceReportReader = invoiceReportCmd.ExecuteReader();
                if (invoiceReportReader.Read())
                {
                    invoice = invoiceReportReader["status"].ToString();
                }
                // iconButton29 opens Report.InvoiceStockReport.
                iconButton29.Visible = invoice == "True";

                string supplierLedgerQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Supplier Ledger' ";
                SqlCommand supplierLedgerCmd = new SqlCommand(supplierLedgerQuery, DataBase.con);
                AddUserParameters(supplierLedgerCmd);
                SqlDataReader supplierLedgerReader = supplierLedgerCmd.ExecuteReader();
                if (supplierLedgerReader.Read())
                {
                    supled = supplierLedgerReader["status"].ToString();
                }
                // iconButton37 opens Purchase.PurchaseCreditDebit, the screen the 'Supplier
                // Ledger' row governs.
                iconButton37.Visible = supled == "True";

                string cityPurchaseQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='City Purchase' ";
                SqlCommand cityPurchaseCmd = new SqlCommand(cityPurchaseQuery, DataBase.con);
                AddUserParameters(cityPurchaseCmd);
                SqlDataReader cityPurchaseReader = cityPurchaseCmd.ExecuteReader();
                if (cityPurchaseReader.Read())
                {
                    city = cityPurchaseReader["status"].ToString();
                }
                // iconButton38 opens Report.CityPurchaseReport.
                iconButton38.Visible = city == "True";

                string supplierOverallQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Supplier Overall' ";
                SqlCommand supplierOverallCmd = new SqlCommand(supplierOverallQuery, DataBase.con);
                AddUserParameters(supplierOverallCmd);
                SqlDataReader supplierOverallReader = supplierOverallCmd.ExecuteReader();
                if (supplierOverallReader.Read())
                {
                    supoverall = supplierOverallReader["status"].ToString();
                }
                // iconButton39 opens Purchase.PurchaseOverAll.
                iconButton39.Visible = supoverall == "True";

                // The Report menu also has a submenu named 'Sales'. It is matched only together
                // with menu='Report', so it does not clash with the Sales menu.
                string salesReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Sales' ";
                SqlCommand salesReportCmd = new SqlCommand(salesReportQuery, DataBase.con);
                AddUserParameters(salesReportCmd);
                SqlDataReader salesReportReader = salesReportCmd.ExecuteReader();
                if (salesReportReader.Read())
                {
                    salesre = salesReportReader["status"].ToString();
                }
                // SalesReport_btn opens Report.SalesReport, which is handed login.
                SalesReport_btn.Visible = salesre == "True";

                string salesGstQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='SalesGst' ";
                SqlCommand salesGstCmd = new SqlCommand(salesGstQuery, DataBase.con);
                AddUserParameters(salesGstCmd);
                SqlDataReader salesGstReader = salesGstCmd.ExecuteReader();
                if (salesGstReader.Read())
                {
                    salgst = salesGstReader["status"].ToString();
                }
                // DailySalesDetialsReport_btn opens Report.GstReport. The 'SalesGst' row, not a
                // daily sales row, decides its visibility.
                DailySalesDetialsReport_btn.Visible = salgst == "True";

                string hsnSalesQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Hsn Wise Gst Sales' ";
                SqlCommand hsnSalesCmd = new SqlCommand(hsnSalesQuery, DataBase.con);
                AddUserParameters(hsnSalesCmd);
                SqlDataReader hsnSalesReader = hsnSalesCmd.ExecuteReader();
                if (hsnSalesReader.Read())
                {
                    hsn = hsnSalesReader["status"].ToString();
                }
                // GstSalesDetailsReport_btn opens Report.HSNWiseGstSalesReport.
                GstSalesDetailsReport_btn.Visible = hsn == "True";

                string manualSalesReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Manual Sales' ";
                SqlCommand manualSalesReportCmd = new SqlCommand(manualSalesReportQuery, DataBase.con);
                AddUserParameters(manualSalesReportCmd);
                SqlDataReader manualSalesReportReader = manualSalesReportCmd.ExecuteReader();
                if (manualSalesReportReader.Read())
                {
                    manual = manualSalesReportReader["status"].ToString();
                }
                // ProductSalesCountReport_btn opens Report.DummySalesReport, the screen the
                // 'Manual Sales' row governs despite the button's name.
                ProductSalesCountReport_btn.Visible = manual == "True";

                string supplierSalesQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Supplier Sales' ";
                SqlCommand supplierSalesCmd = new SqlCommand(supplierSalesQuery, DataBase.con);
                AddUserParameters(supplierSalesCmd);
                SqlDataReader supplierSalesReader = supplierSalesCmd.ExecuteReader();
                if (supplierSalesReader.Read())
                {
                    supsale = supplierSalesReader["status"].ToString();
                }
                // BillwiseSalesCountReport_btn opens Report.AgentWiseSalesReport, which is handed
                // login.
                BillwiseSalesCountReport_btn.Visible = supsale == "True";

                string barcodeSalesQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Barcode Sales' ";
                SqlCommand barcodeSalesCmd = new SqlCommand(barcodeSalesQuery, DataBase.con);
                AddUserParameters(barcodeSalesCmd);
                SqlDataReader barcodeSalesReader = barcodeSalesCmd.ExecuteReader();
                if (barcodeSalesReader.Read())
                {
                    barcode = barcodeSalesReader["status"].ToString();
                }
                // PaymentTypeReport_btn opens Report.BarcodeSalesReport, matching the 'Barcode
                // Sales' row rather than its own name.
                PaymentTypeReport_btn.Visible = barcode == "True";

                string itemCountQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Item Count' ";
                SqlCommand itemCountCmd = new SqlCommand(itemCountQuery, DataBase.con);
                AddUserParameters(itemCountCmd);
                SqlDataReader itemCountReader = itemCountCmd.ExecuteReader();
                if (itemCountReader.Read())
                {
                    item = itemCountReader["status"].ToString();
                }
                // iconButton40 opens Report.ItemCountReport.
                iconButton40.Visible = item == "True";

                // 'ProductWiseprofit' uses mixed case as written, and matching follows the
                // database collation.
                string productWiseProfitQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='ProductWiseprofit' ";
                SqlCommand productWiseProfitCmd = new SqlCommand(productWiseProfitQuery, DataBase.con);
                AddUserParameters(productWiseProfitCmd);
                SqlDataReader productWiseProfitReader = productWiseProfitCmd.ExecuteReader();
                if (productWiseProfitReader.Read())
                {
                    prodwise = productWiseProfitReader["status"].ToString();
                }
                // iconButton51 opens Report.ProductwiseProfitReport. The class name is spelled
                // differently from the row literal, and only the literal has to match the table.
                iconButton51.Visible = prodwise == "True";

                // 'CancellBill' is the literal name of the stored submenu and is matched as
                // written.
                string cancelBillQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='CancellBill' ";
                SqlCommand cancelBillCmd = new SqlCommand(cancelBillQuery, DataBase.con);
                AddUserParameters(cancelBillCmd);
                SqlDataReader cancelBillReader = cancelBillCmd.ExecuteReader();
                if (cancelBillReader.Read())
                {
                    cancel = cancelBillReader["status"].ToString();
                }
                // iconButton41 opens Report.CancelReports.
                iconButton41.Visible = cancel == "True";

                string quotationReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Quotation Report' ";
                SqlCommand quotationReportCmd = new SqlCommand(quotationReportQuery, DataBase.con);
                AddUserParameters(quotationReportCmd);
                SqlDataReader quotationReportReader = quotationReportCmd.ExecuteReader();
                if (quotationReportReader.Read())
                {
                    QuotReport = quotationReportReader["status"].ToString();
                }
                // iconButton55 opens Report.QuotationReport, which is handed login.
                iconButton55.Visible = QuotReport == "True";

                string debitNoteReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='DebitNote Report' ";
                SqlCommand debitNoteReportCmd = new SqlCommand(debitNoteReportQuery, DataBase.con);
                AddUserParameters(debitNoteReportCmd);
                SqlDataReader debitNoteReportReader = debitNoteReportCmd.ExecuteReader();
                if (debitNoteReportReader.Read())
                {
                    // The DebitNote Report status is stored in estimatere.
                    estimatere = debitNoteReportReader["status"].ToString();
                }
                // VendorSalesReport_btn opens DebitNote.DebitNoteReport.
                VendorSalesReport_btn.Visible = estimatere == "True";

                string employeeSalaryReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Employee Salary' ";
                SqlCommand employeeSalaryReportCmd = new SqlCommand(employeeSalaryReportQuery, DataBase.con);
                AddUserParameters(employeeSalaryReportCmd);
                SqlDataReader employeeSalaryReportReader = employeeSalaryReportCmd.ExecuteReader();
                if (employeeSalaryReportReader.Read())
                {
                    employee = employeeSalaryReportReader["status"].ToString();
                }
                // OverallStockReport_btn opens Employee.EmpSalaryReport. It follows this 'Employee
                // Salary' report row, not the Employee menu's 'EmployeeSalary' row that governs
                // EmployeeSalary_btn.
                OverallStockReport_btn.Visible = employee == "True";

                string overallReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Overall Report' ";
                SqlCommand overallReportCmd = new SqlCommand(overallReportQuery, DataBase.con);
                AddUserParameters(overallReportCmd);
                SqlDataReader overallReportReader = overallReportCmd.ExecuteReader();
                if (overallReportReader.Read())
                {
                    overallrept = overallReportReader["status"].ToString();
                }
                // ProductStockReport_btn opens Employee.EmpOverallRpt.
                ProductStockReport_btn.Visible = overallrept == "True";

                string employeeReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Employee Report' ";
                SqlCommand employeeReportCmd = new SqlCommand(employeeReportQuery, DataBase.con);
                AddUserParameters(employeeReportCmd);
                SqlDataReader employeeReportReader = employeeReportCmd.ExecuteReader();
                if (employeeReportReader.Read())
                {
                    empreport = employeeReportReader["status"].ToString();
                }
                // iconButton9 opens Report.SalesPersonReport, the screen this 'Employee Report'
                // row governs.
                iconButton9.Visible = empreport == "True";

                string incomeReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Income Report' ";
                SqlCommand incomeReportCmd = new SqlCommand(incomeReportQuery, DataBase.con);
                AddUserParameters(incomeReportCmd);
                SqlDataReader incomeReportReader = incomeReportCmd.ExecuteReader();
                if (incomeReportReader.Read())
                {
                    incomer = incomeReportReader["status"].ToString();
                }
                // iconButton47 opens Report.IncomeFilterReport.
                iconButton47.Visible = incomer == "True";

                string expenseReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Expense Report' ";
                SqlCommand expenseReportCmd = new SqlCommand(expenseReportQuery, DataBase.con);
                AddUserParameters(expenseReportCmd);
                SqlDataReader expenseReportReader = expenseReportCmd.ExecuteReader();
                if (expenseReportReader.Read())
                {
                    expenser = expenseReportReader["status"].ToString();
                }
                // iconButton46 opens Report.OutGoFilter, the screen the 'Expense Report' row
                // governs.
                iconButton46.Visible = expenser == "True";

                string stockReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Stock Report' ";
                SqlCommand stockReportCmd = new SqlCommand(stockReportQuery, DataBase.con);
                AddUserParameters(stockReportCmd);
                SqlDataReader stockReportReader = stockReportCmd.ExecuteReader();
                if (stockReportReader.Read())
                {
                    stockrpt = stockReportReader["status"].ToString();
                }
                // iconButton20 opens Report.StockReport, which is handed login.
                iconButton20.Visible = stockrpt == "True";

                string stockProfitQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Stock Profit' ";
                SqlCommand stockProfitCmd = new SqlCommand(stockProfitQuery, DataBase.con);
                AddUserParameters(stockProfitCmd);
                SqlDataReader stockProfitReader = stockProfitCmd.ExecuteReader();
                if (stockProfitReader.Read())
                {
                    stockprofit = stockProfitReader["status"].ToString();
                }
                // iconButton19 opens Report.StockProfitcs, which is handed login.
                iconButton19.Visible = stockprofit == "True";

                string productStockQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Product Stock' ";
                SqlCommand productStockCmd = new SqlCommand(productStockQuery, DataBase.con);
                AddUserParameters(productStockCmd);
                SqlDataReader productStockReader = productStockCmd.ExecuteReader();
                if (productStockReader.Read())
                {
                    prodstock = productStockReader["status"].ToString();
                }
                // iconButton21 opens Report.ProductWiseStockReport.
                iconButton21.Visible = prodstock == "True";

                string supplierStockQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Supplier Stock' ";
                SqlCommand supplierStockCmd = new SqlCommand(supplierStockQuery, DataBase.con);
                AddUserParameters(supplierStockCmd);
                SqlDataReader supplierStockReader = supplierStockCmd.ExecuteReader();
                if (supplierStockReader.Read())
                {
                    supstock = supplierStockReader["status"].ToString();
                }
                // iconButton22 opens Report.SupplierStock.
                iconButton22.Visible = supstock == "True";

                // 'OverAll Stock' keeps its capital A, so it must match the stored row.
                string overallStockQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='OverAll Stock' ";
                SqlCommand overallStockCmd = new SqlCommand(overallStockQuery, DataBase.con);
                AddUserParameters(overallStockCmd);
                SqlDataReader overallStockReader = overallStockCmd.ExecuteReader();
                if (overallStockReader.Read())
                {
                    Overallstk = overallStockReader["status"].ToString();
                }
                // The handler iconButton58_Click_1 opens Report.OverallStockRepot, while
                // iconButton58_Click runs the Add Stock top menu. Which one fires for this button
                // follows from how the designer wires its events.
                iconButton58.Visible = Overallstk == "True";



                string redeemReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Redeem Report' ";
                SqlCommand redeemReportCmd = new SqlCommand(redeemReportQuery, DataBase.con);
                AddUserParameters(redeemReportCmd);
                SqlDataReader redeemReportReader = redeemReportCmd.ExecuteReader();
                if (redeemReportReader.Read())
                {
                    reddem = redeemReportReader["status"].ToString();
                }
                // StockTransferReport_btn opens Report.RedeemReport, so the 'Redeem Report' row
                // governs it despite the button's name.
                StockTransferReport_btn.Visible = reddem == "True";

                string barcodeViewQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Barcode View' ";
                SqlCommand barcodeViewCmd = new SqlCommand(barcodeViewQuery, DataBase.con);
                AddUserParameters(barcodeViewCmd);
                SqlDataReader barcodeViewReader = barcodeViewCmd.ExecuteReader();
                if (barcodeViewReader.Read())
                {
                    barcview = barcodeViewReader["status"].ToString();
                }
                // SummaryDetails_btn opens Report.FindBarcode as a separate window.
                SummaryDetails_btn.Visible = barcview == "True";


                // This submenu, 'Add Stock', sits under the Report menu and fills addstockreport.
                // It is separate from the top-level 'Add Stock' menu checked further down, which
                // fills addstock.
                string addStockReportQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Add Stock' ";
                SqlCommand addStockReportCmd = new SqlCommand(addStockReportQuery, DataBase.con);
                AddUserParameters(addStockReportCmd);
                SqlDataReader addStockReportReader = addStockReportCmd.ExecuteReader();
                if (addStockReportReader.Read())
                {
                    addstockreport = addStockReportReader["status"].ToString();
                }
                // iconButton56 opens Stock.AddStockReport, which is handed login.
                iconButton56.Visible = addstockreport == "True";
            }
            else
            {

                // Shown only when a Report row exists for this role and username.
                Report_btn.Visible = false;

            }

            // The menu literal is 'DaySheet' with a capital S. A row stored as 'Daysheet' matches
            // it only under a case-insensitive collation.
            string daySheetQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' ";
            SqlCommand cmddd = new SqlCommand(daySheetQuery, DataBase.con);
            AddUserParameters(cmddd);
            SqlDataReader rowdd = cmddd.ExecuteReader();
            if (rowdd.Read())

            {

                string incomeEntryQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' and submenu='IncomeEntry' ";
                SqlCommand cmdu = new SqlCommand(incomeEntryQuery, DataBase.con);
                AddUserParameters(cmdu);
                SqlDataReader rowu = cmdu.ExecuteReader();
                if (rowu.Read())
                {
                    incomeentry = rowu["status"].ToString();
                }
                // IncomeEntry_btn opens DaySheet.IncomeEntry. Its category screen, iconButton18,
                // is governed by the Config row 'Income Category' instead.
                IncomeEntry_btn.Visible = incomeentry == "True";

                string expenseEntryQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' and submenu='ExpenseEntry' ";
                SqlCommand cmda = new SqlCommand(expenseEntryQuery, DataBase.con);
                AddUserParameters(cmda);
                SqlDataReader rowa = cmda.ExecuteReader();
                if (rowa.Read())
                {
                    expenseentry = rowa["status"].ToString();
                }
                // ExpenseEntry_btn opens DaySheet.ExpenceEntry. Its category screen,
                // ExpenseCategory_btn, is governed by the Config row 'Expense Category'.
                ExpenseEntry_btn.Visible = expenseentry == "True";
            }
            else
            {

                // Shown only when a DaySheet row exists for this role and username.
                Daysheet_btn.Visible = false;

            }

            // Four Graph submenus are read, and no Graph button takes its visibility from any
            // other menu's rows.
            string graphQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' ";
            SqlCommand cmdsw = new SqlCommand(graphQuery, DataBase.con);
            AddUserParameters(cmdsw);
            SqlDataReader rowsw = cmdsw.ExecuteReader();
            if (rowsw.Read())

            {

                // Graph submenu names are descriptive labels such as 'Last 7 Days Sales', and the
                // query uses them exactly.
                string dayGraphQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu='Last 7 Days Sales' ";
                SqlCommand cmdasw = new SqlCommand(dayGraphQuery, DataBase.con);
                AddUserParameters(cmdasw);
                SqlDataReader rowasw = cmdasw.ExecuteReader();
                if (rowasw.Read())
                {
                    daygraph = rowasw["status"].ToString();
                }
                // iconButton35 opens Graph.DaySalesGraph.
                iconButton35.Visible = daygraph == "True";

                string monthGraphQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu='Last Month Sales' ";
                SqlCommand cmdaxw = new SqlCommand(monthGraphQuery, DataBase.con);
                AddUserParameters(cmdaxw);
                SqlDataReader drxw = cmdaxw.ExecuteReader();
                if (drxw.Read())
                {
                    monthgraph = drxw["status"].ToString();
                }
                // iconButton34 opens Graph.MonthSalesGraph.
                iconButton34.Visible = monthgraph == "True";

                string yearGraphQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu='Yearly Sales' ";
                SqlCommand cmdaax = new SqlCommand(yearGraphQuery, DataBase.con);
                AddUserParameters(cmdaax);
                SqlDataReader rowaax = cmdaax.ExecuteReader();
                if (rowaax.Read())
                {
                    yeargraph = rowaax["status"].ToString();
                }
                // iconButton33 opens Graph.YearSalesGraph.
                iconButton33.Visible = yeargraph == "True";

                // The submenu 'Purchase' here belongs to the Graph menu and fills purchasegraph.
                string purchaseGraphQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu='Purchase' ";
                SqlCommand cmdapax = new SqlCommand(purchaseGraphQuery, DataBase.con);
                AddUserParameters(cmdapax);
                SqlDataReader apax = cmdapax.ExecuteReader();
                if (apax.Read())
                {
                    purchasegraph = apax["status"].ToString();
                }
                // Purchse_btn opens Graph.PurchaseGraph. Because the literal is matched together
                // with menu='Graph', a Purchase menu row never satisfies it.
                Purchse_btn.Visible = purchasegraph == "True";
            }
            else
            {

                // Shown only when a Graph row exists for this role and username.
                Graph_btn.Visible = false;

            }

            // The Config menu has no else branch, so no button is hidden when the Config row is
            // missing. Only the Config sub-feature fields are skipped in that case.
            string conff = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' ";
            // Config has fourteen submenus, so with a Config row present this block runs fifteen
            // queries.
            SqlCommand conf = new SqlCommand(conff, DataBase.con);
            AddUserParameters(conf);
            SqlDataReader config = conf.ExecuteReader();
            if (config.Read())
            {

                string brandQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Brand' ";
                SqlCommand cmdfff = new SqlCommand(brandQuery, DataBase.con);
                AddUserParameters(cmdfff);
                SqlDataReader rowfff = cmdfff.ExecuteReader();
                if (rowfff.Read())
                {
                    brand = rowfff["status"].ToString();
                }
                // iconButton5 opens Setting.BrandSetting.
                iconButton5.Visible = brand == "True";

                string productNameQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='productName' ";
                SqlCommand cmdg = new SqlCommand(productNameQuery, DataBase.con);
                AddUserParameters(cmdg);
                SqlDataReader rowg = cmdg.ExecuteReader();
                if (rowg.Read())
                {
                    // The productName status is stored in type.
                    type = rowg["status"].ToString();
                }
                // ProductDetails_btn opens Setting.ProductSetting.
                ProductDetails_btn.Visible = type == "True";

                string mts = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Product Category' ";
                SqlCommand mstscmdd = new SqlCommand(mts, DataBase.con);
                AddUserParameters(mstscmdd);
                SqlDataReader mstsrpw = mstscmdd.ExecuteReader();
                if (mstsrpw.Read())
                {
                    // The Product Category status is stored in measure.
                    measure = mstsrpw["status"].ToString();
                }
                // ProductCategory_btn opens Setting.ProductCategorySetting, which is handed login.
                ProductCategory_btn.Visible = measure == "True";

                string sizeQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Size' ";
                SqlCommand cmdh = new SqlCommand(sizeQuery, DataBase.con);
                AddUserParameters(cmdh);
                SqlDataReader roww = cmdh.ExecuteReader();
                if (roww.Read())
                {
                    // The Size status is stored in prod.
                    prod = roww["status"].ToString();
                }
                // iconButton24 opens Setting.TypeSetting, so the 'Size' row governs the type
                // screen.
                iconButton24.Visible = prod == "True";


                string productSizeQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Product Size' ";
                SqlCommand cmdi = new SqlCommand(productSizeQuery, DataBase.con);
                AddUserParameters(cmdi);
                SqlDataReader rowi = cmdi.ExecuteReader();
                if (rowi.Read())
                {
                    // The Product Size status is stored in purcus.
                    purcus = rowi["status"].ToString();
                }
                // iconButton43 opens Setting.ProductTypeSetting, which is handed login, and the
                // 'Product Size' row governs it.
                iconButton43.Visible = purcus == "True";

                string supplierQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Supplier' ";
                SqlCommand cmdj = new SqlCommand(supplierQuery, DataBase.con);
                AddUserParameters(cmdj);
                SqlDataReader rowj = cmdj.ExecuteReader();
                if (rowj.Read())
                {
                    // The Supplier status is stored in salescus.
                    salescus = rowj["status"].ToString();
                }
                iconButton44.Visible = salescus == "True";

                string incomeCategoryQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Income Category' ";
                SqlCommand cmdk = new SqlCommand(incomeCategoryQuery, DataBase.con);
                AddUserParameters(cmdk);
                SqlDataReader rowk = cmdk.ExecuteReader();
                if (rowk.Read())
                {
                    incomecat = rowk["status"].ToString();
                }
                // iconButton18 opens Setting.InCatSetting.
                iconButton18.Visible = incomecat == "True";

                string expenseCategoryQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Expense Category' ";
                SqlCommand cmdl = new SqlCommand(expenseCategoryQuery, DataBase.con);
                AddUserParameters(cmdl);
                SqlDataReader rowl = cmdl.ExecuteReader();
                if (rowl.Read())
                {
                    expensecat = rowl["status"].ToString();
                }
                // ExpenseCategory_btn opens Setting.OutGoCatSetting.
                ExpenseCategory_btn.Visible = expensecat == "True";

                string customerQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Customer' ";
                SqlCommand cmdm = new SqlCommand(customerQuery, DataBase.con);
                AddUserParameters(cmdm);
                SqlDataReader rowm = cmdm.ExecuteReader();
                if (rowm.Read())
                {
                    salescustomer = rowm["status"].ToString();
                }
                // SalesCustomer_btn opens Setting.CustomerInfo, which is handed login.
                SalesCustomer_btn.Visible = salescustomer == "True";

                // Bill Year and Billno Reset are read as separate submenus into billyear and
                // billreset.
                string billYearQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Bill Year' ";
                SqlCommand cmdn = new SqlCommand(billYearQuery, DataBase.con);
                AddUserParameters(cmdn);
                SqlDataReader rown = cmdn.ExecuteReader();
                if (rown.Read())
                {
                    billyear = rown["status"].ToString();
                }
                // TableCount_btn opens Setting.BillNoYearSetting, the screen the 'Bill Year' row
                // governs.
                TableCount_btn.Visible = billyear == "True";


                string billnoResetQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Billno Reset' ";
                SqlCommand cmdo = new SqlCommand(billnoResetQuery, DataBase.con);
                AddUserParameters(cmdo);
                SqlDataReader rowo = cmdo.ExecuteReader();
                if (rowo.Read())
                {
                    billreset = rowo["status"].ToString();
                }
                // BillNoReset_btn opens Setting.ResetBillNo.
                BillNoReset_btn.Visible = billreset == "True";


                // This is a new local named rowp inside the Config block. It does not clash with
                // the rowp in the Setting block because each sits in its own if-scope.
                string pointSettingQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Point Setting' ";
                SqlCommand cmdp = new SqlCommand(pointSettingQuery, DataBase.con);
                AddUserParameters(cmdp);
                SqlDataReader rowp = cmdp.ExecuteReader();
                if (rowp.Read())
                {
                    point = rowp["status"].ToString();
                }
                // iconButton49 opens Setting.PointsSetting.
                iconButton49.Visible = point == "True";

                string catt = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Add Employee' ";
                SqlCommand catc = new SqlCommand(catt, DataBase.con);
                AddUserParameters(catc);
                SqlDataReader catr = catc.ExecuteReader();
                if (catr.Read())
                {
                    // The Add Employee status is stored in cat.
                    cat = catr["status"].ToString();
                }
                // VendorCustomer_btn opens Setting.SalesPerson. NewVendorSales_btn opens the same
                // screen but takes no visibility from this row, so the two can differ.
                VendorCustomer_btn.Visible = cat == "True";

                // The Add Stock Agent status is stored in Addstockagent, which is separate from
                // the top-level Add Stock menu.
                string adde = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Add Stock Agent' ";
                SqlCommand addec = new SqlCommand(adde, DataBase.con);
                AddUserParameters(addec);
                SqlDataReader adder = addec.ExecuteReader();
                if (adder.Read())
                {
                    Addstockagent = adder["status"].ToString();
                }
                // iconButton59 opens Stock.ShiftAgent, which is handed role and username.
                iconButton59.Visible = Addstockagent == "True";

            }

            // The menu and the submenu are both named 'Add Stock'. The outer query matches any Add
            // Stock row. The inner query needs the submenu to also be 'Add Stock'.
            string sd = "select * from UserManagement_tbl where role=@role and username=@username and menu='Add Stock' ";
            SqlCommand cmdsd = new SqlCommand(sd, DataBase.con);
            AddUserParameters(cmdsd);
            SqlDataReader rowds = cmdsd.ExecuteReader();
            // When the rows found here all have some other submenu, the inner query finds nothing.
            // AddStock_btn then stays visible while iconButton61 follows the value addstock
            // already had.
            if (rowds.Read())
            {
                string addStockQuery = "select * from UserManagement_tbl where role=@role and username=@username and menu='Add Stock' and submenu='Add Stock' ";
                SqlCommand cmds = new SqlCommand(addStockQuery, DataBase.con);
                AddUserParameters(cmds);
                SqlDataReader rows = cmds.ExecuteReader();
                if (rows.Read())
                {
                    addstock = rows["status"].ToString();
                }
                // iconButton61 opens Stock.AddStock as its own window with Show, so this row
                // decides whether stock entry can be started from the Add Stock menu.
                iconButton61.Visible = addstock == "True";
            }
            else
            {
                // Shown only when an Add Stock row exists for this role and username.
                AddStock_btn.Visible = false;
            }

        }
    }
}
