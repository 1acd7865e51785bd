/*
 * Tests the shop's admin dashboard, user window and two menu windows by building them in-process
 * through the shop alias, seeding table rows through Env, and then driving them as a login would.
 * The Field, Click and ClickIcon helpers reach the forms' private controls by field name, so a
 * renamed control fails these tests at run time rather than at compile time. Message boxes raised
 * by an action are answered by wrapping that action in Dialogs.Answer. Everything runs on the test
 * thread, so Application.DoEvents and short sleeps let posted messages, timers and closes complete
 * before the asserts.
 */
extern alias shop;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SalesShop.Tests
{
    // The admin dashboard (AdminFrm) and the other users' window (UserForm), driven as a login opens them.
    public class AdminUserTests
    {
        /// <summary>
        /// Looks the field up on the runtime type, so a form typed as Form still works, but with
        /// these flags private fields of base classes are not found. An unknown name gives a null
        /// FieldInfo and then a NullReferenceException, and a wrong T gives an
        /// InvalidCastException.
        /// </summary>
        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Button.PerformClick does nothing unless the button can be selected, so the forms must be
        /// shown and the button visible and enabled first.
        /// </summary>
        static void Click(object form, string button) => Field<Button>(form, button).PerformClick();

        // The header icons are picture boxes: raise their Click as a mouse click does.
        static void ClickIcon(object form, string icon) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(form, icon), new object[] { EventArgs.Empty });

        /// <summary>
        /// Show raises Load, and DoEvents then handles the queued messages, so the dashboard
        /// figures are filled in before a test reads them.
        /// </summary>
        static Form Admin()
        {
            var form = new shop::SalesShop.AdminFrm("ADMIN");
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void DashboardShowsTodaysTotalsAndCheques()
        {
            Env.Fresh();
            Env.Exec("insert into SalesRound_tbl (dt, amount, status) values (@p0, 150, 'Paid')", DateTime.Today);
            Env.Exec("insert into SalesRound_tbl (dt, amount, status) values (@p0, 900, 'Cancel')", DateTime.Today);
            Env.Exec("insert into PurchaseRound_tbl (dt, amount) values (@p0, 70)", DateTime.Today);
            Env.Exec("insert into Income_tbl (dt, amount) values (@p0, 40)", DateTime.Today);
            Env.Exec("insert into OutGo_tbl (dt, amount) values (@p0, 25)", DateTime.Today);
            Env.Exec("insert into Employee_tbl (name, status) values ('Ravi', 'Active')");
            Env.Exec("insert into PurchasePayment_tbl (agentname, details, amount, reference, chequedt) values ('Mills', 'CHEQUE', 500, 'CH-1', @p0)", DateTime.Today);
            using (var form = Admin())
            {
                // With rows of 150 Paid and 900 Cancel for today, the expected 150 shows that only
                // the Paid row counts toward the sales total.
                Assert.Equal("150", Field<Label>(form, "SalesAmnt_lbl").Text);
                Assert.Equal("70", Field<Label>(form, "PurchaseAmnt_txt").Text);
                Assert.Equal("40", Field<Label>(form, "OrderAmnt_lbl").Text);
                Assert.Equal("25", Field<Label>(form, "VendorAmnt_lbl").Text);
                Assert.Equal("1", Field<Label>(form, "TotEmployee_lbl").Text);
                // The cheque payment dated today is expected as the first grid row, with the agent
                // name in the Supplier column.
                var grid = Field<DataGridView>(form, "dataGridView1");
                Assert.Equal("Mills", grid.Rows[0].Cells["Supplier"].Value.ToString());
            }
        }

        [Fact]
        public void MenuEntryOpensItsScreenInTheDesktopPanel()
        {
            Env.Fresh();
            using (var form = Admin())
            {
                // Report_btn only reveals ReportMenu; the two clicks that follow reach the sales
                // report through its submenu.
                Click(form, "Report_btn");
                Assert.True(Field<Control>(form, "ReportMenu").Visible);
                Click(form, "MainSalesReport_btn");
                Click(form, "SalesReport_btn");
                Assert.Contains(Field<Control>(form, "Desktop").Controls.OfType<Form>(), f => f.GetType().Name == "SalesReport");
                // The function keys open their screens too: F4 income and F5 the payment-wise report in the panel, F1 purchase entry.
                foreach (var (key, screen) in new[] { (Keys.F4, "IncomeEntry"), (Keys.F5, "PaymentWiseReport"), (Keys.F1, "") })
                {
                    form.GetType().GetMethod("AdminFrm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new KeyEventArgs(key) });
                    if (screen != "") Assert.Contains(Field<Control>(form, "Desktop").Controls.OfType<Form>(), f => f.GetType().Name == screen);
                }
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "PurchaseEntryNew");
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StoppedLicenceHidesTheDashboard(bool user)
        {
            Env.Fresh();
            // The licence row has type 'Stop', with an expiry 30 days ahead.
            Env.Exec("insert into Amc_tbl (serialno, macid, dt, expirydt, status, type) values ('T1', 'M1', @p0, @p1, 'Trail', 'Stop')", DateTime.Today, DateTime.Today.AddDays(30));
            // Grants the Purchase menu to ADMIN, so the Purchase button can be used in the
            // user-window case of this theory.
            Env.Exec("insert into UserManagement_tbl (role, username, menu, submenu, status) values ('Admin', 'ADMIN', 'Purchase', 'PurchaseEntry', 'True')");
            using (Form form = user ? new shop::SalesShop.UserForm("ADMIN", "Admin", "ADMIN") : Admin())
            {
                form.Show();
                Click(form, "Purchase_btn");
                Application.DoEvents();
                // After the Purchase click, the window is expected to be off screen and out of the
                // taskbar, with an UpgradeSetting window showing instead.
                Assert.False(Env.OnScreen(form));
                Assert.False(form.ShowInTaskbar);
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "UpgradeSetting" && Env.OnScreen(f));
            }
        }

        [Fact]
        public void ShopDetailsSavedShowOnTheNextOpen()
        {
            Env.Fresh();
            // Saves twice from two separate windows. The single PrintInfo_tbl row and the second
            // name checked at the end show that a later save replaces the earlier one instead of
            // adding a row.
            foreach (var name in new[] { "Lakshmi Silks", "Lakshmi Textiles" })
                using (var form = Admin())
                {
                    ClickIcon(form, "InfoPic_pic");
                    Field<TextBox>(form, "ShopName_txt").Text = name;
                    Field<TextBox>(form, "Addres_txt").Text = "4 Car Street";
                    Field<TextBox>(form, "Place_txt").Text = "Madurai";
                    Field<TextBox>(form, "Pincode_txt").Text = "625001";
                    Field<TextBox>(form, "Contact_txt").Text = "9876543210";
                    // OK dismisses the message that the update raises.
                    Dialogs.Answer(() => Click(form, "ShopInfoUpdate_btn"), DialogResult.OK);
                }
            Assert.Equal(1, Env.Rows("select * from PrintInfo_tbl").Rows.Count);
            using (var form = Admin())
                Assert.Equal("Lakshmi Textiles", Field<TextBox>(form, "ShopName_txt").Text);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LogOutWithBackupWritesTheBackupFile(bool user)
        {
            // Env.Fresh returns a folder. The backup folder is made inside it, and its path is
            // stored as the backup location.
            string dir = Path.Combine(Env.Fresh(), "backup");
            Directory.CreateDirectory(dir);
            Env.Exec("insert into DatabasePath_tbl (storepath) values (@p0)", dir);
            using (Form form = user ? new shop::SalesShop.UserForm("ADMIN", "Admin", "ADMIN") : Admin())
            {
                form.Show();
                ClickIcon(form, "Setting_pic");
                Click(form, "LogOut_btn");
                Assert.True(Field<Control>(form, "Closing_pnl").Visible);
                // After the backup FormClose closes every other window, the extra one too: answer any question they ask.
                var other = new Form();
                other.Show();
                Dialogs.Answer(() =>
                {
                    Click(form, "Yesclose_btn");
                    for (int i = 0; i < 200 && !other.IsDisposed; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                });
                // Exactly one file ending in TextileShop.bak must be in the folder.
                Assert.Single(Directory.GetFiles(dir, "*TextileShop.bak"));
            }
        }

        // A backup folder that is not there: the failure is told and the other windows stay open.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LogOutWithBackupToAMissingFolderSaysSo(bool user)
        {
            // The stored path points at a folder that is never created.
            Env.Exec("insert into DatabasePath_tbl (storepath) values (@p0)", Path.Combine(Env.Fresh(), "missing"));
            using (Form form = user ? new shop::SalesShop.UserForm("ADMIN", "Admin", "ADMIN") : Admin())
            {
                form.Show();
                ClickIcon(form, "Setting_pic");
                Click(form, "LogOut_btn");
                var other = new Form();
                other.Show();
                var said = Dialogs.Answer(() =>
                {
                    Click(form, "Yesclose_btn");
                    // There is no close to wait for here, so the loop pumps messages for a fixed
                    // 60 × 50 ms, which is 3 seconds.
                    for (int i = 0; i < 60; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                }, DialogResult.OK);
                // Exactly one message, the failure, is expected to be answered.
                Assert.Single(said);
                Assert.False(other.IsDisposed);
                // The close-all step did not run, so the test closes the extra window itself.
                other.Close();
            }
        }

        [Fact]
        public void CashierSeesOnlyPermittedMenusAndSavesShopDetails()
        {
            Env.Fresh();
            // Creates a Cashier login with permission rows for only Sales/New Sales and
            // Report/Sales. The asserts expect the Sales and Report buttons shown and the Purchase
            // and Setting buttons hidden.
            Env.Exec("insert into Role_tbl (role) values ('Cashier')");
            Env.Exec("insert into Pwd_tbl (role, username, pwd, status) values ('Cashier', 'RANI', '1', '')");
            Env.Exec("insert into UserManagement_tbl (role, username, menu, submenu, status) values ('Cashier', 'RANI', 'Sales', 'New Sales', 'True')");
            Env.Exec("insert into UserManagement_tbl (role, username, menu, submenu, status) values ('Cashier', 'RANI', 'Report', 'Sales', 'True')");
            Env.Exec("insert into SalesRound_tbl (dt, amount, status) values (@p0, 80, 'Paid')", DateTime.Today);
            using (var form = new shop::SalesShop.UserForm("RANI", "Cashier", "RANI"))
            {
                form.Show();
                Application.DoEvents();
                Assert.True(Field<Control>(form, "Sales_btn").Visible);
                Assert.True(Field<Control>(form, "Report_btn").Visible);
                Assert.False(Field<Control>(form, "Purchase_btn").Visible);
                Assert.False(Field<Control>(form, "Setting_btn").Visible);
                Assert.Equal("80", Field<Label>(form, "SalesAmnt_lbl").Text);

                Click(form, "Report_btn");
                Click(form, "MainSalesReport_btn");
                Click(form, "SalesReport_btn");
                Assert.Contains(Field<Control>(form, "Desktop").Controls.OfType<Form>(), f => f.GetType().Name == "SalesReport");

                ClickIcon(form, "InfoPic_pic");
                // A logo file that is not an image is refused with a message.
                string notImage = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
                File.WriteAllText(notImage, "not an image");
                // The file dialog opened by the logo icon is modal. This timer fires inside its
                // message loop, every 50 ms, until a visible form with that type name appears.
                var pick = new Timer { Interval = 50 };
                pick.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                    if (dialog == null) return;
                    // Stopping first makes the timer act only once, even if the dialog stays open
                    // for a while.
                    pick.Stop();
                    // Reads the dialog's private owner field as the FileDialog, types the
                    // non-image path into its file-name box and presses its open button.
                    var files = (FileDialog)dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(files)).Text = notImage;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(files)).PerformClick();
                };
                pick.Start();
                // Exactly one message is expected, the refusal of the non-image file.
                Assert.Single(Dialogs.Answer(() => ClickIcon(form, "iconPictureBox1"), DialogResult.OK));
                pick.Dispose();
                Field<TextBox>(form, "ShopName_txt").Text = "Rani Stores";
                Field<TextBox>(form, "Addres_txt").Text = "2 Main Road";
                Field<TextBox>(form, "Place_txt").Text = "Salem";
                Field<TextBox>(form, "Contact_txt").Text = "9000000000";
                Dialogs.Answer(() => Click(form, "ShopInfoUpdate_btn"), DialogResult.OK);
            }
            // The window is only constructed and never shown, so the assert expects the saved shop
            // name to be loaded by the constructor alone.
            using (var form = new shop::SalesShop.UserForm("RANI", "Cashier", "RANI"))
                Assert.Equal("Rani Stores", Field<TextBox>(form, "ShopName_txt").Text);
        }
    
        [Fact]
        public void SuperAdminMenuOpensItsScreen()
        {
            Env.Fresh();
            // The menu window is never shown, and its menu items are clicked directly.
            var form = new shop::SalesShop.SuperAdmin("SuperAdmin");
            Field<ToolStripMenuItem>(form, "paymentDetailsToolStripMenuItem").PerformClick();
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "PurchasePaymentDetails" && f.Visible);
            // Report > OrderSales lists the day's order bills.
            Env.Exec("insert into OrderRound_tbl values(3,@p0,'City Shop',1,400,0,400,'Cash','ADMIN')", DateTime.Today);
            Field<ToolStripMenuItem>(form, "orderSalesToolStripMenuItem").PerformClick();
            // Single fails if the report window is missing or open more than once.
            var report = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "OrderSalesReport");
            ((Button)report.Controls.Find("Search_btn", true)[0]).PerformClick();
            // After Search, the first row's Shop cell must hold the inserted shop name.
            Assert.Equal("City Shop", ((DataGridView)report.Controls.Find("dataGridView1", true)[0]).Rows[0].Cells["Shop"].Value);
        }

        [Fact]
        public void AccountMenuOpensItsScreenAndTicksTheClock()
        {
            Env.Fresh();
            var form = new shop::SalesShop.AccountMenu("ADMIN");
            // Pumps messages for about half a second so that label4 has received clock text by the
            // time it is read.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.NotEqual("", Field<Label>(form, "label4").Text.Trim());
            Field<ToolStripMenuItem>(form, "oldBillToolStripMenuItem").PerformClick();
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "OldBillReport" && f.Visible);
        }
    }
}
