/*
 * Drives the main window's left-hand navigation and the small header panels around it. Each
 * top-level menu handler counts clicks in its own integer field. A first click closes the embedded
 * child form and expands the menu, and a click that brings the counter to 2 returns to the home
 * view through Reset and then zeroes every counter through Open. Nested config menus follow the
 * same pattern with their own counters, which SubOpen resets. Item handlers pass a new form to
 * openChildForm, which keeps a single form embedded in the Desktop panel through the shared
 * activeForm field, and the close confirmation backs up the database before closing the other
 * forms.
 */
using FluentFTP;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using FontAwesome.Sharp;

namespace SalesShop
{
       public partial class UserForm : Form
    {
        /// <summary>
        /// Collapses every nested config or report panel listed here, so that showsubsubmenu can
        /// leave only the one it opens visible. A nested panel not listed here stays open when
        /// another one expands.
        /// </summary>
        private void hidesubsubmenu()
        {
            if (SubPurchaseConfigMenu.Visible == true)
                SubPurchaseConfigMenu.Visible = false;
            if (SubSalesConfigMenu.Visible == true)
                SubSalesConfigMenu.Visible = false;
            if (SubVendorConfigMenu.Visible == true)
                SubVendorConfigMenu.Visible = false;
            if (SubSalesReportMenu.Visible == true)
                SubSalesReportMenu.Visible = false;
            if (SubStockReportMenu.Visible == true)
                SubStockReportMenu.Visible = false;
            if (StockShiftCong.Visible == true)
                StockShiftCong.Visible = false;
            if (SubDaysheetConfigMenu.Visible == true)
                SubDaysheetConfigMenu.Visible = false;
            if (SubGraphSalesMenu.Visible == true)
                SubGraphSalesMenu.Visible = false;
            if (SubPurReportMenu.Visible == true)
                SubPurReportMenu.Visible = false;
            if (Daysheetsubmenu.Visible == true)
                Daysheetsubmenu.Visible = false;
        }
        /// <summary>
        /// Toggles one nested panel. A hidden panel is shown after the others are collapsed, and a
        /// visible one is simply hidden, so a second click on the same config button folds it away.
        /// </summary>
        private void showsubsubmenu(Panel subsubmenu)
        {
            if (subsubmenu.Visible == false)
            {
                // Collapsing first keeps at most one listed nested panel open. Showing the panel
                // before this call would hide it again whenever it is one of the panels
                // hidesubsubmenu lists.
                hidesubsubmenu();
                subsubmenu.Visible = true;
            }
            else
                subsubmenu.Visible = false;
        }
        /// <summary>
        /// Embeds a form inside the Desktop panel and replaces whichever form was there. The
        /// previous form is closed before the field is overwritten, so only the form opened last
        /// through here is referenced by activeForm.
        /// </summary>
        private void openChildForm(Form childForm)
        {
            if (activeForm != null)
                activeForm.Close();
            activeForm = childForm;
            // A Form can only be added to another control's Controls collection when it is not
            // top-level. Adding it while TopLevel is true throws an ArgumentException.
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            // With no border and Fill docking, the child covers the whole Desktop panel and
            // resizes with it.
            childForm.Dock = DockStyle.Fill;
            this.Desktop.Controls.Add(childForm);
            // Tag holds a second reference to the same child form that activeForm holds.
            this.Desktop.Tag = childForm;
            childForm.BringToFront();
            childForm.Show();
        }
        /// <summary>
        /// Returns the window to its home state. It closes the four header pop-up panels, collapses
        /// the nested and top-level menus, clears button highlights, redraws the income and expense
        /// graphs, reloads through Get, hides the left highlight bar, sets the header text to
        /// "Home" and closes the embedded child. It does not zero the top-level click counters, so
        /// the callers follow it with Open.
        /// </summary>
        private void Reset()
        {
            Setting_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            InfoPanel_pnl.Visible = false;
            Help_pnl.Visible = false;
            // SubOpen also zeroes the nested-menu counters, so after a reset the next config click
            // counts as a first click and expands its panel.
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
        /// Closes the embedded child, if there is one, while a top-level menu expands, so the
        /// desktop area does not keep showing a form from another menu.
        /// </summary>
        private void allbutton()
        {
            if (this.activeForm != null)
                activeForm.Close();
        }
        /// <summary>
        /// Zeroes every top-level click counter, so the next click on any menu button counts as a
        /// first click and expands its menu instead of resetting.
        /// </summary>
        private void Open()
        {
            File = 0;
            purchase = 0;
            Sales = 0;
            Order = 0;
            Vendore = 0;
            Stock = 0;
            Wastage = 0;
            Kitchen = 0;
            Setting = 0;
            Report = 0;
            DaySheet = 0;
            Graphs = 0;
            AddStock = 0;
            SMS = 0;
        }
        /// <summary>
        /// Does for nested menus what Open does for top-level ones: it folds every nested panel,
        /// clears their button highlights, zeroes every nested counter and closes the embedded
        /// child form.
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
            // A chained assignment is evaluated right to left, so all four fields receive 0.
            ReportPurchaseConfig = ReportEmployeeConfig = Daysheetconfig = ReportStockshift = 0;
            if (activeForm != null)
                activeForm.Close();

        }
        public object HttpUtility { get; private set; }
        #region  Shop info
        private void conv_photo()
        {
            try
            {
                if (iconPictureBox1.Image != null)
                {
                    System.IO.MemoryStream MyStream = new System.IO.MemoryStream();
                    // Save leaves the stream position at its end, which is why the stream is
                    // rewound below. Reading from the end would copy no bytes into the array.
                    iconPictureBox1.Image.Save(MyStream, System.Drawing.Imaging.ImageFormat.Png);
                    // The array is sized to the full encoded length, and a single Read on a
                    // MemoryStream fills it completely.
                    byte[] ImgArray = new byte[MyStream.Length];
                    MyStream.Position = 0;
                    MyStream.Read(ImgArray, 0, ImgArray.Length);
                    // AddWithValue infers the parameter type from the byte array, so the image is
                    // sent as binary data.
                    cmd.Parameters.AddWithValue("@photo", ImgArray);
                }
                else
                {
                    iconPictureBox1.Image = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves shop details as a single PrintInfo_tbl record. When any row exists, an UPDATE without
        /// a WHERE rewrites every row. When none exists, one row is inserted. Shop name, address,
        /// place and contact are required. GST and DL numbers may be empty.
        /// </summary>
        private void ShopInfoUpdate_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor set here covers the database work that follows, until the UI
                // thread next processes messages.
                Cursor.Current = Cursors.WaitCursor;
                // Only the empty string is rejected here, so a field that holds only spaces passes
                // the check and is saved.
                if (ShopName_txt.Text != "" && Addres_txt.Text != "" && Place_txt.Text != "" && Contact_txt.Text != "")
                {
                    // Saved where shopinfo() reads it back, as AdminFrm does.
                    string qry = "select * from PrintInfo_tbl";
                    // This reader is used only to learn whether a row exists. Its first Read
                    // decides between the UPDATE and the INSERT.
                    SqlCommand cmdd = new SqlCommand(qry, DataBase.con);
                    SqlDataReader drr = cmdd.ExecuteReader();
                    string qryy = drr.Read() ? "update PrintInfo_tbl set shopname=@shopname,gstno=@gstno,doorno=@dlno,area=@address,area2=@area2,city=@place,contact=@contact"
                        : "insert into PrintInfo_tbl (shopname,gstno,doorno,area,area2,city,contact) values (@shopname,@gstno,@dlno,@address,@area2,@place,@contact)";
                    // The parameter names do not match the columns one to one. @dlno is stored in
                    // doorno, @address in area and @place in city, so code that reads the row back
                    // must use those column names.
                    SqlCommand cmd2 = new SqlCommand(qryy, DataBase.con);
                    cmd2.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                    cmd2.Parameters.AddWithValue("@gstno", GST_txt.Text);
                    cmd2.Parameters.AddWithValue("@dlno", DlNo_txt.Text);
                    cmd2.Parameters.AddWithValue("@address", Addres_txt.Text);
                    cmd2.Parameters.AddWithValue("@area2", Area2_txt.Text);
                    cmd2.Parameters.AddWithValue("@place", Place_txt.Text);
                    cmd2.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    cmd2.ExecuteNonQuery();
                    MessageBox.Show("Successfully updated your shop details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reloads the saved values through shopinfo, so the form shows what is now in
                    // the table.
                    shopinfo();
                }
                else
                {
                    MessageBox.Show("Please Follow Proper Method...");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void iconPictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // The part before the bar is the label shown in the dialog, and the part after it
                // lists the only five extensions offered.
                ofd.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp;*.png)|*.jpg; *.jpeg; *.gif; *.bmp;*.png";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Bitmap decodes the chosen file. A file that is not a readable image throws
                    // here, and the catch below shows the message.
                    iconPictureBox1.Image = new Bitmap(ofd.FileName);
                    // StretchImage scales the picture to the size of the box, so its aspect ratio
                    // is not kept.
                    iconPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Opens the upgrade screen inside the Desktop panel only when a network connection is
        /// reported, then hides the notifications panel.
        /// </summary>
        private void Upgrade_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // GetIsNetworkAvailable returns true when any network interface other than
                // loopback or tunnel interfaces is up. It does not prove that the internet can be
                // reached.
                bool network = NetworkInterface.GetIsNetworkAvailable();
                if (network == true)
                {
                    string INICheck = "";
                    openChildForm(new Setting.UpgradeSetting(INICheck));
                    Notifications_pnl.Visible = false;

                }
                else
                {
                    MessageBox.Show("Kindly check your internet connection if you want to upgrade your software, Thank you.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation instead of closing. The closing panel is shown and focus moves to
        /// its Yes button, so pressing Enter or Space confirms at once.
        /// </summary>
        private void LogOut_btn_Click(object sender, EventArgs e)
        {
            Setting_pnl.Visible = false;
            Closing_pnl.Visible = true;
            Yesclose_btn.Focus();
        }

        /// <summary>
        /// Minimizes this window and then every form in OpenForms. That includes windows opened
        /// with Show, such as the sales form, so none of them stays on screen.
        /// </summary>
        private void Minimize_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Setting_pnl.Visible = false;
                WindowState = FormWindowState.Minimized;
                if (WindowState == FormWindowState.Minimized)
                {
                    foreach (var openForms in System.Windows.Forms.Application.OpenForms)
                    {
                        ((Form)openForms).WindowState = FormWindowState.Minimized;
                    }
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    foreach (var openForms in System.Windows.Forms.Application.OpenForms)
                    {
                        Form f = (Form)openForms;
                        f.WindowState = FormWindowState.Normal;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The four header icon handlers each hide the other three panels and toggle their own, so
        /// at most one of the Info, Setting, Help and Notifications panels is open at a time.
        /// </summary>
        private void InfoPic_pic_Click(object sender, EventArgs e)
        {
            Setting_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            Help_pnl.Visible = false;
            if (InfoPanel_pnl.Visible == false)
            {
                InfoPanel_pnl.Visible = true;

            }
            else
            {
                InfoPanel_pnl.Visible = false;
            }
        }

        private void Setting_pic_Click(object sender, EventArgs e)
        {
            InfoPanel_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            Help_pnl.Visible = false;
            if (Setting_pnl.Visible == false)
            {
                Setting_pnl.Visible = true;
            }
            else
            {
                Setting_pnl.Visible = false;
            }

        }
        private void help_pic_Click(object sender, EventArgs e)
        {
            InfoPanel_pnl.Visible = false;
            Setting_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            if (Help_pnl.Visible == false)
            {
                Help_pnl.Visible = true;
            }
            else
            {
                Help_pnl.Visible = false;
            }
        }


        private void Notification_pic_Click(object sender, EventArgs e)
        {
            InfoPanel_pnl.Visible = false;
            Setting_pnl.Visible = false;
            Help_pnl.Visible = false;
            if (Notifications_pnl.Visible == false)
            {
                Notifications_pnl.Visible = true;
            }
            else
            {
                Notifications_pnl.Visible = false;
            }
        }

        /// <summary>
        /// Reloads the expiry, trial, cheque and dashboard data, then returns to the home view and
        /// zeroes the top-level counters, so the next menu click expands a menu instead of
        /// resetting.
        /// </summary>
        private void Refresh_pic_Click(object sender, EventArgs e)
        {

            ExpiryUpdate();
            Trail();
            ChequeDetails();
            dashboard();
            Reset();
            Open();
            InfoPanel_pnl.Visible = false;
            Help_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            Setting_pnl.Visible = false;
        }
        /// <summary>
        /// Closes every open form whose Name is not "UserForm".
        /// </summary>
        private void FormClose()
        {
            try
            {
                // Closing a form can remove it from OpenForms, so the loop runs from the last
                // index down. Counting upward would skip the form that moves into the slot of a
                // closed one.
                for (int iForm = Application.OpenForms.Count - 1; iForm >= 0; iForm--)
                {
                    if (Application.OpenForms[iForm].Name != "UserForm")
                        Application.OpenForms[iForm].Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs when the user confirms closing. It finds a backup folder, writes a database backup
        /// into it and closes the other open forms only once the backup has finished. Any failure,
        /// including a failed backup, is shown in a message box, and then no form is closed.
        /// </summary>
        private async void Yesclose_btn_Click(object sender, EventArgs e)//backup
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                string pathdir = "";

                string pathD = "D:/";
                string qry = "select * from DatabasePath_tbl ";
                SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                // Only the first row of DatabasePath_tbl is read. When it exists, its storepath is
                // used as it is, and no folder is created for it here.
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    string path = rdr["storepath"].ToString();
                    // The stored path gets a slash appended, so a storepath that already ends in
                    // one yields a doubled separator.
                    pathdir = path + "/";
                }
                else
                {
                    // With no stored path, the first drive root found among D: and E: gets a fixed
                    // Backup folder under it, and C: is the last choice, taken without checking
                    // its root. For example, with no D: drive but an E: drive present, the E: path
                    // is chosen.
                    if (System.IO.Directory.Exists(pathD))
                    {
                        pathdir = "D:/Velnomex/Software/TextileShop/Backup/";
                        if (System.IO.Directory.Exists(pathdir))
                        {

                        }
                        else
                        {
                            // CreateDirectory also creates every missing parent folder, so the
                            // whole fixed path appears in one call.
                            DirectoryInfo di = Directory.CreateDirectory(pathdir);

                        }
                    }

                    else
                    {
                        string pathE = "E:/";
                        if (System.IO.Directory.Exists(pathE))
                        {
                            pathdir = "E:/Velnomex/Software/TextileShop/Backup/";
                            if (System.IO.Directory.Exists(pathdir))
                            {

                            }
                            else
                            {

                                DirectoryInfo di = Directory.CreateDirectory(pathdir);

                            }
                        }
                        else
                        {
                            pathdir = "C:/Velnomex/Software/TextileShop/Backup/";
                            if (System.IO.Directory.Exists(pathdir))
                            {

                            }
                            else
                            {
                                DirectoryInfo di = Directory.CreateDirectory(pathdir);

                            }

                        }


                    }

                }


                RFusionBackRes.BackRes bak = new RFusionBackRes.BackRes(connect);
                // The time stamp uses hyphens in place of slashes and colons, which Windows does
                // not allow in file names. Because it only goes down to the minute, two backups
                // taken within the same minute get the same file name.
                string Backuppath = pathdir + DateTime.Now.ToString("dd-MM-yyyy HH-mm") + " TextileShop.bak";

                // Awaiting here keeps the forms open until the backup completes. An exception
                // thrown by the backup jumps to the catch and skips FormClose.
                await bak.BackupDatabaseAsync(Backuppath);


                FormClose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Cancels the close request by hiding the confirmation panel, and changes nothing else.
        /// </summary>
        private void Noclose_btn_Click(object sender, EventArgs e)
        {
            Closing_pnl.Visible = false;
        }

        /// <summary>
        /// Each click adds 1 to File. At 1 the menu expands and its button is highlighted. At 2 the
        /// window returns home and Open zeroes every counter. For example, starting from 0, one
        /// click gives 1 and expands the menu, and a second click gives 2 and goes back home with
        /// File at 0 again. The Purchase, Sales, Vendor, Stock and Wastage handlers follow the same
        /// pattern with their own counters.
        /// </summary>
        private void File_btn_Click(object sender, EventArgs e)
        {
            // Inside this class, File names this integer counter, not System.IO.File, even though
            // System.IO is imported.
            File += 1;
            if (File == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                FileMenu.AutoSize = true;
                showsubmenu(FileMenu);
                ActivateButton(sender, RGBColors.color1);
            }
        }
        /// <summary>
        /// Shows the same close confirmation as logging out, but does not move focus to the Yes
        /// button or hide the settings panel.
        /// </summary>
        private void Exit_btn_Click(object sender, EventArgs e)
        {
            Closing_pnl.Visible = true;

        }
        /// <summary>
        /// Besides expanding the menu, the first click writes "Purchase" into Search_txt, and Reset
        /// later writes "Home" back.
        /// </summary>
        private void Purchase_btn_Click(object sender, EventArgs e)
        {

            purchase += 1;
            if (purchase == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                PurchaseMenu.AutoSize = true;
                showsubmenu(PurchaseMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Purchase";
            }
        }
        /// <summary>
        /// Menu item handlers in this file mostly share one shape. They show the wait cursor,
        /// highlight the clicked entry through ActivateSubButton, then open a new form with
        /// openChildForm, which closes the previous one. Only the constructor argument varies:
        /// login is passed to the forms that take it.
        /// </summary>
        private void NewPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseEntryNew(login));

        }

        private void EditPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseEdit(login));
        }

        private void ReturnPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseReturn(login));
        }

        private void PaymentDetailsPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchasePaymentDetails());
        }
        /// <summary>
        /// Opens BillWisePayment with agentt rather than login.
        /// </summary>
        private void iconButton1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.BillWisePayment(agentt));
        }

        private void iconButton2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseReturnEdit());
        }

