/*
 * Drives the purchase screens of the shop assembly through their private controls and checks both
 * what the screens show and the rows they write. Each test begins with Shop, which resets the
 * database and seeds this machine as PC1, one supplier, product types, the digit-to-letter code
 * table and a purchase printer. Buy saves a standard two-line credit bill that the edit, details,
 * return and payment tests then build on. The helpers reach private fields and protected handlers
 * by reflection and run every user action inside Dialogs.Answer, so any message box that action
 * raises gets an answer instead of blocking. Printing goes to a PreviewPrintController so the
 * tests can count the pages drawn.
 */
extern alias shop;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using P = shop::SalesShop.Purchase;

namespace SalesShop.Tests
{
    // The purchase screens driven through their controls: entry, edit, details and labels,
    // the label queue, returns, return transport details and supplier payments.
    public class PurchaseTests
    {
        /// <summary>
        /// Reads a private instance field by name through reflection; a wrong name makes GetField
        /// return null and the call fails with a NullReferenceException.
        /// </summary>
        static T C<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        static Control C(object form, string name) => C<Control>(form, name);
        static DataGridView Grid(object form, string name) => C<DataGridView>(form, name);
        static int Count(string sql, params object[] args) => Convert.ToInt32(Env.Scalar(sql, args));

        /// <summary>
        /// Calls the protected Control.OnKeyDown through reflection, so the control's KeyDown
        /// handlers run without the control needing focus; message boxes raised on the way get the
        /// given answer, and the list Dialogs.Answer collects is returned.
        /// </summary>
        static List<string> Key(object form, string name, Keys key, DialogResult answer = DialogResult.Yes) =>
            Dialogs.Answer(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(C(form, name), new object[] { new KeyEventArgs(key) }), answer);
        /// <summary>
        /// The named field must hold a Button for the cast, even where its name says panel, as with
        /// panel9.
        /// </summary>
        static List<string> Click(object form, string name, DialogResult answer = DialogResult.Yes) =>
            Dialogs.Answer(() => ((Button)C(form, name)).PerformClick(), answer);

        // Selects a row's first cell, as a user clicks it, and runs the form's handler for that click.
        static void Pick(object form, string grid, int row, string handler)
        {
            // The grid's CellClick does not fire here; only the named handler is invoked, with the
            // grid as sender.
            DataGridView g = Grid(form, grid);
            g.CurrentCell = g.Rows[row].Cells[0];
            // Setting CurrentCell can select that cell along with others, so the selection is
            // cleared and then only the first cell of the row is selected again.
            g.ClearSelection();
            g.Rows[row].Cells[0].Selected = true;
            Dialogs.Answer(() => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { g, new DataGridViewCellEventArgs(0, row) }));
        }

        /// <summary>
        /// Input.DoubleClickCell double-clicks the row in the named grid.
        /// </summary>
        static void DoubleClick(object form, string grid, int row) => Input.DoubleClickCell(Grid(form, grid), row);

        // Types the quantities into the size grid cell by cell, then closes the size panel.
        static void Sizes(object form, params string[] qty)
        {
            // Rows are addressed by position, so qty must not have more entries than the size grid
            // has rows, or Rows[i] throws ArgumentOutOfRangeException.
            DataGridView g = Grid(form, "dataGridView2");
            for (int i = 0; i < qty.Length; i++)
            {
                g.CurrentCell = g.Rows[i].Cells["tblQty"];
                // BeginEdit(true) opens the cell's editing control with its text selected, so the
                // new text replaces the old value rather than being added to it.
                g.BeginEdit(true);
                g.EditingControl.Text = qty[i];
                // EndEdit commits the value and runs the form's end-edit handlers; it sits inside
                // Dialogs.Answer because those handlers may show a message.
                Dialogs.Answer(() => g.EndEdit());
            }
            Click(form, "panel9");
        }

        // Pages go to a preview controller instead of the printer; returns the pages drawn.
        static Func<int> Capture(object form, string document)
        {
            // A PreviewPrintController draws the pages into memory, so no printer or PDF driver is
            // needed.
            var controller = new PreviewPrintController();
            C<PrintDocument>(form, document).PrintController = controller;
            // The count is read later, after the test has printed; GetPreviewPageInfo returns the
            // pages of the last print run.
            return () => controller.GetPreviewPageInfo().Length;
        }

