/*
 * Event handlers for the admin main window, which route each menu click into one of two patterns.
 * Top-level and nested menu buttons count their clicks in a per-menu counter and either expand a
 * submenu or collapse it through Reset/Open or SubOpen. Leaf buttons highlight the clicked button
 * and pass a newly built settings, report or graph form to openChildForm. Some handlers instead
 * open a separate window with Show. A few handlers use the shared DataBase.con connection
 * directly: they save the shop's print details, pick a backup folder and run a backup, compare the
 * latest one-day report date with today, and store the dashboard flag.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RFusionBackRes;
using Guna.UI2.WinForms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;

namespace SalesShop
{
    public partial class AdminFrm : Form
    {
        private void iconButton18_Click_1(object sender, EventArgs e)
        {
            // The usual leaf-button sequence: show a wait cursor, mark the sender as the active
            // sub button in color1, then host a form in the child area. Each click builds a new
            // form instance, so no earlier state carries over.
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.InCatSetting());

        }

        /// <summary>
        /// Graphs is a click counter shared with the menu helpers. When the increment makes it
        /// exactly 2, the menu collapses through Reset and Open. Any other value expands the Graph
        /// submenu, makes it the active top button and writes "Graph" into Search_txt.
        /// </summary>
        private void Graph_btn_Click_1(object sender, EventArgs e)
        {
            // Whether a third click expands the menu again depends on Reset setting Graphs back.
            // Otherwise the counter passes 2 and every later click takes the expand branch.
            Graphs = Graphs + 1;
            if (Graphs == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                this.GraphMenu.AutoSize = true;
                showsubmenu(GraphMenu);
                ActivateButton(sender, RGBColors.color1);
                this.Search_txt.Text = "Graph";
                // Called only on the expand branch, after the submenu is visible and the button is
                // highlighted.
                notification();
            }
        }

        /// <summary>
        /// Handles a nested (sub-sub) menu inside the Graph menu. When GraphSalesConfig reaches 2,
        /// SubOpen collapses it. Otherwise both the parent GraphMenu and the nested panel are
        /// auto-sized before the nested panel is shown.
        /// </summary>
        private void iconButton36_Click_1(object sender, EventArgs e)
        {
            GraphSalesConfig = GraphSalesConfig + 1;
            if (GraphSalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                // The parent panel is auto-sized as well, so it grows to fit the nested panel once
                // that panel appears inside it.
                this.GraphMenu.AutoSize = true;
                this.SubGraphSalesMenu.AutoSize = true;
                showsubsubmenu(SubGraphSalesMenu);
               ActivateSubSubButton(sender, RGBColors.color1);

            }
        }

        private void iconButton35_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // The three sales graph buttons differ only in the form they host: day, month or year.
            openChildForm(new Graph.DaySalesGraph());
        }

        private void iconButton34_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Graph.MonthSalesGraph());
        }

        private void iconButton33_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Graph.YearSalesGraph());
        }

        private void Purchse_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Graph.PurchaseGraph());
        }

        private void iconButton43_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Passes the login value on so the hosted form knows the current session. Forms built
            // without arguments receive nothing from this window.
            openChildForm(new SalesShop.Setting.ProductTypeSetting(login));
        }

        /// <summary>
        /// Runs when the window closes. CloseDate is called before FormClose, so any closing-date
        /// bookkeeping happens while FormClose has not yet run.
        /// </summary>
        private void AdminFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseDate();
            FormClose();
        }

        /// <summary>
        /// Validates the shop details and then either updates the existing PrintInfo_tbl row or
        /// inserts the first one. Success is reported and shopinfo() reloads the displayed details.
        /// Any exception, from a database error to a missing connection, is shown as a message box
        /// and nothing further runs.
        /// </summary>
        private void ShopInfoUpdate_btn_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Shop name, address, place, pincode and contact are required. Door number, second
                // area line and GST number may be left empty and are stored as empty strings.
                if (this.ShopName_txt.Text == "" || this.Addres_txt.Text == "" || this.Place_txt.Text == "" || this.Pincode_txt.Text == "" || this.Contact_txt.Text == "")
                {
                    MessageBox.Show("Kindly check your shop details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Moves the cursor to the first field, whichever of the five fields was
                    // actually empty.
                    this.ShopName_txt.Focus();

                }
                else
                {
                    String p = "select * from PrintInfo_tbl";
                    SqlCommand cmd1 = new SqlCommand(p, DataBase.con);
                    // Used only as an existence test: one readable row means details are already
                    // stored.
                    SqlDataReader s = cmd1.ExecuteReader();
                    if (s.Read())
                    {
                        // The update has no WHERE clause, so it overwrites every row in
                        // PrintInfo_tbl. The table is treated as holding a single shop record.
                        String q = "update PrintInfo_tbl set  shopname=@shopname,doorno=@doorno,area=@area,area2=@area2,city=@city,pincode=@pincode,contact=@contact,gstno=@gstno ";
                        SqlCommand cmd_up = new SqlCommand(q, DataBase.con);
                        addShopInfoParameters(cmd_up);
                        cmd_up.ExecuteNonQuery();
                    }
                    else
                    {
                        // The insert names no columns, so the table's column order must match the
                        // eight values here: name, door number, area, area2, city, pincode,
                        // contact, GST.
                        String q = "insert into PrintInfo_tbl values(@shopname,@doorno,@area,@area2,@city,@pincode,@contact,@gstno)";
                        SqlCommand cmd_up = new SqlCommand(q, DataBase.con);
                        addShopInfoParameters(cmd_up);
                        cmd_up.ExecuteNonQuery();
                    }
                    MessageBox.Show("Successfully updated your shop details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads the shop info after saving, so the screen shows what was written.
                    shopinfo();
                }
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message);
            }

        }

        /// <summary>
        /// Binds the eight text boxes to the named parameters. Both the update and the insert use
        /// this helper, so the two statements always receive the same values. AddWithValue binds
        /// each value as a string, because every source is a TextBox.Text.
        /// </summary>
        private void addShopInfoParameters(SqlCommand command)
        {
            command.Parameters.AddWithValue("@shopname", this.ShopName_txt.Text);
            command.Parameters.AddWithValue("@doorno", this.DoorNo_txt.Text);
            command.Parameters.AddWithValue("@area", this.Addres_txt.Text);
            command.Parameters.AddWithValue("@area2", this.Area2_txt.Text);
            command.Parameters.AddWithValue("@city", this.Place_txt.Text);
            command.Parameters.AddWithValue("@pincode", this.Pincode_txt.Text);
            command.Parameters.AddWithValue("@contact", this.Contact_txt.Text);
            command.Parameters.AddWithValue("@gstno", this.GST_txt.Text);
        }

        private void iconButton3_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.BrandSetting());

        }

        private void ProductDetails_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.ProductSetting());
        }

        private void ProductCategory_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.ProductCategorySetting(login));
        }

        private void iconButton24_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.TypeSetting());
        }

        private void iconButton43_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.ProductTypeSetting(login));
        }

        private void iconButton44_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.AgentInfo(login));
        }

        /// <summary>
        /// Backs up the database to a time-stamped .bak file and then hands over to
        /// SuperAdminLogin, hiding this window. The method is async void, so the UI thread stays
        /// free while BackupDatabaseAsync runs. Exceptions from the awaited backup are still caught
        /// below and shown.
        /// </summary>
        private async void iconPictureBox8_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string pathdir = "";
                // The drive probes run in order D:, then E:, then C:. The first drive whose root
                // exists gets the backup folder. C: is used without checking that it exists.
                string pathD = @"D:/";
                string qry = "select * from DatabasePath_tbl ";
                SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                SqlDataReader rdr = cmd.ExecuteReader();

                // A folder stored in DatabasePath_tbl wins over the drive defaults. Only the first row
                // read is used, and a slash is appended so the file name can be joined onto it.
                if (rdr.Read())
                {
                    String path = rdr["storepath"].ToString();
                    pathdir = path + "/";
                }
                else
                {
                    // The chosen Backup folder is created when it is missing. The resulting
                    // DirectoryInfo is not used further.
                    if (System.IO.Directory.Exists(pathD))
                    {
                        pathdir = @"D:/Velnomex/Software/TextileShop/Backup/";

                        if (System.IO.Directory.Exists(pathdir))
                        {
                        }
                        else
                        {
                            System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(pathdir);
                        }
                    }
                    else
                    {
                        String pathE = @"E:/";
                        if (System.IO.Directory.Exists(pathE))
                        {
                            pathdir = @"E:/Velnomex/Software/TextileShop/Backup/";

                            if (System.IO.Directory.Exists(pathdir))
                            {
                            }
                            else
                            {
                                System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(pathdir);
                            }
                        }
                        else
                        {
                            pathdir = @"C:/Velnomex/Software/TextileShop/Backup/";

                            if (System.IO.Directory.Exists(pathdir))
                            {
                            }
                            else
                            {
                                System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(pathdir);
                            }
                        }
                    }

                }
                // BackRes is given the connect value rather than DataBase.con. The backup uses its
                // own connection details.
                RFusionBackRes.BackRes bak = new RFusionBackRes.BackRes(connect);
                // The name is the current time as day-month-year hour-minute, followed by "
                // TextileShop.bak". Seconds are not included, so two backups in the same minute
                // produce the same path.
                string Backuppath = pathdir + DateTime.Now.ToString("dd-MM-yyyy HH-mm") + " TextileShop.bak";
                await bak.BackupDatabaseAsync(Backuppath);
                // The switch to SuperAdminLogin happens only after the backup completes. On
                // failure the catch shows the message and this window stays visible.
                SuperAdminLogin sal = new SuperAdminLogin();
                sal.Show();
                this.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void iconButton41_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.ProductwiseProfitReport());
        }

        private void iconButton4_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.WhatsAppConnection());
        }

        /// <summary>
        /// Opens a blank sales entry in its own window rather than in the child host. The bill
        /// number, product id and quantity are passed as empty strings, so no existing bill or
        /// product is preloaded.
        /// </summary>
        private void Top1_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string billinumber = "";
            string proid = "";
            string qty = "";
            SalesShop.Sales.SalesForm sf = new SalesShop.Sales.SalesForm(login, billinumber, proid, qty);
            sf.Show();
        }

        private void Top2_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Like the sales entry, the purchase screen opens as a separate window that can sit
            // beside the admin form.
            Purchase.PurchaseEntryNew p = new Purchase.PurchaseEntryNew(login);
            p.Show();
        }

        private void Top3_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The remaining top-bar buttons host their forms in the child area and leave the
            // side-menu highlight unchanged.
            openChildForm(new Barcode.BarcodeGenerator());
        }

        private void Top4_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            openChildForm(new SalesShop.DaySheet.ExpenceEntry());
        }

        private void Top5_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            openChildForm(new SalesShop.Report.FindBarcode());
        }

        private void Top6_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            openChildForm(new SalesShop.Report.SalesReport(login));
        }

        private void iconButton5_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.CancelReports());
        }

        private void iconButton6_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Hosts the form that edits the backup folder. That folder is presumably the storepath
            // row read before a backup, but only the read side appears here.
            openChildForm(new SalesShop.Setting.BackUpPath(login));
        }

        private void iconButton7_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.PrintLogoSetting());
        }

        private void iconButton48_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Passes role, username and login, so the hosted form can tell which account opened
            // it.
            openChildForm(new SalesShop.Setting.BankDetails(role, username, login));
        }

        private void iconButton49_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.PointsSetting(login));
        }

        private void iconButton50_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.AdminUserControl(login, role, username));
        }

        private void iconButton42_Click(object sender, EventArgs e)
        {

        }

        private void iconButton51_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.DefaultSetting());
        }

        /// <summary>
        /// Keyboard shortcuts for the admin window: F2 opens sales, F1 purchase, F3 expenses, F4
        /// income and F5 the payment-wise report. KeyData includes modifier keys, so Shift+F2 and
        /// similar combinations match none of the tests.
        /// </summary>
        private void AdminFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // The tests are separate ifs rather than else-ifs. This works only because a single
            // KeyData value can equal at most one of these keys.
            if (e.KeyData == Keys.F2)
            {
                // Same as the Top1 button: a blank sales entry in a separate window, but without
                // the wait cursor.
                string billinumber = "";
                string proid = "";
                string qty = "";
                SalesShop.Sales.SalesForm sf = new SalesShop.Sales.SalesForm(login, billinumber, proid, qty);
                sf.Show();
            }
            if (e.KeyData == Keys.F1)
            {
                Cursor.Current = Cursors.WaitCursor;
                Purchase.PurchaseEntryNew p = new Purchase.PurchaseEntryNew(login);
                p.Show();
            }

            if (e.KeyData == Keys.F3)
            {
                Cursor.Current = Cursors.WaitCursor;
                openChildForm(new SalesShop.DaySheet.ExpenceEntry());
            }
            if (e.KeyData == Keys.F4)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Income entry is reachable only through F4 among the handlers here.
                openChildForm(new SalesShop.DaySheet.IncomeEntry());
            }
            if (e.KeyData == Keys.F5)
            {
                Cursor.Current = Cursors.WaitCursor;
                openChildForm(new SalesShop.Report.PaymentWiseReport());
            }
        }

        private void iconButton52_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.Migration(login));
        }

        private void guna2Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void iconButton53_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Sales.TempSales(login, role, username));
        }

        /// <summary>
        /// Toggles the sales-configuration nested menu. A count of exactly 2 collapses it through
        /// SubOpen, and any other count expands it inside SalesMenu.
        /// </summary>
        private void SalesConfig_btn_Click_2(object sender, EventArgs e)
        {
            SalesConfig = SalesConfig + 1;
            if (SalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                this.SalesMenu.AutoSize = true;
                this.SubSalesConfigMenu.AutoSize = true;
                showsubsubmenu(SubSalesConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);

            }
        }

        private void SalesCustomer_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.CustomerInfo(login));

        }

        private void TableCount_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.BillNoYearSetting(login));
        }

        private void BillNoReset_btn_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.ResetBillNo(login));
        }

        private void iconButton49_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.PointsSetting(login));
        }

        /// <summary>
        /// Opens a blank quotation entry in a separate window, with empty bill number, product id
        /// and quantity, in the same way as the sales form.
        /// </summary>
        private void iconButton54_Click(object sender, EventArgs e)
        {
            string billinumber = "";
            string proid = "";
            string qty = "";
            SalesShop.Sales.Quotationentry sf = new SalesShop.Sales.Quotationentry(login, billinumber, proid, qty);
            sf.Show();
        }

        /// <summary>
        /// Same toggle as SalesConfig_btn_Click_2 and shares the SalesConfig counter. Whichever
        /// handler is wired, the count reaching 2 collapses the menu.
        /// </summary>
        private void SalesConfig_btn_Click_3(object sender, EventArgs e)
        {
            SalesConfig = SalesConfig + 1;
            if (SalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                this.SalesMenu.AutoSize = true;
                this.SubSalesConfigMenu.AutoSize = true;
                showsubsubmenu(SubSalesConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        private void SalesCustomer_btn_Click_3(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.CustomerInfo(login));
        }

        private void TableCount_btn_Click_3(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.BillNoYearSetting(login));
        }

        private void BillNoReset_btn_Click_3(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.ResetBillNo(login));
        }

        private void iconButton49_Click_2(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.PointsSetting(login));
        }

        private void iconButton55_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.QuotationReport(login));
        }

        /// <summary>
        /// Top-level toggle for the SMS menu, using its own SMS counter. Unlike the Graph and
        /// AddStock menus, the expand branch does not call notification().
        /// </summary>
        private void iconButton28_Click_2(object sender, EventArgs e)
        {
            SMS = SMS + 1;
            if (SMS == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                this.SmsSunMenu.AutoSize = true;
                showsubmenu(SmsSunMenu);
                ActivateButton(sender, RGBColors.color1);
                this.Search_txt.Text = "SMS";
            }
        }

        private void iconButton31_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Sms.SmsFrm(login));
        }

        private async void guna2GradientButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Top-level toggle for the add-stock menu. A count of 2 collapses through Reset and Open.
        /// Otherwise the menu expands, the button is highlighted, "AddStock" is written into
        /// Search_txt and notification() runs.
        /// </summary>
        private void iconButton56_Click(object sender, EventArgs e)
        {
            AddStock = AddStock + 1;
            if (AddStock == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                this.AddStockMenu.AutoSize = true;
                showsubmenu(AddStockMenu);
                ActivateButton(sender, RGBColors.color1);
                this.Search_txt.Text = "AddStock";
                notification();
            }
        }

        private void iconButton58_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The add-stock entry opens as a separate window, not in the child host.
            SalesShop.Stock.AddStock s = new SalesShop.Stock.AddStock(login);
            s.Show();
        }

        private void iconButton57_Click(object sender, EventArgs e)
        {
            // StockShiftConfig counts clicks on the stock-shift nested menu under AddStockMenu.
            // The collapse and expand rules match the other nested menus.
            StockShiftConfig = StockShiftConfig + 1;
            if (StockShiftConfig == 2)
            {
                SubOpen();
            }
            else
            {
                this.AddStockMenu.AutoSize = true;
                this.StockShiftCong.AutoSize = true;
                showsubsubmenu(StockShiftCong);
                ActivateSubSubButton(sender, RGBColors.color1);

            }
        }

        private void iconButton59_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Stock.ShiftAgent(role, username));
        }

        private void iconButton60_Click(object sender, EventArgs e)
        {
            // This nested stock-shift menu sits under ReportMenu and keeps its own counter,
            // ReportStockshift, separate from the one under AddStockMenu.
            ReportStockshift = ReportStockshift + 1;
            if (ReportStockshift == 2)
            {
                SubOpen();
            }
            else
            {
                this.ReportMenu.AutoSize = true;
                this.SubStockShiftMenu.AutoSize = true;
                showsubsubmenu(SubStockShiftMenu);
                ActivateSubSubButton(sender, RGBColors.color1);

            }
        }

        private void iconButton61_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Stock.AddStockReport(login));
        }

        private void AdminFrm_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void iconButton62_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.OverallStockRepot());
        }

        private void iconButton63_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.NonSalesProduct());
        }

        private void iconButton64_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.GenderSetting());
        }

        private void iconButton65_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.DiscountSetting());
        }
        /// <summary>
        /// Controls whether the one-day report reminder picture is visible. The check runs only
        /// when NetworkInterface reports a network, so offline the picture keeps its current state.
        /// When the table has no rows, nothing changes either.
        /// </summary>
        void get()
        {
            Boolean status = NetworkInterface.GetIsNetworkAvailable();

            if (status)
            {
                // Ordering by id descending means the first row read is the most recently inserted
                // report date.
                String q1 = "select * from OnedayReportdate_tbl order by id desc";
                SqlCommand cmd1 = new SqlCommand(q1, DataBase.con);
                SqlDataReader r = cmd1.ExecuteReader();
                if (r.Read())
                {
                    string tm = r["dt"].ToString();
                    // Both dates are reduced to yyyy-MM-dd, so a stored value later on the same
                    // day still counts as today.
                    string juy = Convert.ToDateTime(tm).ToString("yyyy-MM-dd");
                    string kk = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd");

                    // When the stored date matches today, the reminder is hidden. Otherwise the
                    // else-if test decides, and it compares the raw stored text with today's
                    // formatted date.
                    if (juy == kk)
                    {
                        this.onedaymesage_pic.Visible = false;
                    }
                    else if (tm != kk)
                    {
                        this.onedaymesage_pic.Visible = true;
                    }
                }
            }
        }

        // Wired handlers whose bodies were missing: each does what its caption and same-named
        // siblings do.
        private void BillNoReset_btn_Click_4(object sender, EventArgs e) => BillNoReset_btn_Click_3(sender, e);
        private void TableCount_btn_Click_4(object sender, EventArgs e) => TableCount_btn_Click_3(sender, e);
        private void SalesCustomer_btn_Click_4(object sender, EventArgs e) => SalesCustomer_btn_Click_3(sender, e);
        private void SalesConfig_btn_Click_4(object sender, EventArgs e) => SalesConfig_btn_Click_3(sender, e);
        private void iconButton49_Click_3(object sender, EventArgs e) => iconButton49_Click_2(sender, e);
        private void Wastage_btn_Click_1(object sender, EventArgs e) => Wastage_btn_Click(sender, e);
        private void LogOut_btn_Click_1(object sender, EventArgs e) => LogOut_btn_Click(sender, e);
        private void Theme_Click_1(object sender, EventArgs e) => Minimize_btn_Click(sender, e);
        /// <summary>
        /// Creates an UpgradeSetting with an empty string and calls update() directly, without
        /// hosting the form.
        /// </summary>
        private void Update_btn_Click(object sender, EventArgs e) => new Setting.UpgradeSetting("").update();
        private void pictureBox1_Click(object sender, EventArgs e) => Upgrade_btn_Click(sender, e);
        /// <summary>
        /// Clicking the reminder picture opens the day-sheet report, the same form that
        /// iconButton69 hosts.
        /// </summary>
        private void onedaymesage_pic_Click(object sender, EventArgs e) => openChildForm(new DaySheet.DaySheetReport());
        private void iconButton66_Click(object sender, EventArgs e) => iconButton12_Click_1(sender, e);
        /// <summary>
        /// These single-line handlers follow the leaf-button sequence but set no wait cursor.
        /// </summary>
        private void iconButton68_Click(object sender, EventArgs e) { ActivateSubButton(sender, RGBColors.color1); openChildForm(new Report.PaymentWiseReport()); }
        private void iconButton71_Click(object sender, EventArgs e) { ActivateSubButton(sender, RGBColors.color1); openChildForm(new Report.CreditNoteReport()); }
        private void iconButton69_Click(object sender, EventArgs e) { ActivateSubButton(sender, RGBColors.color1); openChildForm(new DaySheet.DaySheetReport()); }
        private void iconButton67_Click(object sender, EventArgs e) { ActivateSubButton(sender, RGBColors.color1); openChildForm(new Setting.ShopinfoSetting()); }
        /// <summary>
        /// Opens a blank credit note in a separate window with empty bill, product and quantity
        /// values, like the sales and quotation entries.
        /// </summary>
        private void iconButton70_Click(object sender, EventArgs e) => new Sales.CreditNote(login, "", "", "").Show();

        /// <summary>
        /// Writes the checkbox state to the Dashboard row of Default_tbl on every change, as the
        /// text "True" or "False". Changes made from code also trigger this write, and so does
        /// setting the value while the form loads.
        /// </summary>
        private void Dashboard_check_CheckedChanged(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("update Default_tbl set status=@status where type='Dashboard'", DataBase.con);
            cmd.Parameters.AddWithValue("@status", Dashboard_check.Checked.ToString());
            cmd.ExecuteNonQuery();
        }
    }
}
