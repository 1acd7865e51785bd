/*
 * Drives the shop's price-tag, employee-label, menu-rights, customer, points-redeem and shop-info
 * forms through their private controls, which are read by reflection, and checks what the forms
 * show, the message boxes they raise and the rows they leave in the database. Each test starts
 * from a fresh database from Env.Fresh, seeds rows with Env.Exec, opens a form inside Said so that
 * messages raised while loading are answered, then types into controls and raises Enter keys,
 * clicks or combo picks. Each action returns the texts of the message boxes it raised, which the
 * tests assert on. Most printing is sent to an in-memory preview through Capture and judged by
 * page count. The print-all in PriceTags goes to the PDF printer and is judged by a new file in
 * the PDF folder.
 */
extern alias shop;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using B = shop::SalesShop.Barcode;
using E = shop::SalesShop.Employee;
using S = shop::SalesShop.Setting;

namespace SalesShop.Tests
{
    // Price tags, employee ID labels, menu rights, customers, points redeem and the shop and
    // print info screens, driven through their controls.
    public class LabelsSettingsTests
    {
        /// <summary>
        /// Reads a private instance field of the form by its designer name. GetField gives null for
        /// a name the form lacks, so a misspelt name fails with a NullReferenceException, and a
        /// wrong T fails the cast.
        /// </summary>
        static T C<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        static Control C(object form, string name) => C<Control>(form, name);
        static DataGridView Grid(object form, string name = "dataGridView1") => C<DataGridView>(form, name);
        /// <summary>
        /// count(*) always yields one row. max(serialno) over an empty table yields DBNull, which
        /// Convert.ToInt32 rejects, so the max queries here run only after rows have been added.
        /// </summary>
        static int Count(string sql, params object[] args) => Convert.ToInt32(Env.Scalar(sql, args));

        /// <summary>
        /// Every form action goes through this, so any MessageBox it opens is answered with the
        /// given result and its text collected; a modal box left open would block the test thread.
        /// </summary>
        static List<string> Said(Action action, DialogResult answer = DialogResult.Yes) => Dialogs.Answer(action, answer);

        /// <summary>
        /// Calls Control.OnKeyDown directly, so the control's own KeyDown handlers run as if the
        /// key were pressed; because the method is taken from Control, this works for any control
        /// type.
        /// </summary>
        static List<string> Key(object form, string name, Keys key, DialogResult answer = DialogResult.Yes) =>
            Said(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(C(form, name), new object[] { new KeyEventArgs(key) }), answer);
        static List<string> Click(object form, string name, DialogResult answer = DialogResult.Yes) =>
            Said(() => ((Button)C(form, name)).PerformClick(), answer);
        /// <summary>
        /// Setting SelectedItem fires the combo's selection handlers, which may fill other controls
        /// or show messages, hence the wrapping.
        /// </summary>
        static List<string> Pick(object form, string combo, string item) =>
            Said(() => C<ComboBox>(form, combo).SelectedItem = item);

        // Selects one grid row, as a user clicks it, and runs the form's click handler if named.
        static void Row(object form, int row, string handler = null)
        {
            DataGridView g = Grid(form);
            // Clearing first leaves only this row in SelectedRows; handlers that act on every
            // selected row would otherwise also see rows selected earlier.
            g.ClearSelection();
            g.Rows[row].Selected = true;
            // The handler is looked up by name as a private instance method and is passed the grid
            // and column 1 of the row, as a click on that cell would pass them.
            if (handler != null)
                Said(() => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { g, new DataGridViewCellEventArgs(1, row) }));
        }

        // Pages go to a preview controller instead of the printer; returns the pages drawn.
        static Func<int> Capture(object form, string document)
        {
            // The preview controller renders each page to an image in memory, so Print runs the
            // document's PrintPage handlers without a printer.
            var controller = new PreviewPrintController();
            C<PrintDocument>(form, document).PrintController = controller;
            // The count is read when the returned function is called, so it must be called after
            // the print action; for example, pages() >= 1 shows that at least one page was drawn.
            return () => controller.GetPreviewPageInfo().Length;
        }

        static void Stock(string id, string name, string puramount, string sale, string mrp, string agent)
        {
            // Values are numbered in column order, so the agent is @p2 although it is Stock's last
            // argument; type, oldbarcode, product and both statuses are the same for every item.
            Env.Exec("insert into StockMng_tbl(prodid,prodname,type,agentname,puramount,saleamount,mrpamount,oldbarcode,product,status,deletedstatus) " +
                "values(@p0,@p1,'M',@p2,@p3,@p4,@p5,'OLD1','Shirts','Purchase','Process')", id, name, agent, puramount, sale, mrp);
        }