        /// <summary>
        /// Seeds the data every purchase test expects; call it before opening any screen, since the
        /// screens read this data when they load.
        /// </summary>
        static void Shop()
        {
            Env.Fresh();
            // Maps this machine to the system name PC1, which the screens write into and filter
            // temp and stock rows by, as the TempQty_tbl checks on system='PC1' show.
            Env.Exec("insert into PcSetting_tbl(machine,pcname) values(@p0,'PC1')", Environment.MachineName);
            // The serial, product-number and pay-number tables are seeded with one row only when
            // they are empty, so Serial and the prodno counts always read a number and never
            // DBNull.
            Env.Exec("insert into PurchaseSerial_tbl(serialno) select 0 where not exists(select 1 from PurchaseSerial_tbl)");
            Env.Exec("insert into ProdNo_tbl(prodno) select 100 where not exists(select 1 from ProdNo_tbl)");
            Env.Exec("insert into AgentInfo_tbl(agentname,supname,mobile,openingbalance) values('Ravi','Ravi Traders','98765','0')");
            Env.Exec("insert into ProductType_tbl(cat,prodname,type) values('Shirts','Formal','M')");
            Env.Exec("insert into ProductType_tbl(cat,prodname,type) values('Shirts','Formal','L')");
            Env.Exec("insert into ProductType_tbl(cat,prodname,type) values('Pants','Jeans','32')");
            Env.Exec("delete from Barcode_tbl");
            Env.Exec("delete from Code_tbl");
            // Maps each digit to a letter, 0 to A through 9 to J; for example '3' gives 'A' + 3,
            // which is 'D'.
            foreach (char d in "0123456789")
                Env.Exec("insert into Code_tbl(code,letter) values(@p0,@p1)", d.ToString(), ((char)('A' + d - '0')).ToString());
            // Leaves exactly one Purchase printer row, with count 1.
            Env.Exec("delete from KitchenPrinter_tbl where type='Purchase'");
            Env.Exec("insert into KitchenPrinter_tbl(type,size,printer,[count]) values('Purchase','A4','PDF','1')");
        }

        /// <summary>
        /// The next bill number is the highest stored serial plus one, so on the seeded 0 the first
        /// bill is 1.
        /// </summary>
        static int Serial() => Count("select max(serialno) from PurchaseSerial_tbl") + 1;

        // One purchase line: category, product and price, Enter opens the sizes, quantities, Add.
        static void Line(object f, string cat, string name, string product, string price, params string[] qty)
        {
            C(f, "Category_Combo").Text = cat;
            C(f, "ProductName_combo").Text = name;
            // A null product types the name into Name_txt instead of picking from Product_combo,
            // as the Jeans line in EditPurchase does.
            C(f, product == null ? "Name_txt" : "Product_combo").Text = product ?? name;
            C(f, "PerAmount_txt").Text = price;
            C(f, "SalesAmount_txt").Text = price;
            // Enter on the price box opens the size panel, which Sizes then fills in and closes.
            Key(f, "PerAmount_txt", Keys.Enter);
            Sizes(f, qty);
            Click(f, "Add_btn");
        }

        // A credit bill of two lines from Ravi: Shirt (M 2, L 3 at 100) and Shirt2 (M 1 at 50).
        static string Buy(string pay = "Credit")
        {
            // The serial is read before saving, because Save advances the screen to the next
            // number.
            string serial = Serial().ToString();
            var f = new P.PurchaseEntryNew("ADMIN");
            f.Show();
            C(f, "AgentName_combo").Text = "Ravi";
            C(f, "InvoiceNo_txt").Text = "INV1";
            // These lines total 550: Shirt is 2 + 3 = 5 pieces at 100, which is 500, and Shirt2 is
            // 1 piece at 50.
            Line(f, "Shirts", "Formal", "Shirt", "100", "2", "3");
            Line(f, "Shirts", "Formal", "Shirt2", "50", "1");
            C(f, "DisPerc_txt").Text = "0";
            // Enter on the discount box with 0 recomputes the bill before the pay type is set and
            // Save is clicked.
            Key(f, "DisPerc_txt", Keys.Enter);
            C(f, "PayType_combo").Text = pay;
            Click(f, "Save_btn");
            f.Close();
            return serial;
        }

