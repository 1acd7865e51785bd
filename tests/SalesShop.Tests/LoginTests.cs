/*
 * Runs the login window of the shop assembly and checks which window each login opens and what it
 * records. Start builds and shows LoginFrm inside Dialogs.Answer, so the startup questions get
 * answered. Login fills role, user and password, clicks Login_btn and returns the messages raised.
 * Open then finds the resulting window among Application.OpenForms. Assertions read private
 * controls through Field and stored rows through Env.
 */
extern alias shop;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SalesShop.Tests
{
    // The start: LoginFrm as Program.Main runs it, and the windows each login opens.
    public class LoginTests
    {
        /// <summary>
        /// Reads a private field by name. The forms' controls are private designer fields, so
        /// reflection reaches them by name.
        /// </summary>
        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// LastOrDefault returns the newest open, undisposed form of type T, or null when there is
        /// none. The refusal tests rely on that null.
        /// </summary>
        static Form Open<T>() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f is T && !f.IsDisposed);

        // Starts the login window as the program does, answering the financial-year question.
        static shop::SalesShop.LoginFrm Start(DialogResult answer = DialogResult.No)
        {
            shop::SalesShop.LoginFrm login = null;
            // No by default leaves the sales serial unchanged. Only FinancialYearResetOnYes passes
            // Yes.
            Dialogs.Answer(() => { login = new shop::SalesShop.LoginFrm(); login.Show(); }, answer);
            return login;
        }

        static System.Collections.Generic.List<string> Login(shop::SalesShop.LoginFrm login, string role, string user, string password)
        {
            Field<ComboBox>(login, "Roll_combo").Text = role;
            Field<TextBox>(login, "UserName_txt").Text = user;
            Field<TextBox>(login, "Password_txt").Text = password;
            // Returns the message texts raised by the click, so callers can check the refusal
            // messages.
            return Dialogs.Answer(() => Field<Button>(login, "Login_btn").PerformClick());
        }

        [Fact]
        public void StartListsRolesAndFillsTheDefaultAdmin()
        {
            Env.Fresh();
            var login = Start();
            var roles = Field<ComboBox>(login, "Roll_combo");
            // A fresh database lists exactly these two roles and fills in the default admin login.
            Assert.Equal(new[] { "Admin", "SuperAdmin" }, roles.Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal("Admin", roles.Text);
            Assert.Equal("ADMIN", Field<TextBox>(login, "UserName_txt").Text);
            Assert.Equal("1234", Field<TextBox>(login, "Password_txt").Text);
            // Show password is ticked by the default login; unticking hides it again.
            Field<CheckBox>(login, "checkBox2").Checked = false;
            Assert.Equal('*', Field<TextBox>(login, "Password_txt").PasswordChar);
            // Enter in the user name moves on to the password.
            login.GetType().GetMethod("UserName_txt_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, new KeyEventArgs(Keys.Return) });
            Assert.Same(Field<TextBox>(login, "Password_txt"), login.ActiveControl);
        }

        [Fact]
        public void AdminLoginOpensTheDashboardAndLogsIt()
        {
            Env.Fresh();
            var login = Start();
            Login(login, "Admin", "ADMIN", "1234");
            Assert.NotNull(Open<shop::SalesShop.AdminFrm>());
            // After a successful login the login window is hidden, not closed.
            Assert.False(login.Visible);
            // The last-login column gets a value, and exactly one 'Login' row is logged for the
            // user.
            Assert.NotEqual("", Env.Scalar("select lstlogin from Pwd_tbl where username='ADMIN'")?.ToString() ?? "");
            Assert.Equal(1, Env.Rows("select * from LogReport_tbl where username='ADMIN' and description='Login'").Rows.Count);
        }

        [Fact]
        public void OtherRoleOpensTheUserWindow()
        {
            Env.Fresh();
            Env.Exec("insert into Role_tbl (role) values ('Cashier')");
            Env.Exec("insert into Pwd_tbl (role, username, pwd, status) values ('Cashier', 'ravi', '99', '')");
            var login = Start();
            Login(login, "Cashier", "ravi", "99");
            Assert.NotNull(Open<shop::SalesShop.UserForm>());
            Assert.False(login.Visible);
        }

        // Login Details makes a user of a role typed in; User Management grants two of its Sales
        // sub-menus; that user's window shows only those.
        [Fact]
        public void TypedRoleUserSeesOnlyTheSubMenusGranted()
        {
            Env.Fresh();
            var users = new shop::SalesShop.Setting.PasswordForm();
            users.Show();
            // Controls.Find with true also searches nested containers, so each control is found
            // wherever it sits in the layout.
            foreach (var (field, value) in new[] { ("role_txt", "Sales"), ("username_txt", "CLERK1"), ("pwd_txt", "11") })
                users.Controls.Find(field, true)[0].Text = value;
            Dialogs.Answer(() => ((Button)users.Controls.Find("Add_btn", true)[0]).PerformClick());

            var rights = new shop::SalesShop.Setting.AdminUserControl("ADMIN", "Admin", "ADMIN");
            rights.Show();
            // SelectedIndex is set from IndexOf so that the selection-change handlers run. A
            // missing value gives -1 and clears the selection.
            foreach (var (combo, value) in new[] { ("Role_combo", "Sales"), ("UserName_combo", "CLERK1") })
                Field<ComboBox>(rights, combo).SelectedIndex = Field<ComboBox>(rights, combo).Items.IndexOf(value);
            Field<RadioButton>(rights, "radioButton3").Checked = true;
            var list = Field<CheckedListBox>(rights, "checkedListBox1");
            // IndexOf finds each granted sub-menu by name. Only these two are ticked.
            foreach (var sub in new[] { "SalesEntry", "BillCancel" })
                list.SetItemChecked(list.Items.IndexOf(sub), true);
            Dialogs.Answer(() => Field<Button>(rights, "Save_btn").PerformClick());

            Login(Start(), "Sales", "CLERK1", "11");
            var form = Open<shop::SalesShop.UserForm>();
            Assert.NotNull(form);
            // Clicking Sales_btn reveals that menu's buttons. Each one is visible only if its
            // sub-menu was granted.
            Field<Button>(form, "Sales_btn").PerformClick();
            Assert.False(Field<Control>(form, "Report_btn").Visible);
            Assert.True(Field<Control>(form, "NewSales_btn").Visible);
            Assert.True(Field<Control>(form, "iconButton12").Visible);
            Assert.False(Field<Control>(form, "iconButton10").Visible);
        }

        [Fact]
        public void WrongPasswordWarnsAndClearsAndEmptyFieldsAreRefused()
        {
            Env.Fresh();
            var login = Start();
            Assert.Contains(Login(login, "Admin", "ADMIN", "999"), t => t.Contains("Username Or Password Wrong"));
            // A wrong password clears the password box and opens nothing.
            Assert.Equal("", Field<TextBox>(login, "Password_txt").Text);
            Assert.Contains(Login(login, "Admin", "ADMIN", ""), t => t.Contains("Please Follow Proper Method"));
            Assert.Null(Open<shop::SalesShop.AdminFrm>());
        }

        [Fact]
        public void SuperAdminLoginOpensItsMenuFromBothLoginWindows()
        {
            Env.Fresh();
            var login = Start();
            Login(login, "SuperAdmin", "SuperAdmin", "<SUPERADMIN_PASSWORD>");
            Assert.NotNull(Open<shop::SalesShop.SuperAdmin>());
            var second = new shop::SalesShop.SuperAdminLogin();
            second.Show();
            Field<TextBox>(second, "UserName_txt").Text = "SuperAdmin";
            Field<TextBox>(second, "Password_txt").Text = "<SUPERADMIN_PASSWORD>";
            Dialogs.Answer(() => Field<Button>(second, "Login_btn").PerformClick());
            // Each of the two windows logs a login for SuperAdmin, giving two rows.
            Assert.Equal(2, Env.Rows("select * from LogReport_tbl where username='SuperAdmin' and description='Login'").Rows.Count);
            Assert.NotNull(Open<shop::SalesShop.SuperAdmin>());
            Assert.False(second.Visible);
        }

        [Fact]
        public void StoppedOrExpiredLicenceOpensTheExpiryScreenAndNearExpiryWarns()
        {
            shop::SalesShop.LoginFrm login;
            // Two cases reach the expiry screen: type Stop with 30 days left, and type Trail that
            // expired a day ago.
            foreach (var (expiry, type) in new[] { (30, "Stop"), (-1, "Trail") })
            {
                Env.Fresh();
                Env.Exec("insert into Amc_tbl (serialno, macid, dt, expirydt, status, type) values ('1', 'm', @p0, @p1, 'Trail', @p2)", DateTime.Today.AddDays(-30), DateTime.Today.AddDays(expiry), type);
                login = Start();
                // Shown as Application.Run shows the main form: the login stays off the screen, the expiry screen on it.
                Application.DoEvents();
                Assert.False(Env.OnScreen(login));
                Assert.True(Env.OnScreen(Open<shop::SalesShop.Setting.UpgradeSetting>()));
            }

            Env.Fresh();
            // Three days left on a Trail licence keep the login visible and put an expiry warning
            // in the tray balloon.
            Env.Exec("insert into Amc_tbl (serialno, macid, dt, expirydt, status, type) values ('1', 'm', @p0, @p1, 'Trail', 'Trail')", DateTime.Today.AddDays(-30), DateTime.Today.AddDays(3));
            login = Start();
            Assert.True(login.Visible);
            Assert.Contains("expire in", Field<NotifyIcon>(login, "notifyIcon1").BalloonTipText);
        }

        [Fact]
        public void FreshStartOpensTheTrialRegistrationWhichTheCentralServerRefuses()
        {
            Env.Fresh();
            var login = Start();
            // No registration here nor on the central server for this machine's MAC address.
            var trial = Open<shop::SalesShop.Setting.TrailForm>();
            Assert.NotNull(trial);
            // Register is refused with a read-only message, as the central server takes no writes,
            // and no registration row is stored.
            var said = Dialogs.Answer(() => Field<Button>(trial, "Register_btn").PerformClick());
            Assert.Contains(said, t => t.Contains("readonly"));
            Assert.Equal(0, Env.Rows("select * from TrailUserRegistration_tbl").Rows.Count);
            // Logging in still works after the registration is refused.
            Login(login, "Admin", "ADMIN", "1234");
            Assert.NotNull(Open<shop::SalesShop.AdminFrm>());
        }

        [Fact]
        public void FinancialYearResetOnYes()
        {
            Env.Fresh();
            Env.Exec("update SalesSerial_tbl set serialno = 41");
            Start(DialogResult.Yes);
            // The reset happens only from April on. Earlier in the year the serial stays at 41 and
            // no reset is recorded.
            bool asked = DateTime.Today.Month >= 4;
            Assert.Equal(asked ? 0 : 41, Convert.ToInt32(Env.Scalar("select serialno from SalesSerial_tbl")));
            // A reset writes one 'Reseted' row dated in the current year.
            Assert.Equal(asked ? 1 : 0, Env.Rows("select * from ResetBillNo_tbl where Status='Reseted' and year(dt)=@p0", DateTime.Today.Year).Rows.Count);
        }
    }
}