        static B.BarcodeGenerator Tags(string codeprint, string sticker)
        {
            // Emptying the table first leaves a single settings row, so the form reads exactly
            // this code type, printer name and sticker size.
            Env.Exec("delete from Barcode_tbl");
            Env.Exec("insert into Barcode_tbl(codeprint,barcodename,printername,name,status,stickername) values(@p0,'MY SHOP','PDF','MY SHOP','True',@p1)", codeprint, sticker);
            B.BarcodeGenerator f = null;
            // Built and shown inside Said because the form may raise message boxes while loading.
            Said(() => { f = new B.BarcodeGenerator(); f.Show(); });
            return f;
        }

        static void Queue(B.BarcodeGenerator f, string id, string qty)
        {
            // Enter looks the id up and fills in the name and prices; Generate then adds a row
            // with the typed quantity, so this order is needed.
            C(f, "comboBox1").Text = id;
            Key(f, "comboBox1", Keys.Enter);
            C(f, "Quan_txt").Text = qty;
            Click(f, "Gen_btn");
        }

        [Fact]
        public void PriceTags()
        {
            Env.Fresh();
            // Maps each digit to a letter counting from A, so '1' gives 'B' and '5' gives 'F'; the
            // tag's letter code below is built from this table.
            foreach (char d in "0123456789")
                Env.Exec("insert into Code_tbl(code,letter) values(@p0,@p1)", d.ToString(), ((char)('A' + d - '0')).ToString());
            Env.Exec("insert into AgentInfo_tbl(agentname,supname) values('Ravi','Ravi Traders Ltd')");
            // Switches on the three named Default_tbl flags, so the tag carries the supplier text
            // and the form fills the MRP.
            Env.Exec("update Default_tbl set status='True' where type in ('agentname show in barcode','Mrp status','Mrp PrintStatus')");
            Stock("1001", "Formal Shirt", "124.5", "250", "300", "Ravi");
            Stock("1002", "Jeans", "480", "900", "0", "Ravi");

            var f = Tags("Barcode", "MEDIUM");
            // The size combo starts at the stickername stored in Barcode_tbl.
            Assert.Equal("MEDIUM", C(f, "Size_Combo").Text);
            C(f, "comboBox1").Text = "1001";
            Key(f, "comboBox1", Keys.Enter);
            Assert.Equal("Formal Shirt", C(f, "ProdName_txt").Text);
            Assert.Equal("250", C(f, "Amount_txt").Text);
            Assert.Equal("300", C(f, "CrossAmt_txt").Text);
            C(f, "Quan_txt").Text = "3";
            Click(f, "Gen_btn");
            Queue(f, "1002", "2");
            Queue(f, "1001", "1");
            DataGridView g = Grid(f);
            // Each Generate adds its own row even for an id already listed: 1001×3, 1002×2 and
            // 1001×1 give three rows and a total of 3+2+1 = 6.
            Assert.Equal(3, g.Rows.Count);
            // 124.5 rounds to 125: letters B C F, then the supplier cut to 8 characters.
            Assert.Equal("BCFS-Ravi Tra", g.Rows[0].Cells["agentbar"].Value);
            Assert.Equal("OLD1", g.Rows[0].Cells["oldbar"].Value);
            Assert.Equal("6", C(f, "Totqty_txt").Text);
            Assert.Contains(Said(() => { C(f, "comboBox1").Text = "9999"; Key(f, "comboBox1", Keys.Enter); }), t => t.Contains("Valid Barcode"));

            Row(f, 2);
            // Row 2 is the last line queued, 1001×1, so deleting it lowers the total from 6 to 5.
            Click(f, "Delete_btn");
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal("5", C(f, "Totqty_txt").Text);

            // The selected row in the medium size.
            Row(f, 0);
            // Only SelectMedium is redirected, and the page count from it shows that Print_btn
            // prints the medium size through it; the click must raise no message.
            Func<int> pages = Capture(f, "SelectMedium");
            Assert.Empty(Click(f, "Print_btn"));
            Assert.True(pages() >= 1);

            // All rows in the large size, on the PDF printer; the form then closes.
            Said(() => ((ComboBox)C(f, "Size_Combo")).SelectedItem = "LARGET1");
            // Print-all is not captured here; it goes to the printer named PDF in Barcode_tbl, so
            // success is a new file in the PDF folder, counted against the number of files there
            // before the click.
            int before = Pdfs();
            Assert.Empty(Click(f, "PrintAll_btn"));
            // Printing everything closes and disposes the form.
            Assert.True(f.IsDisposed);
            Assert.True(WaitPdf(before));
        }