        private void iconButton3_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseCreditDebit());
        }

        private void iconButton4_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // This Purchase-menu entry opens a form from the Report namespace.
            openChildForm(new Report.CityPurchaseReport());
        }

        private void iconButton5_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseOverAll());
        }

        private void iconButton6_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.AgentReportFrm(login));
        }

        private void iconButton7_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchasePaymentFrm(login));
        }

        private void iconButton8_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseDelete());
        }


        private void ProductDetails_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.ProductSetting());
        }

        private void ProductCategory_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.ProductCategorySetting(login));
        }
        private void PurchaseCustomer_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.ProductTypeSetting(login));
        }
        #region Sales
        /// <summary>
        /// Highlights the entry and embeds AgentInfo, given login, in the desktop area.
        /// </summary>
        private void iconButton24_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.AgentInfo(login));
        }

        private void Sales_btn_Click(object sender, EventArgs e)
        {
            Sales += 1;
            if (Sales == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                SalesMenu.AutoSize = true;
                showsubmenu(SalesMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Sales";
            }
        }

        /// <summary>
        /// Unlike the other entries, this opens SalesForm as a separate top-level window with Show.
        /// It is not embedded in Desktop, does not replace activeForm and does not highlight the
        /// button, so the embedded child stays open behind it.
        /// </summary>
        private void NewSales_btn_Click(object sender, EventArgs e)
        {
            string clickE = "";
            string clicks = "";
            string TableNo = "";
            // TableNo is passed before clicks, so the argument order differs from the order in
            // which the locals are declared.
            SalesShop.Sales.SalesForm sales = new Sales.SalesForm(login, clickE, TableNo, clicks);
            sales.Show();
        }

        private void EditSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Sales.SalesDelete(login));
        }

        private void PaymentDetailsSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Sales.SalesBillFinder());

        }


        private void iconButton10_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Report.BarcodeSalesReport());
        }
        private void iconButton11_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Sales.DummySales(login));

        }
        private void iconButton12_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Sales.CancelBill(login));

        }
        private void iconButton13_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Report.OldBillReport(login));

        }
        private void iconButton14_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Sales.DummyBillCancel(login));

        }

        /// <summary>
        /// Nested-menu toggle with its own counter. At 1 the config panel expands inside SalesMenu,
        /// and at 2 SubOpen folds every nested panel and zeroes every nested counter. AutoSize on
        /// both panels lets the parent menu grow to fit the expanded nested panel.
        /// </summary>
        private void SalesConfig_btn_Click(object sender, EventArgs e)
        {
            SalesConfig += 1;
            if (SalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                SalesMenu.AutoSize = true;
                SubSalesConfigMenu.AutoSize = true;
                // showsubsubmenu folds any other open nested panel, but that panel's counter keeps
                // its value here. For example, after Purchase config is opened (PurchaseConfig at
                // 1) and then Sales config, the next Purchase config click takes it to 2 and runs
                // SubOpen instead of expanding, unless other code zeroes it first.
                showsubsubmenu(SubSalesConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Follows the same counter pattern as SalesConfig_btn_Click, for the Purchase config panel
        /// inside PurchaseMenu.
        /// </summary>
        private void PurchaseConfig_btn_Click(object sender, EventArgs e)
        {
            PurchaseConfig += 1;
            if (PurchaseConfig == 2)
            {
                SubOpen();
            }
            else
            {
                PurchaseMenu.AutoSize = true;
                SubPurchaseConfigMenu.AutoSize = true;
                showsubsubmenu(SubPurchaseConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        private void SalesCustomer_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.CustomerInfo(login));
        }

        private void TableCount_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.BillNoYearSetting(login));
        }

        private void BillNoReset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.ResetBillNo(login));
        }
        #endregion

        private void Order_btn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The order entries embed OrderSales and OrderReturnForm, and both are given login.
        /// </summary>
        private void NewOrderSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Order.OrderSales(login));
        }

        private void EditOrderSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Order.OrderReturnForm(login));
        }

        #region Employee
        /// <summary>
        /// Follows the same counter pattern as File_btn_Click for Vendore, and the text written to
        /// Search_txt is "Employee".
        /// </summary>
        private void Vendor_btn_Click(object sender, EventArgs e)
        {
            Vendore += 1;
            if (Vendore == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                VendorMenu.AutoSize = true;
                showsubmenu(VendorMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Employee";
            }
        }

        private void NewVendorSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.SalesPerson(login));
        }

        private void EmployeeSalary_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Employee.EmployeeSalary(login));
        }

        private void SalesPaymentVendor_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Employee.EmpCreditPayment(login));
        }

        private void EmpBarcode_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Employee.EmployeeBarcode());
        }


        /// <summary>
        /// Follows the nested pattern with VendorConfig: a count of 1 expands the vendor config
        /// panel inside VendorMenu, and 2 folds all nested panels through SubOpen.
        /// </summary>
        private void VendorSalesConfig_btn_Click(object sender, EventArgs e)
        {

            VendorConfig += 1;
            if (VendorConfig == 2)
            {
                SubOpen();
            }
            else
            {
                VendorMenu.AutoSize = true;
                SubVendorConfigMenu.AutoSize = true;
                showsubsubmenu(SubVendorConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        private void VendorCustomer_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.SalesPerson(login));
        }
        #endregion

        /// <summary>
        /// Stock menu handler: the text written to Search_txt is "DebitNote", and the entries under
        /// it open DebitNote forms.
        /// </summary>
        private void Stock_btn_Click(object sender, EventArgs e)
        {
            Stock += 1;
            if (Stock == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                StockMenu.AutoSize = true;
                showsubmenu(StockMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "DebitNote";
            }
        }

        private void NewStock_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new DebitNote.DebitNoteEntry());
        }

        private void EditStock_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new DebitNote.DebiteNoteEdit());
        }




        /// <summary>
        /// Wastage menu handler: the text written to Search_txt is "BackUp", and the entries under
        /// it open the backup window and the backup settings.
        /// </summary>
        private void Wastage_btn_Click(object sender, EventArgs e)
        {
            Wastage += 1;
            if (Wastage == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                WastageMenu.AutoSize = true;
                showsubmenu(WastageMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "BackUp";
            }
        }

        private void AddWastage_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Embeds the data backup window in the desktop area. It is separate from the automatic
            // backup that runs when closing.
            openChildForm(new BackUp.DataBackUpWindow());
        }

        private void iconButton17_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new BackUp.BackUpSetting());
        }
    }
}