        [Fact]
        public void NewPurchase()
        {
            Shop();
            string serial = Serial().ToString();
            // The product-number counter is read before saving so the new stock ids can be
            // predicted from it.
            int prodno = Count("select max(prodno) from ProdNo_tbl");
            var f = new P.PurchaseEntryNew("ADMIN");
            f.Show();
            // A new entry screen shows the next serial before anything is typed.
            Assert.Equal(serial, C(f, "SerialNo_txt").Text);
            C(f, "AgentName_combo").Text = "Ravi";
            C(f, "InvoiceNo_txt").Text = "INV7";
            Line(f, "Shirts", "Formal", "Shirt", "100", "2", "3");
            Line(f, "Shirts", "Formal", "Shirt2", "50", "1");
            // A double-click on an entered line reopens its size panel with its sizes.
            DoubleClick(f, "dataGridView1", 0);
            Assert.True(C(f, "panel5").Visible);
            // The size grid shows M then L in entry order, with quantities 2 and 3.
            Assert.Equal(new[] { "2", "3" }, Grid(f, "dataGridView2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["tblQty"].Value.ToString()));
            Click(f, "panel9");
            // Lines not yet saved are kept in StoreTempPurchaseDetails_tbl under the serial, and
            // this is what lets the reopened screen restore them.
            Assert.Equal(2, Count("select count(*) from StoreTempPurchaseDetails_tbl where serialno=@p0", serial));
            // Counts before saving, so the assertions after Save measure only what Save adds.
            int outgo = Count("select count(*) from OutGo_tbl"), logs = Count("select count(*) from LogReport_tbl"), finals = Count("select count(*) from FinalQty_tbl");
            // One temp row per size entered on PC1: Shirt M and L, and Shirt2 M.
            Assert.Equal(3, Count("select count(*) from TempQty_tbl where system='PC1'"));
            f.Close();

            // Reopened, the unfinished bill comes back; its second line is deleted.
            f = new P.PurchaseEntryNew("ADMIN");
            f.Show();
            Assert.Equal(2, Grid(f, "dataGridView1").Rows.Count);
            Assert.Equal("Ravi", C(f, "AgentName_combo").Text);
            Pick(f, "dataGridView1", 1, "dataGridView1_CellClick");
            // Pick selects only the row's first cell, so the row itself is selected as well before
            // Delete_btn is clicked.
            Grid(f, "dataGridView1").Rows[1].Selected = true;
            Click(f, "Delete_btn");
            Assert.Single(Grid(f, "dataGridView1").Rows.Cast<DataGridViewRow>());
            // Deleting the Shirt2 line removes its one size row, leaving 3 - 1 = 2.
            Assert.Equal(2, Count("select count(*) from TempQty_tbl where system='PC1'"));

            C(f, "DisPerc_txt").Text = "0";
            Key(f, "DisPerc_txt", Keys.Enter);
            C(f, "PayType_combo").Text = "Cash";
            Click(f, "Save_btn");
            DataTable round = Env.Rows("select * from PurchaseRound_tbl where serialno=@p0", serial);
            // A cash bill is saved as Paid for the remaining 500, which is 2 + 3 at 100.
            Assert.Equal("Paid", round.Rows[0]["status"].ToString());
            Assert.Equal(500m, Convert.ToDecimal(round.Rows[0]["amount"]));
            // The sizes of a line are stored as one detail row with the total quantity, 2 + 3 = 5.
            Assert.Equal(1, Count("select count(*) from PurchaseDetails_tbl where serialno=@p0 and productname='Formal' and qty=5", serial));
            // Each size becomes its own stock row, still waiting for its label (NotPrint), with
            // its current stock equal to the quantity bought.
            DataTable stock = Env.Rows("select prodid,type,purqty,curstock from StockMng_tbl where recno=@p0 and barstatus='NotPrint' order by id", serial);
            Assert.Equal(new[] { "M", "L" }, stock.Rows.Cast<DataRow>().Select(r => r["type"].ToString()));
            Assert.Equal(new[] { 2m, 3m }, stock.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["curstock"])));
            string yymm = DateTime.Now.ToString("yyMM");
            // Stock ids are the two-digit year and month followed by the next product numbers;
            // with prodno 100 in a month written 2601, they would be 2601101 and 2601102.
            Assert.Equal(new[] { yymm + (prodno + 1), yymm + (prodno + 2) }, stock.Rows.Cast<DataRow>().Select(r => r["prodid"].ToString()));
            // Save writes one FinalQty_tbl row per stock row, one OutGo_tbl row, one log row, and
            // advances the product counter by two.
            Assert.Equal(finals + 2, Count("select count(*) from FinalQty_tbl"));
            Assert.Equal(prodno + 2, Count("select max(prodno) from ProdNo_tbl"));
            Assert.Equal(outgo + 1, Count("select count(*) from OutGo_tbl"));
            Assert.Equal(logs + 1, Count("select count(*) from LogReport_tbl"));
            // Save empties both temp tables.
            Assert.Equal(0, Count("select count(*) from TempQty_tbl"));
            Assert.Equal(0, Count("select count(*) from StoreTempPurchaseDetails_tbl"));
            Assert.Equal((int.Parse(serial) + 1).ToString(), C(f, "SerialNo_txt").Text);

            Click(f, "RecordPlus_btn");
            // RecordPlus_btn moves the screen one more serial forward.
            Assert.Equal((int.Parse(serial) + 2).ToString(), C(f, "SerialNo_txt").Text);
            f.Close();
        }