        [Fact]
        public void PriceTagsAsQrInLargeSize()
        {
            Env.Fresh();
            Stock("2001", "Kurta", "100", "450", "500", "Ravi");
            // QRcode as the code type with the LARGET2 sticker; both print paths are captured
            // here, SelectLarge1 for the selected row and LargeBarcode1 for print-all, so nothing
            // reaches a printer.
            var f = Tags("QRcode", "LARGET2");
            Assert.Equal("LARGET2", C(f, "Size_Combo").Text);
            Queue(f, "2001", "3");
            Row(f, 0);
            Func<int> pages = Capture(f, "SelectLarge1");
            Assert.Empty(Click(f, "Print_btn"));
            Assert.True(pages() >= 1);
            pages = Capture(f, "LargeBarcode1");
            Assert.Empty(Click(f, "PrintAll_btn"));
            Assert.True(pages() >= 1);
        }

        /// <summary>
        /// /root/PDF is used when it exists; otherwise PDF under HOME, with /root as the home when
        /// HOME is unset.
        /// </summary>
        static string PdfDir => Directory.Exists("/root/PDF") ? "/root/PDF" : Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
        /// <summary>
        /// A missing folder counts as zero files, so the first PDF ever written still counts as an
        /// increase.
        /// </summary>
        static int Pdfs() => Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf").Length : 0;
        static bool WaitPdf(int before)
        {
            // Polls every 200 ms, up to 100 times or about 20 seconds, and stops as soon as the
            // count passes the earlier one; the final check gives the result either way.
            for (int i = 0; i < 100 && Pdfs() <= before; i++) Thread.Sleep(200);
            return Pdfs() > before;
        }

        [Fact]
        public void EmployeeLabels()
        {
            Env.Fresh();
            Env.Exec("insert into Employee_tbl(employeeid,name,status) values('E1','Anu','Active')");
            // An inactive employee is added so that looking up that id by Enter can be checked to
            // be refused.
            Env.Exec("insert into Employee_tbl(employeeid,name,status) values('E2','Babu','Inactive')");
            E.EmployeeBarcode f = null;
            Said(() => { f = new E.EmployeeBarcode(); f.Show(); });

            C(f, "EmpNo_txt").Text = "E2";
            Assert.Contains(Key(f, "EmpNo_txt", Keys.Enter), t => t.Contains("not available"));
            C(f, "EmpNo_txt").Text = "E1";
            Key(f, "EmpNo_txt", Keys.Enter);
            Assert.Equal("Anu", C(f, "Empname_combo").Text);
            C(f, "Quan_txt").Text = "2";
            Click(f, "Gen_btn");
            // Picking a name in the combo fills the id box back in, the reverse of the Enter
            // lookup.
            Pick(f, "Empname_combo", "Anu");
            Assert.Equal("E1", C(f, "EmpNo_txt").Text);
            C(f, "Quan_txt").Text = "3";
            Click(f, "Gen_btn");
            // The two rows of 2 and 3 labels give a total of 5.
            Assert.Equal("5", C(f, "Totqty_txt").Text);
            // A mouse click on row 1, column 1 selects that row, so Delete removes the second row
            // and the total falls back to 2.
            Input.ClickCell(Grid(f), 1, 1);
            Click(f, "Delete_btn");
            Assert.Equal("2", C(f, "Totqty_txt").Text);
            // Single throws unless exactly one row is left.
            Assert.Equal("Anu", Grid(f).Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);

            Pick(f, "Size_Combo", "MEDIUM");
            Row(f, 0);
            // printDocument1 serves Print_btn in MEDIUM and LargeBarcode serves PrintAll_btn in
            // LARGE, as the captured page counts show.
            Func<int> pages = Capture(f, "printDocument1");
            Assert.Empty(Click(f, "Print_btn"));
            Assert.True(pages() >= 1);

            Pick(f, "Size_Combo", "LARGE");
            pages = Capture(f, "LargeBarcode");
            Assert.Empty(Click(f, "PrintAll_btn"));
            Assert.True(pages() >= 1);
            Assert.True(f.IsDisposed);
        }

