/*
 * Drives the admin window's side navigation: it toggles nested menu panels so that at most one
 * top-level and one second-level panel is open, restyles the selected third-level icon button, and
 * hosts the chosen screen inside the Desktop panel. Most menu entries set a wait cursor, mark the
 * clicked button through ActivateSubButton and pass a new form to openChildForm, which closes the
 * form held in activeForm before docking the new one. Other entries open a standalone window with
 * Show. activeForm does not track those windows, so they stay open through Reset and later
 * navigation. Reset and SubOpen return the window to its home state by hiding panels, restyling
 * buttons, zeroing the menu counters and closing the hosted form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FontAwesome.Sharp;
using Newtonsoft.Json;

namespace SalesShop
{
    public partial class AdminFrm : Form
    {
        //for highlight the selected index
        private void ActivateSubSubButton(object senderBtn, Color color)
        {
            // A null sender skips the styling and only restores the previous third-level button. A
            // non-null sender must be an IconButton, or the cast below throws
            // InvalidCastException. Both branches read currentBtn.IconChar, so a top-level button
            // must already be selected or a NullReferenceException follows.
            if (senderBtn != null)
            {
                // The previous button is restored before currentSubSubBtn is overwritten;
                // otherwise it would keep the selected layout. This call also clears the
                // second-level highlight through DisableSubButton.
                DisableSubSubButton();
                //icon
                currentSubSubBtn = (IconButton)senderBtn;
                // The selected layout puts centred text first and an AngleDown icon on the right.
                // This is the reverse of the resting layout that DisableSubSubButton applies.
                currentSubSubBtn.TextAlign = ContentAlignment.MiddleCenter;
                currentSubSubBtn.IconChar = IconChar.AngleDown;
                currentSubSubBtn.TextImageRelation = TextImageRelation.TextBeforeImage;
                currentSubSubBtn.ImageAlign = ContentAlignment.MiddleRight;
                //current child form icon
                iconCurrentChildForm.IconChar = currentBtn.IconChar;//current menu icon assign to child form title icon
            }
            else
            {
                DisableSubSubButton();
            }
        }
        //button disable
        private void DisableSubSubButton()
        {
            // currentSubSubBtn is never set back to null here. After the first selection, every
            // call restyles that same last button again with the same fixed values.
            if (currentSubSubBtn != null)
            {
                // This cascades to the second-level button, so clearing a third-level choice also
                // clears the highlight of the menu entry above it.
                DisableSubButton();
                //icon
                currentSubSubBtn.TextAlign = ContentAlignment.MiddleLeft;
                // The resting layout is a left-aligned SlidersH icon placed before left-aligned
                // text.
                currentSubSubBtn.IconChar = IconChar.SlidersH;
                currentSubSubBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
                currentSubSubBtn.ImageAlign = ContentAlignment.MiddleLeft;
                //current child form icon
                iconCurrentChildForm.IconChar = currentBtn.IconChar;//current menu icon assign to child form title icon
            }
        }
        /// <summary>
        /// Applies the same resting layout as DisableSubSubButton but does not call
        /// DisableSubButton, so the second-level highlight stays as it is.
        /// </summary>
        private void DisableSubSubButtonSpare()
        {
            if (currentSubSubBtn != null)
            {
                //icon
                currentSubSubBtn.TextAlign = ContentAlignment.MiddleLeft;
                currentSubSubBtn.IconChar = IconChar.SlidersH;
                currentSubSubBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
                currentSubSubBtn.ImageAlign = ContentAlignment.MiddleLeft;
                //current child form icon
                iconCurrentChildForm.IconChar = currentBtn.IconChar;//current menu icon assign to child form title icon
            }
        }

        /// <summary>
        /// Closes every top-level submenu panel. A panel missing from this list would stay open
        /// when showsubmenu opens a different top-level menu.
        /// </summary>
        private void hidesubmenu()
        {
            //auto hide submenu
            if (FileMenu.Visible)
                FileMenu.Visible = false;
            if (PurchaseMenu.Visible)
                PurchaseMenu.Visible = false;
            if (SalesMenu.Visible)
                SalesMenu.Visible = false;
            if (VendorMenu.Visible)
                VendorMenu.Visible = false;
            if (StockMenu.Visible)
                StockMenu.Visible = false;
            if (AddStockMenu.Visible)
                AddStockMenu.Visible = false;
            if (SmsSunMenu.Visible)
                SmsSunMenu.Visible = false;
            if (WastageMenu.Visible)
                WastageMenu.Visible = false;
            if (SubStockShiftMenu.Visible)
                SubStockShiftMenu.Visible = false;
            if (SettingMenu.Visible)
                SettingMenu.Visible = false;
            if (ReportMenu.Visible)
                ReportMenu.Visible = false;
           
            if (DaysheetMenu.Visible)
                DaysheetMenu.Visible = false;
            if (GraphMenu.Visible)
                GraphMenu.Visible = false;
        }

        //show subMenu
        private void showsubmenu(Panel submenu)
        {
            // Works as a toggle. A hidden panel is shown only after all first- and second-level
            // panels are closed, which keeps at most one top-level panel open. For example, with
            // FileMenu open, passing SalesMenu hides FileMenu and shows SalesMenu; passing
            // SalesMenu again only hides SalesMenu.
            if (submenu.Visible == false)
            {
                // Nested panels are hidden as well, so a second-level menu expanded earlier does
                // not reappear when its parent is shown again later.
                hidesubsubmenu();
                hidesubmenu();
                // The else branch below hides only this panel and leaves the Visible flags of any
                // nested panels as they were.
                submenu.Visible = true;//making sub menu visible if its is not visible
            }
            else
                submenu.Visible = false;//hide submenu
        }
       
        /// <summary>
        /// Closes every second-level panel and leaves the top-level panels alone.
        /// </summary>
        private void hidesubsubmenu()
        {
            if (SubPurchaseConfigMenu.Visible)
                SubPurchaseConfigMenu.Visible = false;
            if (SubSalesConfigMenu.Visible)
                SubSalesConfigMenu.Visible = false;
            if (SubVendorConfigMenu.Visible)
                SubVendorConfigMenu.Visible = false;
            if (SubSalesReportMenu.Visible)
                SubSalesReportMenu.Visible = false;
            if (SubStockReportMenu.Visible)
                SubStockReportMenu.Visible = false;
            if (StockShiftCong.Visible)
                StockShiftCong.Visible = false;
            if (SubDaysheetConfigMenu.Visible)
                SubDaysheetConfigMenu.Visible = false;
            if (SubGraphSalesMenu.Visible)
                SubGraphSalesMenu.Visible = false;
            if (SubPurReportMenu.Visible)
                SubPurReportMenu.Visible = false;
            if (Daysheetsubmenu.Visible)
                Daysheetsubmenu.Visible = false;
        }
       
        /// <summary>
        /// The same toggle as showsubmenu, one level down. It hides only second-level panels, so
        /// the top-level panel holding the clicked entry stays open.
        /// </summary>
        private void showsubsubmenu(Panel subsubmenu)
        {
            if (subsubmenu.Visible == false)
            {
                hidesubsubmenu();
                subsubmenu.Visible = true;//making sub menu visible if its is not visible
            }
            else
                subsubmenu.Visible = false;//hide submenu
        }

        //display form inside panel
        private void openChildForm(Form childForm)
        {
            // Only one hosted form exists at a time: the previous one is closed before activeForm
            // is pointed at the new child.
            if (activeForm != null)  //not open same window for more than 1 time
                activeForm.Close();
            activeForm = childForm;
            // A form must have TopLevel set to false before it can be added to another control's
            // Controls collection; WinForms throws ArgumentException otherwise.
            childForm.TopLevel = false;  //open as a sub window
            childForm.FormBorderStyle = FormBorderStyle.None;  //remove the border
            // Fill makes the child cover the whole Desktop area and resize with it.
            childForm.Dock = DockStyle.Fill;  // windows fit inside the panel
            Desktop.Controls.Add(childForm);
            // Desktop.Tag keeps a second reference to the hosted form alongside activeForm.
            Desktop.Tag = childForm;
            // Puts the child above any other controls already in Desktop, so it is the one the
            // user sees.
            childForm.BringToFront();
            childForm.Show();
        }
      
        //reset the button and page
        private void Reset()
        {

            // The popup panels are hidden first. SubOpen and the button resets run before the
            // top-level menus close. The dashboard is then rebuilt by IncomeGraph, ExpenseGraph
            // and Get, and the search box returns to "Home".
            Setting_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            InfoPanel_pnl.Visible = false;
            Help_pnl.Visible = false;
            // SubOpen already closes the hosted form, so the activeForm check at the end of Reset
            // works on a form that was closed here.
            SubOpen();
            DisableButton();
            DisableSubButton();
            hidesubmenu();
            IncomeGraph();
            ExpenseGraph();
            Get();
            leftBorderBtn.Visible = false;
            Search_txt.Text = "Home";

            if (activeForm != null)
                activeForm.Close();
        }
        
        /// <summary>
        /// Closes the hosted form and leaves menus, highlights and counters untouched.
        /// </summary>
        private void allbutton()
        {
            if (activeForm != null)
                activeForm.Close();
        }
        /// <summary>
        /// Sets every top-level menu counter back to 0 and changes nothing else.
        /// </summary>
        private void Open()
        {
            File = 0;
            purchase = 0;
            Sales = 0;
            Order = 0;
            Vendore = 0;
            Stock = 0;
            AddStock = 0;
            Wastage = 0;
            Kitchen = 0;
            Setting = 0;
            Report = 0;
            DaySheet = 0;
            Graphs = 0;
            SMS = 0;
        }
        /// <summary>
        /// The second-level counterpart of Open. It hides nested panels, restores the third-level
        /// button, zeroes the nested counters and closes the hosted form.
        /// </summary>
        private void SubOpen()
        {
            hidesubsubmenu();
            DisableSubSubButton();
            PurchaseConfig = 0;
            SalesConfig = 0;
            VendorConfig = 0;
            ReportSalesConfig = 0;
            ReportStockConfig = 0;
            DaysheetConfig = 0;
            GraphSalesConfig = 0;
            GraphOthersConfig = 0;
            StockShiftConfig = 0;
            // The chained assignment sets these four counters to 0, evaluating from right to left.
            ReportPurchaseConfig = ReportEmployeeConfig = Daysheetconfig = ReportStockshift = 0;
            if (activeForm != null)
                activeForm.Close();
        }

        //----------------------------------Purchase-------------------------------------
        private void EditPurchase_btn_Click(object sender, EventArgs e)
        {
            // Common pattern for hosted entries. Cursor.Current shows the wait cursor while the
            // form is built and shown synchronously, and WinForms restores the normal cursor once
            // the message loop is idle again, so no reset line is needed.
            Cursor.Current = Cursors.WaitCursor;
            // The highlight is applied before the form is constructed, so it changes even if the
            // constructor throws.
            ActivateSubButton(sender, RGBColors.color1);
            // Forms that take the login value receive it here; forms without a parameter are built
            // with no arguments.
            openChildForm(new Purchase.PurchaseEdit(login));//Edit
        }

        private void NewPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Each click builds a fresh instance, so any unsaved state in the previous hosted form
            // is lost when openChildForm closes it.
            openChildForm(new SalesShop.Purchase.PurchaseEntryNew(login));
            
        }

        private void iconButton6_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.PurchaseReturnReport());
        }

       

        static string url = "https://orders.example/Sale/Orders/orderbarcode.php";
        private void ARF_FormClosed(object sender, FormClosedEventArgs e)
        {
            ARF = null;
        }

        private void ReturnPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseReturn(login));
        }
        //----------------------------------------------------------------------------------------
        private void iconButton2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Purchase.PurchaseReturnEdit());
        }
        //--------------------------------------------------------------------------------------
        private void iconButton1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // This form receives agentt rather than login.
            openChildForm(new SalesShop.Purchase.BillWisePayment(agentt));
        }
        
        private void PaymentDetailsPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.CityPurchaseReport());
        }
        //-------------------------------------------------------------------------------------------
        private void iconButton3_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Purchase.PurchasePaymentDetails());
        }
        
        private void iconButton4_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.InvoiceStockReport());
        }
        //-------------------------------------------------------------------------------------
        private void iconButton7_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Purchase.PurchasePaymentFrm(login));
        }
        

        private void PP_FormClosed(object sender, FormClosedEventArgs e)
        {
            PP = null;
        }

        private void iconButton8_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Purchase.PurchaseDelete());
        }

        
        private void iconButton5_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Purchase.PurchaseCreditDebit());
        }

        //---------------------------------------------Sale----------------------------------
        //------------------------------------Billing-------------------------------
        private void NewSales_btn_Click(object sender, EventArgs e)
        {
            // The sale window gets three empty strings and is shown as its own top-level window,
            // not hosted in Desktop. openChildForm, SubOpen and Reset never close it, and each
            // click opens another instance.
            String res = "";
            String res1 = "";
            String name = "";
            SalesShop.Sales.SalesForm aRF = new SalesShop.Sales.SalesForm(login, res1, name, res);
            aRF.Show();
        }
       

        private void EditSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Despite the handler name, this hosts SalesDelete.
            openChildForm(new SalesShop.Sales.SalesDelete(login));//Edit
        }

        private void iconButton13_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.OldBillReport(login));
        }

        
        private void PaymentDetailsSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.ItemCountReport());
        }
        //--------------------------------------------------------------------
        private void iconButton10_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Sales.SalesBillFinder());
        }

        private void iconButton12_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Sales.CancelBill(login));
        }
        //------------------------------------------------------------------------------
        private void iconButton11_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Sales.DummySales(login));
        }

        private void iconButton14_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Sales.DummyBillCancel(login));
        }
        //--------------------------------------Order-----------------------------------
        private void NewOrderSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Order.OrderSales(login));
        }
        //------------------------------------------------------
        private void EditOrderSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Order.OrderReturnForm(login));
        }

        //------------------------------------Vendor----------------------------------------

        private void NewVendorSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts the SalesPerson setting form with login.
            openChildForm(new SalesShop.Setting.SalesPerson(login));
        }

        private void SalesPaymentVendor_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Employee.EmpCreditPayment(login));
        }
        //-------------------Vendor Barcode--------------------
        private void EmpBarcode_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Employee.EmployeeBarcode());
        }
        //------------------------------------Stock----------------------------------
        private void NewStock_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts DebitNoteEntry with no arguments.
            openChildForm(new SalesShop.DebitNote.DebitNoteEntry());
        }

        private void EditStock_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.DebitNote.DebiteNoteEdit());
        }
        //---------------------------------------
        private void OverallStockReport_btn_Click(object sender, EventArgs e)
        {
            // Calls Load1 on a new LoginFrm that this method never shows, then opens
            // EmpSalaryReport as a standalone window outside Desktop.
            // OverallStockReport_btn_Click_1 hosts the same report instead.
            LoginFrm log = new LoginFrm();
            log.Load1();
            SalesShop.Employee.EmpSalaryReport emp = new SalesShop.Employee.EmpSalaryReport();
            emp.Show();
        }

        private void ProductStockReport_btn_Click(object sender, EventArgs e)
        {
            // Same Load1 step, then opens EmpOverallRpt standalone. The _Click_1 variant hosts it
            // in Desktop.
            LoginFrm log = new LoginFrm();
            log.Load1();
            SalesShop.Employee.EmpOverallRpt emp = new SalesShop.Employee.EmpOverallRpt();
            emp.Show();
        }

        private void VendorSalesReport_btn_Click(object sender, EventArgs e)
        {
            // Same Load1 step, then opens DebitNoteReport standalone.
            LoginFrm log = new LoginFrm();
            log.Load1();
            SalesShop.DebitNote.DebitNoteReport obj = new SalesShop.DebitNote.DebitNoteReport();
            obj.Show();
        }

        private void AddWastage_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Despite its name, this hosts DataBackUpWindow inside Desktop.
            openChildForm(new BackUp.DataBackUpWindow());
        }

        private void EditWastage_btn_Click(object sender, EventArgs e)
        {
            // Same Load1 step, then opens ResetBillNo with login as a standalone window.
            LoginFrm log = new LoginFrm();
            log.Load1();
            SalesShop.Setting.ResetBillNo obj = new SalesShop.Setting.ResetBillNo(login);
            obj.Show();
        }

        private void iconButton17_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts BackUpSetting inside Desktop.
            openChildForm(new BackUp.BackUpSetting());
        }
        //-------------------------------------Report------------------------------
        private void SalesReport_btn_Click(object sender, EventArgs e)
        {
            // Opens SalesReport standalone without the Load1 step. SalesReport_btn_Click_1 hosts
            // the same form.
            SalesShop.Report.SalesReport f3 = new SalesShop.Report.SalesReport(login);
            f3.Show();
        }
       
        private void DailySalesDetialsReport_btn_Click(object sender, EventArgs e)
        {
            // Same Load1 step, then opens GstReport standalone.
            LoginFrm log = new LoginFrm();
            log.Load1();
            SalesShop.Report.GstReport gstt = new SalesShop.Report.GstReport();
            gstt.Show();
        }

        private void GstSalesDetailsReport_btn_Click(object sender, EventArgs e)
        {
            // Opens CancelReports standalone without the Load1 step.
            SalesShop.Report.CancelReports gst = new SalesShop.Report.CancelReports();
            gst.Show();
        }

        private void ProductSalesCountReport_btn_Click(object sender, EventArgs e)
        {
            // Same Load1 step, then opens DummySalesReport standalone.
            LoginFrm log = new LoginFrm();
            log.Load1();
            SalesShop.Report.DummySalesReport dummy = new SalesShop.Report.DummySalesReport();
            dummy.Show();
        }

        private void BillwiseSalesCountReport_btn_Click(object sender, EventArgs e)
        {
            // Opens AgentWiseSalesReport with login standalone, without the Load1 step.
            SalesShop.Report.AgentWiseSalesReport f3 = new SalesShop.Report.AgentWiseSalesReport(login);
            f3.Show();
        }

        private void PaymentTypeReport_btn_Click(object sender, EventArgs e)
        {
            // Same Load1 step, then opens ItemCountReport standalone. The _Click_1 variant hosts
            // BarcodeSalesReport instead.
            LoginFrm log = new LoginFrm();
            log.Load1();
            SalesShop.Report.ItemCountReport obj1 = new SalesShop.Report.ItemCountReport();
            obj1.Show();
        }
   
        private void DeleteBillDetailsReport_btn_Click(object sender, EventArgs e)
        {

        }

        //------------------------------Setting---------------------------------
        private void IncomeEntry_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts IncomeEntry inside Desktop.
            openChildForm(new SalesShop.DaySheet.IncomeEntry());
        }

        private void ExpenseEntry_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts ExpenceEntry inside Desktop.
            openChildForm(new SalesShop.DaySheet.ExpenceEntry());
        }

        private void ExpenseCategory_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts the OutGoCatSetting form.
            openChildForm(new SalesShop.Setting.OutGoCatSetting());
        }
        //-------------------------------incategory---------------------
        private void iconButton18_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts the InCatSetting form.
            openChildForm(new SalesShop.Setting.InCatSetting());
        }
        //------------------------------------Graph----------------------------------
        //-------------------------------Last 7 Days---------------------
        private void Last7Days_btn_Click(object sender, EventArgs e)
        {
            // Each graph entry runs the Load1 step and then opens a new standalone graph window
            // per click, so repeated clicks stack windows.
            LoginFrm log = new LoginFrm();
            log.Load1();
            Graph.DaySalesGraph daysales = new Graph.DaySalesGraph();
            daysales.Show();
        }

        private void Last1Month_btn_Click(object sender, EventArgs e)
        {
            // Opens MonthSalesGraph standalone.
            LoginFrm log = new LoginFrm();
            log.Load1();
            Graph.MonthSalesGraph monthsales = new Graph.MonthSalesGraph();
            monthsales.Show();
        }

        private void Last1Year_btn_Click(object sender, EventArgs e)
        {
            // Opens YearSalesGraph standalone.
            LoginFrm log = new LoginFrm();
            log.Load1();
            Graph.YearSalesGraph yearsales = new Graph.YearSalesGraph();
            yearsales.Show();
        }

        private void Purchse_btn_Click(object sender, EventArgs e)
        {
            // Opens PurchaseGraph standalone.
            LoginFrm log = new LoginFrm();
            log.Load1();
            Graph.PurchaseGraph pur = new Graph.PurchaseGraph();
            pur.Show();
        }
        //=========================Daysheet=================================
        private void DaysheetReport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts DaySheetReport inside Desktop.
            openChildForm(new SalesShop.DaySheet.DaySheetReport());
        }
        //====================Purchase
        private void iconButton26_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts PurchaseReport with login.
            openChildForm(new SalesShop.Report.PurchaseReport(login));
        }

        private void PurRe_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts AgentReportFrm with login.
            openChildForm(new SalesShop.Purchase.AgentReportFrm(login));
        }

        private void InvRe_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts PurchaseOverAll.
            openChildForm(new SalesShop.Purchase.PurchaseOverAll());
        }
        //=================Sales Report 

        private void SalesReport_btn_Click_1(object sender, EventArgs e)
        {
            // Hosted variant of the SalesReport window that SalesReport_btn_Click opens
            // standalone. It replaces whatever form Desktop was showing.
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.SalesReport(login));
        }

        //=================================================

        private void DailySalesDetialsReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosted variant of the GstReport window that DailySalesDetialsReport_btn_Click opens
            // standalone.
            openChildForm(new SalesShop.Report.GstReport());
        }

        private void GstSalesDetailsReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosted variant of CancelReports.
            openChildForm(new SalesShop.Report.CancelReports());
        }

        private void ProductSalesCountReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosted variant of DummySalesReport.
            openChildForm(new SalesShop.Report.DummySalesReport());
        }

        private void BillwiseSalesCountReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosted variant of AgentWiseSalesReport, again with login.
            openChildForm(new SalesShop.Report.AgentWiseSalesReport(login));
        }

        private void PaymentTypeReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Unlike PaymentTypeReport_btn_Click, which opens ItemCountReport standalone, this
            // hosts BarcodeSalesReport.
            openChildForm(new SalesShop.Report.BarcodeSalesReport());
        }

        private void VendorSalesReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosted variant of DebitNoteReport.
            openChildForm(new SalesShop.DebitNote.DebitNoteReport());
        }

        private void OverallStockReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosted variant of EmpSalaryReport.
            openChildForm(new SalesShop.Employee.EmpSalaryReport());
        }

        private void ProductStockReport_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosted variant of EmpOverallRpt.
            openChildForm(new SalesShop.Employee.EmpOverallRpt());
        }

        

        private void iconButton20_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts StockReport with login.
            openChildForm(new SalesShop.Report.StockReport(login));
        }

        private void SRR_FormClosed(object sender, FormClosedEventArgs e)
        {
            SRR = null;
        }

        private void iconButton19_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts StockProfitcs with login.
            openChildForm(new SalesShop.Report.StockProfitcs(login));
        }

        private void SP_FormClosed(object sender, FormClosedEventArgs e)
        {
            SP = null;
        }

        private void iconButton21_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts ProductWiseStockReport with login.
            openChildForm(new SalesShop.Report.ProductWiseStockReport(login));
        }

        private void iconButton22_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts SupplierStock.
            openChildForm(new SalesShop.Report.SupplierStock());
        }

        private void WastageReport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Despite its name, this hosts IncomeFilterReport.
            openChildForm(new SalesShop.Report.IncomeFilterReport());
        }

        private void RawMaterialReport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Despite its name, this hosts OutGoFilter.
            openChildForm(new SalesShop.Report.OutGoFilter());
        }

        private void StockTransferReport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Despite its name, this hosts RedeemReport with login.
            openChildForm(new SalesShop.Report.RedeemReport(login));
        }

        private void SummaryDetails_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts FindBarcode.
            openChildForm(new SalesShop.Report.FindBarcode());
        }

        private void iconButton23_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts SystemSalesReport.
            openChildForm(new SalesShop.Report.SystemSalesReport());
        }

        private void iconButton27_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts BalanceCustomerReport with login.
            openChildForm(new SalesShop.Report.BalanceCustomerReport(login));
        }

        private void iconButton32_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts SMSReport with login, replacing whatever form Desktop was showing.
            openChildForm(new SalesShop.Sms.SMSReport(login));
        }

        private void SR_FormClosed(object sender, FormClosedEventArgs e)
        {
            SR = null;
        }
    }
}