        [Fact]
        public void EditPurchase()
        {
            Shop();
            string serial = Buy();
            // The log count is taken after Buy, so only the edit's log rows are counted.
            int logs = Count("select count(*) from LogReport_tbl");
            var f = new P.PurchaseEdit("ADMIN");
            f.Show();
            C(f, "SerialNo_txt").Text = serial;
            Key(f, "SerialNo_txt", Keys.Enter);
            Assert.Equal(2, Grid(f, "dataGridView1").Rows.Count);
            Assert.Equal("Ravi", C(f, "AgentName_combo").Text);

            // Shirt: size M from 2 to 4.
            DoubleClick(f, "dataGridView1", 0);
            Assert.Equal(2, Grid(f, "dataGridView2").Rows.Count);
            // Quantities go in grid order, so M changes from 2 to 4 and L stays at 3.
            Sizes(f, "4", "3");
            Click(f, "Add_btn");
            // Add_btn writes the new quantity to stock straight away, before Save.
            Assert.Equal(4m, Convert.ToDecimal(Env.Scalar("select purqty from StockMng_tbl where recno=@p0 and prodname='Formal' and type='M' and product='Shirt'", serial)));

            // A new line, then the unsold Shirt2 line is deleted.
            Line(f, "Pants", "Jeans", null, "300", "2");
            Assert.Equal(3, Grid(f, "dataGridView1").Rows.Count);
            // Row 1 is Shirt2, the line Buy saved second.
            Pick(f, "dataGridView1", 1, "dataGridView1_CellClick");
            Grid(f, "dataGridView1").Rows[1].Selected = true;
            Click(f, "Delete_btn");
            Assert.Equal(2, Grid(f, "dataGridView1").Rows.Count);
            Click(f, "Save_btn");

            // 1300 is Shirt at 4 + 3 = 7 pieces times 100, which is 700, plus Jeans at 2 times
            // 300, which is 600; the deleted Shirt2 line adds nothing.
            Assert.Equal(1300m, Convert.ToDecimal(Env.Scalar("select amount from PurchaseRound_tbl where serialno=@p0", serial)));
            Assert.Equal(7m, Convert.ToDecimal(Env.Scalar("select qty from PurchaseDetails_tbl where serialno=@p0 and sno=1", serial)));
            // A deleted line keeps its detail and stock rows, marked Deleted, instead of removing
            // them.
            Assert.Equal("Deleted", Env.Scalar("select status from PurchaseDetails_tbl where serialno=@p0 and sno=2", serial).ToString());
            Assert.Equal("Deleted", Env.Scalar("select deletedstatus from StockMng_tbl where recno=@p0 and sno=2", serial).ToString());
            Assert.Equal(2m, Convert.ToDecimal(Env.Scalar("select purqty from StockMng_tbl where recno=@p0 and prodname='Jeans' and type='32'", serial)));
            Assert.Equal(1, Count("select count(*) from PurchaseDetails_tbl where serialno=@p0 and productname='Jeans'", serial));
            // Saving the edit adds two log rows.
            Assert.Equal(logs + 2, Count("select count(*) from LogReport_tbl"));
            Assert.Equal(0, Count("select count(*) from TempQty_tbl"));
            f.Close();
        }

        static void Stock(string prodid, string type, int qty, string pc, string barstatus)
        {
            Env.Exec("insert into StockMng_tbl(recno,prodid,prodname,cat,type,purqty,curstock,agentname,dis,puramount,saleamount,barstatus,amount,oldbarcode,purdt,product,salesperc,sno,system,status,deletedstatus,mrpamount) " +
                "values('1',@p0,'Formal','Shirts',@p1,@p2,@p2,'Ravi','0','149.5','200',@p4,'500','0','2024-01-01','Shirt','0','1',@p3,'Purchase','Process','200')", prodid, type, qty, pc, barstatus);
        }

        /// <summary>
        /// Throws a NullReferenceException if no stock row has this prodid.
        /// </summary>
        static string Bar(string prodid) => Env.Scalar("select barstatus from StockMng_tbl where prodid=@p0", prodid).ToString();