        /// <summary>
        /// Each test below starts from a fresh database with one active employee, E1, and the given
        /// label size already picked.
        /// </summary>
        static E.EmployeeBarcode Emp(string size)
        {
            Env.Fresh();
            Env.Exec("insert into Employee_tbl(employeeid,name,status) values('E1','Anu','Active')");
            E.EmployeeBarcode f = null;
            Said(() => { f = new E.EmployeeBarcode(); f.Show(); });
            Pick(f, "Size_Combo", size);
            return f;
        }

        // Adds a row for E1 with the quantity typed, as the user does; returns the messages shown.
        static List<string> Label(E.EmployeeBarcode f, string qty)
        {
            C(f, "EmpNo_txt").Text = "E1";
            Key(f, "EmpNo_txt", Keys.Enter);
            C(f, "Quan_txt").Text = qty;
            // Returns what Generate said, so a refused quantity can be checked by its message.
            return Click(f, "Gen_btn");
        }

        [Fact]
        public void EmployeeLabelQuantityMustBeANumber()
        {
            var f = Emp("MEDIUM");
            Label(f, "2");
            // A quantity that is not a number is refused: the grid keeps the single earlier row
            // and the total stays 2.
            Assert.Contains(Label(f, "two"), t => t.Contains("check your details"));
            Assert.Single(Grid(f).Rows.Cast<DataGridViewRow>());
            Assert.Equal("2", C(f, "Totqty_txt").Text);
        }

        [Theory]
        [InlineData("MEDIUM")]
        [InlineData("LARGE")]
        public void EmployeeLabelsPrintAllBeforeAnyRowSaysSo(string size)
        {
            var f = Emp(size);
            // The document print-all would use is captured, so nothing would reach a printer; with
            // an empty grid the form must ask for an employee and stay open.
            Capture(f, size == "LARGE" ? "LargeBarcode" : "MediumBarcode");
            Assert.Contains(Click(f, "PrintAll_btn"), t => t.Contains("add employee"));
            Assert.False(f.IsDisposed);
        }

        [Fact]
        public void EmployeeLabelsPrintEverySelectedRowInMedium()
        {
            var f = Emp("MEDIUM");
            Label(f, "2");
            Label(f, "2");
            // With every row selected, Print_btn prints both rows; afterwards the printed rows are
            // removed from the grid and the total is reset to "0".
            foreach (DataGridViewRow r in Grid(f).Rows) r.Selected = true;
            Capture(f, "printDocument1");
            Assert.Empty(Click(f, "Print_btn"));
            Assert.Empty(Grid(f).Rows);
            Assert.Equal("0", C(f, "Totqty_txt").Text);
        }

        [Fact]
        public void EmployeeLabelsOfTwoRowsSitSideBySideInLarge()
        {
            var f = Emp("LARGE");
            Label(f, "1");
            Label(f, "1");
            foreach (DataGridViewRow r in Grid(f).Rows) r.Selected = true;
            var preview = new PreviewPrintController();
            // Capture is not used here because the page image is needed, not only the page count.
            C<PrintDocument>(f, "LargeBarcode1").PrintController = preview;
            // The first page is copied into a Bitmap so its pixels can be read; any pixel with
            // brightness under 0.5 in x 200 to 299 and y 0 to 79 counts as ink from the second
            // label.
            Assert.Empty(Click(f, "Print_btn"));
            // The second row's label goes beside the first (x 40 and 240), not over it.
            using (var page = new System.Drawing.Bitmap(preview.GetPreviewPageInfo()[0].Image))
                Assert.Contains(Enumerable.Range(200, 100), x => Enumerable.Range(0, 80).Any(y => page.GetPixel(x, y).GetBrightness() < 0.5f));
        }

        static S.AdminUserControl Rights()
        {
            // Opens as the ADMIN user and picks the Cashier role, radioButton3 and the seeded user
            // in this order; MenuRights calls it twice to reopen the form with the same choices.
            var f = new S.AdminUserControl("ADMIN", "Admin", "ADMIN");
            f.Show();
            Pick(f, "Role_combo", "Cashier");
            C<RadioButton>(f, "radioButton3").Checked = true;
            Pick(f, "UserName_combo", "RAMU");
            return f;
        }

        [Fact]
        public void MenuRights()
        {
            Env.Fresh();
            Env.Exec("insert into Role_tbl(role) values('Cashier')");
            Env.Exec("insert into Pwd_tbl(role,username,pwd,status) values('Cashier','RAMU','1','Active')");
            var f = Rights();
            CheckedListBox list = C<CheckedListBox>(f, "checkedListBox1");
            // The Sales submenus come from the fresh database's Menu_tbl; the test needs at least
            // three of them, since items 0, 1 and 2 are used below.
            string[] subs = Env.Rows("select submenu from Menu_tbl where menu='Sales'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            Assert.Equal(subs, list.Items.Cast<object>().Select(o => o.ToString()).ToArray());
            // Saving with nothing checked is refused with a message.
            Assert.Contains(Click(f, "Save_btn"), t => t.Contains("Kindly add type"));
            list.SetItemChecked(0, true);
            list.SetItemChecked(2, true);
            Click(f, "Save_btn");
            f.Close();

            // The save writes one row for every Sales submenu, checked or not, with status "True"
            // for items 0 and 2 and "False" for the rest.
            DataTable rows = Env.Rows("select submenu,status from UserManagement_tbl where role='Cashier' and username='RAMU' and menu='Sales'");
            Assert.Equal(subs.Length, rows.Rows.Count);
            foreach (DataRow r in rows.Rows)
                Assert.Equal(r[0].ToString() == subs[0] || r[0].ToString() == subs[2] ? "True" : "False", r[1].ToString());

            // Reopening shows the saved rights as checks; unchecking item 0 and checking item 1
            // then flips the stored status of those two submenus on the next save.
            f = Rights();
            list = C<CheckedListBox>(f, "checkedListBox1");
            Assert.Equal(new[] { subs[0], subs[2] }, list.CheckedItems.Cast<object>().Select(o => o.ToString()).ToArray());
            list.SetItemChecked(0, false);
            list.SetItemChecked(1, true);
            Click(f, "Save_btn");
            f.Close();
            Assert.Equal("False", Env.Scalar("select status from UserManagement_tbl where username='RAMU' and submenu=@p0", subs[0]));
            Assert.Equal("True", Env.Scalar("select status from UserManagement_tbl where username='RAMU' and submenu=@p0", subs[1]));
        }

        static void NewCustomer(S.CustomerInfo f, string card, string name, string contact)
        {
            C(f, "CustomerCard_txt").Text = card;
            C(f, "CustomerName1_txt").Text = name;
            C(f, "Contact_txt").Text = contact;
            C(f, "Place_txt").Text = "Salem";
        }

        [Fact]
        public void Customers()
        {
            Env.Fresh();
            Env.Exec("insert into PrintInfo_tbl(shopname,contact) values('Star Tex','0427-111')");
            // Seeds a WhatsApp connection marked Yes, a trial registration with id 77 and a token
            // stored under the same id, so the welcome message checked below can be sent.
            Env.Exec("insert into WhatsappConnection_tbl(status) values('Yes')");
            Env.Exec("insert into TrailUserRegistration_tbl(trailid,software) values('77','TextileShop')");
            Env.Exec("insert into WhatsappTokenStore_tbl(instanceid,tokennumber,trailid) values('inst1','tok1',77)");
            S.CustomerInfo f = null;
            Said(() => { f = new S.CustomerInfo("ADMIN"); f.Show(); });

            // A random six-hex-digit suffix makes the name unique, so the gateway log, a file that
            // outlives each test database, is matched only against this run's message.
            string name = "Kavi" + Guid.NewGuid().ToString("N").Substring(0, 6);
            NewCustomer(f, "C1", name, "9876500001");
            Assert.Contains(Click(f, "Add_btn"), t => t.Contains("Successfully saved"));
            NewCustomer(f, "C2", "Other", "9876500001");
            // A second customer with the same contact is refused, even with another card and name.
            Assert.Contains(Click(f, "Add_btn"), t => t.Contains("already existing"));
            NewCustomer(f, "C3", "Mala", "9876500002");
            Click(f, "Add_btn");
            Assert.Equal(2, Count("select count(*) from CustomerDetails_tbl"));
            // The highest serial in CusSno_tbl follows the number of customers saved, 2 here.
            Assert.Equal(2, Count("select max(serialno) from CusSno_tbl"));
            Assert.Equal("2", C(f, "NoOfCus_txt").Text);
            Assert.Equal(1, Count("select count(*) from LogReport_tbl where description=@p0", "Customer:" + name + "-9876500001_Added"));

            // The welcome message reaches the gateway.
            string log = "";
            // The log is reread every 200 ms, for up to about 20 seconds, until it mentions the
            // new name.
            for (int i = 0; i < 100 && !log.Contains(name); i++)
            {
                Thread.Sleep(200);
                log = File.Exists("/tmp/whatsapp-gateway.log") ? File.ReadAllText("/tmp/whatsapp-gateway.log") : "";
            }
            Assert.Contains("Dear " + name, log);
            Assert.Contains("Welcome to Star Tex", log);

            // Edit: points added to the customer picked in the grid.
            Said(() => C<CheckBox>(f, "checkBox1").Checked = true);
            Pick(f, "comboBox1", name);
            Assert.Equal("1", C(f, "NoOfCus_txt").Text);
            // The cell click fills the edit boxes from the row; on Update, the text in
            // EditStreet_txt is stored as the customer's points, 50 here, and EditAddres_txt as
            // the place.
            Row(f, 0, "dataGridView1_CellClick");
            Assert.Equal(name, C(f, "EditAgentName_txt").Text);
            C(f, "EditAddres_txt").Text = "Erode";
            C(f, "EditStreet_txt").Text = "50";
            Assert.Contains(Click(f, "Update_btn"), t => t.Contains("Successfully Updated"));
            Assert.Equal(50.0, Convert.ToDouble(Env.Scalar("select point from CustomerDetails_tbl where contact='9876500001'")));
            Assert.Equal("Erode", Env.Scalar("select place from CustomerDetails_tbl where contact='9876500001'"));

            // Delete the other customer.
            DataGridView g = Grid(f);
            // Cells[3] holds the contact; First throws if no row has it, so the grid must list the
            // other customer again after the update.
            int row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[3].Value.ToString() == "9876500002").Index;
            Row(f, row, "dataGridView1_CellClick");
            Assert.Contains(Click(f, "Delete_btn"), t => t.Contains("Successfully deleted"));
            Assert.Equal(0, Count("select count(*) from CustomerDetails_tbl where contact='9876500002'"));
            Assert.Equal("1", C(f, "NoOfCus_txt").Text);
        }