        [Theory]
        [InlineData("Barcode")]
        [InlineData("QRcode")]
        public void LabelQueue(string codeprint)
        {
            Shop();
            // A second system, PC2, on another machine, so there is another PC's queue to switch
            // to.
            Env.Exec("insert into PcSetting_tbl(machine,pcname) values('OTHER','PC2')");
            Env.Exec("insert into Barcode_tbl(codeprint,barcodename,printername,status,stickername) values(@p0,'MY SHOP','PDF','True','MEDIUM')", codeprint);
            // The PC1 rows that still need labels are 9001, 9002 and 9003; 9004 belongs to PC2 and
            // 9005 is already printed, so neither of them is listed.
            Stock("9001", "M", 2, "PC1", "NotPrint");
            Stock("9002", "L", 1, "PC1", "NotPrint");
            Stock("9003", "XL", 1, "PC1", "NotPrint");
            Stock("9004", "S", 1, "PC2", "NotPrint");
            Stock("9005", "S", 1, "PC1", "Print");
            P.BarCodePrint f = null;
            Dialogs.Answer(() => { f = new P.BarCodePrint(); f.Show(); });
            DataGridView g = Grid(f, "dataGridView1");
            Assert.Equal(new[] { "9001", "9002", "9003" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["prodid"].Value.ToString()));
            // The total is the label count, 2 + 1 + 1 = 4.
            Assert.Equal("4", C(f, "Totqty_txt").Text);
            // Column 4 holds the label text, and the test checks only its leading characters.
            Assert.StartsWith("BFAS-", g.Rows[0].Cells[4].Value.ToString());

            // Print the selected row.
            Func<int> pages = Capture(f, "SelectMediumPrint");
            g.ClearSelection();
            g.Rows[0].Selected = true;
            Click(f, "Print_btn");
            Assert.True(pages() > 0);
            // Only the selected row is marked Print; 9002 stays in the queue.
            Assert.Equal("Print", Bar("9001"));
            Assert.Equal("NotPrint", Bar("9002"));

            // Mark printed without printing: No leaves it, Yes marks it.
            g.ClearSelection();
            g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["prodid"].Value.ToString() == "9002").Selected = true;
            // PrintStatus_btn asks for confirmation first, and only the Yes answer changes the
            // status.
            Click(f, "PrintStatus_btn", DialogResult.No);
            Assert.Equal("NotPrint", Bar("9002"));
            Click(f, "PrintStatus_btn", DialogResult.Yes);
            Assert.Equal("Print", Bar("9002"));
            // 9001 and 9002 have now left the grid, so only 9003 remains.
            Assert.Single(g.Rows.Cast<DataGridViewRow>());

            // The other PC's queue.
            ((CheckBox)C(f, "checkBox2")).Checked = true;
            var pc = (ComboBox)C(f, "PCName_combo");
            Assert.True(pc.Visible);
            Dialogs.Answer(() => pc.SelectedIndex = pc.Items.IndexOf("PC2"));
            Assert.Equal("9004", g.Rows.Cast<DataGridViewRow>().Single().Cells["prodid"].Value.ToString());
            Dialogs.Answer(() => pc.SelectedIndex = pc.Items.IndexOf("PC1"));