        [Fact]
        public void RedeemPoints()
        {
            Env.Fresh();
            Env.Exec("insert into ShopInfo_tbl(shopname,address,contact) values('Star Tex','Main Road','0427-111')");
            Env.Exec("insert into CustomerDetails_tbl(customername,contact,place,point,cusid,cuscard) values('Kavi','9876500001','Salem',100,'1','CARD1')");
            S.ReducePoints f = null;
            Said(() => { f = new S.ReducePoints("ADMIN", "Kavi", "9876500001"); f.Show(); });
            Assert.Equal("Kavi", C(f, "CustomerName1_txt").Text);
            Assert.Equal("CARD1", C(f, "CusCard_txt").Text);
            // The reference number is R1 because RedeemSno_tbl is empty in a fresh database.
            Assert.Equal("R1", C(f, "SerialNo_txt").Text);

            C(f, "SelectContact_txt").Text = "CARD1";
            Click(f, "Search_btn");
            Assert.Equal("100", C(f, "point_txt").Text);
            C(f, "Redeem_txt").Text = "150";
            // 150 is more than the 100 points, so it is refused and no discount is filled in; 40
            // is then accepted and gives a discount of the same 40.
            Assert.Contains(Key(f, "Redeem_txt", Keys.Enter), t => t.Contains("eligible"));
            Assert.Equal("", C(f, "Disccount_txt").Text);
            C(f, "Redeem_txt").Text = "40";
            Key(f, "Redeem_txt", Keys.Enter);
            Assert.Equal("40", C(f, "Disccount_txt").Text);

            Func<int> pages = Capture(f, "printDocument1");
            // Printing through the document itself, with no message raised, yields exactly one
            // page.
            Assert.Empty(Said(() => C<PrintDocument>(f, "printDocument1").Print()));
            Assert.Equal(1, pages());

            // Saving stores the redeem, takes it from the balance (100 − 40 = 60), records serial
            // 1 and a log entry, and closes the form.
            Assert.Contains(Click(f, "Update_btn"), t => t.Contains("Successfully updated"));
            Assert.True(f.IsDisposed);
            DataTable r = Env.Rows("select refno,cusname,contact,redeem,discount,status from Redeem_tbl");
            Assert.Single(r.Rows);
            Assert.Equal("R1", r.Rows[0]["refno"].ToString());
            Assert.Equal(40.0, Convert.ToDouble(r.Rows[0]["redeem"]));
            Assert.Equal(60.0, Convert.ToDouble(Env.Scalar("select point from CustomerDetails_tbl where contact='9876500001'")));
            Assert.Equal(1, Count("select max(serialno) from RedeemSno_tbl"));
            Assert.Equal(1, Count("select count(*) from LogReport_tbl where description='Redeem:R1-CARD1_Reduced'"));
        }

        [Fact]
        public void RedeemClickedWithoutEnterChecksTheBalance()
        {
            Env.Fresh();
            Env.Exec("insert into CustomerDetails_tbl(customername,contact,place,point,cusid,cuscard) values('Kavi','9876500001','Salem',100,'1','CARD1')");
            S.ReducePoints f = null;
            Said(() => { f = new S.ReducePoints("ADMIN", "Kavi", "9876500001"); f.Show(); });
            // The constructor alone loads the balance; this test makes no search.
            Assert.Equal("100", C(f, "point_txt").Text);

            // More than the balance, typed and Redeem clicked without Enter: refused, nothing stored.
            C(f, "Redeem_txt").Text = "150";
            Assert.Contains(Click(f, "Update_btn"), t => t.Contains("eligible"));
            Assert.Equal(0, Count("select count(*) from Redeem_tbl"));
            Assert.Equal(100.0, Convert.ToDouble(Env.Scalar("select point from CustomerDetails_tbl where contact='9876500001'")));

            // A valid amount clicked without Enter stores its discount one-for-one.
            C(f, "Redeem_txt").Text = "40";
            Assert.Contains(Click(f, "Update_btn"), t => t.Contains("Successfully updated"));
            Assert.Equal(40.0, Convert.ToDouble(Env.Scalar("select discount from Redeem_tbl where refno='R1'")));
            Assert.Equal(60.0, Convert.ToDouble(Env.Scalar("select point from CustomerDetails_tbl where contact='9876500001'")));
        }

        [Fact]
        public void ShopAndPrintInfo()
        {
            Env.Fresh();
            Env.Exec("delete from ShopInfo_tbl");
            // The insert names no columns, so its six values follow the table's column order.
            Env.Exec("insert into ShopInfo_tbl values('Star Tex','33AAA','DL1','Main Road','Salem','0427-111')");
            var s = new S.ShopInfo();
            s.Show();
            Assert.Equal("Star Tex", C(s, "ShopName_txt").Text);
            C(s, "Place_txt").Text = "Erode";
            // The form shows the stored row and saves edits over it.
            Assert.Contains(Click(s, "Update_btn"), t => t.Contains("Successfully Updated"));
            Assert.Equal("Erode", Env.Scalar("select place from ShopInfo_tbl"));
            s.Close();

            // PrintInfo_tbl is emptied so that the first save has to insert the row.
            Env.Exec("delete from PrintInfo_tbl");
            var p = new S.ShopinfoSetting();
            p.Show();
            C(p, "ShopName_txt").Text = "Star Tex";
            C(p, "Addres_txt").Text = "Main Road";
            C(p, "Place_txt").Text = "Salem";
            C(p, "Pincode_txt").Text = "636001";
            C(p, "Contact_txt").Text = "0427-111";
            Assert.Contains(Click(p, "ShopInfoUpdate_btn"), t => t.Contains("Successfully updated"));
            Assert.Equal(1, Count("select count(*) from PrintInfo_tbl"));
            C(p, "Place_txt").Text = "Erode";
            // A second save updates that row instead of adding another: the count stays at 1 and
            // city takes the new place.
            Click(p, "ShopInfoUpdate_btn");
            p.Close();
            Assert.Equal(1, Count("select count(*) from PrintInfo_tbl"));
            Assert.Equal("Erode", Env.Scalar("select city from PrintInfo_tbl"));
            // A new form loads the stored values in its constructor, before Show, so the pincode
            // is already filled; it is disposed because it was never shown.
            p = new S.ShopinfoSetting();
            Assert.Equal("636001", C(p, "Pincode_txt").Text);
            p.Dispose();
        }
    }
}