            // Print all that is left.
            pages = Capture(f, "MediumBarcode");
            Click(f, "PrintAll_btn");
            Assert.True(pages() > 0);
            Assert.Equal("Print", Bar("9003"));
            // Print all covers only the current PC's queue, so PC2's 9004 is left as it was.
            Assert.Equal("NotPrint", Bar("9004"));
        }

        [Fact]
        public void LabelQueuePrintsEverySelectedRow()
        {
            Shop();
            Env.Exec("insert into Barcode_tbl(codeprint,barcodename,printername,status,stickername) values('Barcode','MY SHOP','PDF','True','MEDIUM')");
            Stock("9001", "M", 2, "PC1", "NotPrint");
            Stock("9002", "L", 2, "PC1", "NotPrint");
            P.BarCodePrint f = null;
            Dialogs.Answer(() => { f = new P.BarCodePrint(); f.Show(); });
            DataGridView g = Grid(f, "dataGridView1");
            Assert.Equal(2, g.Rows.Count);

            // Both rows selected, two labels each: both are printed and leave the queue.
            Func<int> pages = Capture(f, "SelectMediumPrint");
            g.ClearSelection();
            // Both rows are selected, 2 labels each, so printing must cover every selected row and
            // not only the first.
            g.Rows[0].Selected = g.Rows[1].Selected = true;
            Click(f, "Print_btn");
            Assert.True(pages() > 0);
            Assert.Equal(new[] { "Print", "Print" }, new[] { Bar("9001"), Bar("9002") });
            Assert.Empty(g.Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void PurchaseDetails()
        {
            Shop();
            Env.Exec("insert into Barcode_tbl(codeprint,barcodename,printername,status,stickername) values('QRcode','MY SHOP','PDF','True','MEDIUM')");
            string serial = Buy();
            // The bill's stored date is read back and passed to the details screen together with
            // its serial.
            string dt = Env.Scalar("select dt from PurchaseRound_tbl where serialno=@p0", serial).ToString();
            P.PurchaseDetails f = null;
            Dialogs.Answer(() => { f = new P.PurchaseDetails(serial, dt, "Purchase"); f.Show(); });
            Assert.Equal(2, Grid(f, "dataGridView1").Rows.Count);
            Assert.Equal("Ravi", C(f, "AgentName_txt").Text);

            Pick(f, "dataGridView1", 0, "dataGridView1_CellDoubleClick");
            Assert.True(C(f, "panel3").Visible);
            // Formal's two size rows give 2 + 3 = 5.
            Assert.Equal("5", C(f, "Totalqty_txt").Text);
            Assert.Equal(new[] { "M", "L" }, Grid(f, "dataGridView2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["type"].Value.ToString()));

            // Lists the bill's stock rows for labels: Shirt M and L, and Shirt2 M, which is 3 rows
            // and 2 + 3 + 1 = 6 labels.
            Click(f, "prodid_btn");
            DataGridView labels = Grid(f, "dataGridView3");
            Assert.Equal(3, labels.Rows.Count);
            Assert.Equal("6", C(f, "Totqty_txt").Text);
            Assert.StartsWith("BAAS-", labels.Rows[0].Cells[3].Value.ToString());
            string first = labels.Rows[0].Cells["prodid"].Value.ToString(), second = labels.Rows[1].Cells["prodid"].Value.ToString(), third = labels.Rows[2].Cells["prodid"].Value.ToString();

            // Labels of the second stock row, then all the rest.
            Func<int> pages = Capture(f, "SelectMediumPrint");
            labels.ClearSelection();
            labels.Rows[1].Selected = true;
            Click(f, "Print1_btn");
            Assert.True(pages() > 0);
            // Only the selected row is marked; the total drops from 6 to 3, so that row held 3
            // labels.
            Assert.Equal(new[] { "NotPrint", "Print", "NotPrint" }, new[] { first, second, third }.Select(Bar));
            Assert.Equal(new[] { first, third }, labels.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["prodid"].Value.ToString()));
            Assert.Equal("3", C(f, "Totqty_txt").Text);

            pages = Capture(f, "MediumBarcode");
            // Print_btn prints the rest and marks all three rows Print.
            Click(f, "Print_btn");
            Assert.True(pages() > 0);
            Assert.Equal(new[] { "Print", "Print", "Print" }, new[] { first, second, third }.Select(Bar));
        }

        [Fact]
        public void PurchaseReturn()
        {
            Shop();
            string serial = Buy();
            // The L stock row of the bill, bought 3 at 100.
            string prodid = Env.Scalar("select prodid from StockMng_tbl where recno=@p0 and type='L'", serial).ToString();
            DataTable perm = Env.Rows("select * from Permissions_tbl where id=1");
            // The second column of Permissions_tbl, whatever its name, is set to 'true' for row 1,
            // and a row is inserted when none exists.
            string flag = perm.Columns[1].ColumnName;
            if (perm.Rows.Count == 0) Env.Exec("insert into Permissions_tbl([" + flag + "]) values('true')");
            else Env.Exec("update Permissions_tbl set [" + flag + "]='true' where id=1");
            Env.Exec("insert into PurchaseReturnSno_tbl(serialno) select 0 where not exists(select 1 from PurchaseReturnSno_tbl)");
            // The next return number is the highest stored number plus one.
            int retno = Count("select max(serialno) from PurchaseReturnSno_tbl") + 1;
            int logs = Count("select count(*) from LogReport_tbl");

            P.PurchaseReturn f = null;
            Dialogs.Answer(() => { f = new P.PurchaseReturn("ADMIN"); f.Show(); });
            C(f, "AgentName_combo").Text = "Ravi";
            C(f, "Id_txt").Text = prodid;
            // Enter on the id looks up the stock row and fills the product, its current stock and
            // the bill's invoice number.
            Key(f, "Id_txt", Keys.Enter);
            Assert.Equal("Formal", C(f, "Product_txt").Text);
            Assert.Equal("3", C(f, "Stock_lbl").Text);
            Assert.Equal("INV1", C(f, "InvoiceNo_txt").Text);
            C(f, "Quantity_txt").Text = "2";
            Key(f, "Quantity_txt", Keys.Enter);
            Click(f, "Add_btn");
            Assert.Single(Grid(f, "dataGridView1").Rows.Cast<DataGridViewRow>());
            // 2 returned at the unit price of 100 makes 200.00.
            Assert.Equal("200.00", C(f, "TotalAmount_txt").Text);

            // Saving the return prints through printDocument2.
            Func<int> pages = Capture(f, "printDocument2");
            Click(f, "Save_btn");
            Assert.True(pages() > 0);
            Assert.Equal(200m, Convert.ToDecimal(Env.Scalar("select totalamount from PurchaseReturnRound_tbl where serialno=@p0 and name='Ravi'", retno)));
            DataTable line = Env.Rows("select qty,unitprice,amount from PurchaseReturnDetails_tbl where serialno=@p0 and prodno=@p1", retno, prodid);
            Assert.Equal(2m, Convert.ToDecimal(line.Rows[0]["qty"]));
            Assert.Equal(100m, Convert.ToDecimal(line.Rows[0]["unitprice"]));
            // The return takes 2 off the current stock of 3, leaving 1.
            Assert.Equal(1m, Convert.ToDecimal(Env.Scalar("select curstock from StockMng_tbl where prodid=@p0", prodid)));
            Assert.Equal(logs + 1, Count("select count(*) from LogReport_tbl"));
            // Saving stores the return number it used, so the next return gets retno + 1.
            Assert.Equal(retno, Count("select max(serialno) from PurchaseReturnSno_tbl"));
        }

        // A product picked by its name lists the supplier's stock rows; Enter on one fills its line.
        [Fact]
        public void PurchaseReturnPicksProductByName()
        {
            Shop();
            Buy();
            // A ProductName_tbl row for Formal gives the product combo an item to select.
            Env.Exec("insert into ProductName_tbl(prodname,hsn) values('Formal','6205')");
            P.PurchaseReturn f = null;
            Dialogs.Answer(() => { f = new P.PurchaseReturn("ADMIN"); f.Show(); });
            C(f, "AgentName_combo").Text = "Ravi";
            // Choosing the product raises no message box and lists the supplier's matching stock
            // rows in guna2DataGridView1.
            Assert.Empty(Dialogs.Answer(() => C<ComboBox>(f, "Product_txt").SelectedItem = "Formal"));
            DataGridView list = Grid(f, "guna2DataGridView1");
            Input.ClickCell(list, 0, 1);
            Key(f, "guna2DataGridView1", Keys.Enter);
            // Enter on the listed row copies its first cell, the stock id, into Id_txt.
            Assert.Equal(list.Rows[0].Cells[0].Value.ToString(), C(f, "Id_txt").Text);
            C(f, "Quantity_txt").Text = "1";
            Key(f, "Quantity_txt", Keys.Enter);
            Click(f, "Add_btn");
            Assert.Single(Grid(f, "dataGridView1").Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void ReturnTransport()
        {
            Shop();
            Stock("9001", "M", 2, "PC1", "NotPrint");
            // A saved return, number 5, with empty transport fields, for the edit screen to load.
            Env.Exec("insert into PurchaseReturnRound_tbl(serialno,name,dt,totalamount,gst,gstamount,finalamount,discount,transportname,transportno) values('5','Ravi','2024-01-01','100','0','0','100','0','','')");
            Env.Exec("insert into PurchaseReturnDetails_tbl(serialno,prodno,prodname,unitprice,qty,amount,discount,gst,finalamount,agentname,recno) values('5','9001','Formal','100','1','100','0','0','100','Ravi','1')");
            P.PurchaseReturnEdit f = null;
            Dialogs.Answer(() => { f = new P.PurchaseReturnEdit(); f.Show(); });
            C(f, "SerialNo_txt").Text = "5";
            Key(f, "SerialNo_txt", Keys.Enter);
            Assert.Single(Grid(f, "dataGridView1").Rows.Cast<DataGridViewRow>());
            C(f, "TransportName_txt").Text = "KPN";
            C(f, "TransportNo_txt").Text = "TN01";
            // Update_btn writes the transport name and number to the return's round row.
            Click(f, "Update_btn");
            DataTable r = Env.Rows("select transportname,transportno from PurchaseReturnRound_tbl where serialno='5'");
            Assert.Equal("KPN", r.Rows[0][0].ToString());
            Assert.Equal("TN01", r.Rows[0][1].ToString());
        }

        [Fact]
        public void SupplierPayment()
        {
            Shop();
            string serial = Buy();
            // Cheque is added as a pay type so Type_Combo accepts it.
            Env.Exec("insert into PaytypeSetting_tbl(paytype) values('Cheque')");
            Env.Exec("insert into PayNo_tbl(payno) select 0 where not exists(select 1 from PayNo_tbl)");
            // The payment number the screen should offer next.
            int payno = Count("select max(payno) from PayNo_tbl") + 1;
            int outgo = Count("select count(*) from OutGo_tbl");
            P.BillWisePayment f = null;
            Dialogs.Answer(() => { f = new P.BillWisePayment(""); f.Show(); });
            var supplier = (ComboBox)C(f, "Supplier_Combo");
            Dialogs.Answer(() => supplier.SelectedIndex = supplier.Items.IndexOf("Ravi"));
            Assert.Equal(serial, Grid(f, "dataGridView1").Rows[0].Cells[0].Value.ToString());
            // The supplier's one unpaid bill from Buy, for 550.00.
            Assert.Equal("550.00", C(f, "label17").Text);

            DoubleClick(f, "dataGridView1", 0);
            Assert.Equal("550.00", C(f, "BalanceAmount_txt").Text);
            Assert.Equal(payno.ToString(), C(f, "SerialNo_txt").Text);
            C(f, "Type_Combo").Text = "Cheque";
            // Typing the amount recomputes the balance, 550 - 200 = 350.00; the change runs inside
            // Dialogs.Answer because its handler may show a message.
            Dialogs.Answer(() => C(f, "Amount_txt").Text = "200");
            Assert.Equal("350.00", C(f, "BalanceAmount_txt").Text);
            C(f, "ChequeNo_txt").Text = "123";
            C(f, "Reference_txt").Text = "part";
            // Save asks a question, answered No here; the payment row, one OutGo_tbl row and the
            // used pay number are still stored.
            Click(f, "Save_bt", DialogResult.No);
            Assert.Equal(1, Count("select count(*) from PurchasePayment_tbl where serialno=@p0 and agentname='Ravi' and amount=200", serial));
            Assert.Equal(outgo + 1, Count("select count(*) from OutGo_tbl"));
            Assert.Equal(payno, Count("select max(payno) from PayNo_tbl"));
            // A part payment leaves the bill Notpaid; the comparison ignores case.
            Assert.Equal("Notpaid", Env.Scalar("select status from PurchaseRound_tbl where serialno=@p0", serial).ToString(), true);

            C(f, "Type_Combo").Text = "Cheque";
            Dialogs.Answer(() => C(f, "Amount_txt").Text = "350");
            C(f, "ChequeNo_txt").Text = "124";
            C(f, "Reference_txt").Text = "rest";
            Click(f, "Save_bt", DialogResult.No);
            // Paying the remaining 350 makes the 550 bill paid.
            Assert.Equal("paid", Env.Scalar("select status from PurchaseRound_tbl where serialno=@p0", serial).ToString(), true);

            // The voucher of the bill's payments.
            Func<int> pages = Capture(f, "printDocument1");
            // The voucher document is printed directly.
            Dialogs.Answer(() => C<PrintDocument>(f, "printDocument1").Print());
            Assert.True(pages() > 0);

            // Delete the first payment.
            Assert.Equal(2, Grid(f, "dataGridView3").Rows.Count);
            // dataGridView3 lists the bill's two payments; row 0 is the 200 payment.
            Pick(f, "dataGridView3", 0, "dataGridView3_CellClick");
            Click(f, "button2");
            Assert.Equal(0, Count("select count(*) from PurchasePayment_tbl where amount=200"));
            Assert.Equal(1, Count("select count(*) from PurchasePayment_tbl where amount=350"));
        }

        [Fact]
        public void SupplierPaymentEnterTakesAPartAmount()
        {
            Shop();
            Buy();
            P.BillWisePayment f = null;
            Dialogs.Answer(() => { f = new P.BillWisePayment(""); f.Show(); });
            var supplier = (ComboBox)C(f, "Supplier_Combo");
            Dialogs.Answer(() => supplier.SelectedIndex = supplier.Items.IndexOf("Ravi"));
            DoubleClick(f, "dataGridView1", 0);
            Assert.Equal("550.00", C(f, "BalanceAmount_txt").Text);

            // 300 of the 550 bill is taken on Enter; 600 is more than the bill and is refused.
            Dialogs.Answer(() => C(f, "Amount_txt").Text = "300");
            // 550 - 300 leaves 250.00 on the bill.
            Assert.Equal("250.00", C(f, "BalanceAmount_txt").Text);
            Assert.Empty(Key(f, "Amount_txt", Keys.Enter));
            Dialogs.Answer(() => C(f, "Amount_txt").Text = "600");
            // 600 is more than the 550 balance, so Enter shows exactly one message, and it
            // contains Warning.
            Assert.Contains("Warning", Key(f, "Amount_txt", Keys.Enter).Single());
        }
    }
}
