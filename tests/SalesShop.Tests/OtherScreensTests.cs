/*
 * Drives the shop's secondary Windows Forms screens end to end against a fresh database. Each test
 * seeds rows with positional inserts, opens a screen, fills its controls by name and clicks its
 * buttons, then checks the grid or totals label and the rows left in the tables. xUnit builds a
 * new instance per test, so the constructor resets the database before each test and Dispose
 * closes every form after it. Row double-clicks call the report base class's private grid handler
 * through reflection, so any form passed to that helper must be that report type or derive from
 * it.
 */
extern alias shop;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace SalesShop.Tests
{
    // The other screens the menus open: day sheet, graphs, employees, cancels, returns,
    // orders, supplier payments and balances, debit notes, SMS, backup, product, permissions, help.
    // Each test makes its rows as the billing code writes them, then drives the screen.
    public class OtherScreensTests : IDisposable
    {
        /// <summary>
        /// The default search range. The seeded rows fall inside it, while rows placed in the
        /// following month sit outside it and must drop out of every total.
        /// </summary>
        static readonly DateTime Jan1 = new DateTime(2026, 1, 1), Jan10 = new DateTime(2026, 1, 10), Jan31 = new DateTime(2026, 1, 31);

        /// <summary>
        /// Runs before every test, since xUnit makes a new instance each time, so no rows or
        /// settings carry over from one test to the next.
        /// </summary>
        public OtherScreensTests() => Env.Fresh();

        // Closes the screens a test left open, so none is found by a later test.
        public void Dispose()
        {
            // The open forms are copied to a list first, because closing a form removes it from
            // Application.OpenForms, and changing that collection while enumerating it would
            // throw.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }

        /// <summary>
        /// Searches child containers too, so controls inside panels are found. No match makes [0]
        /// throw IndexOutOfRangeException, and a control of another type fails the cast, so a
        /// renamed control breaks the test at once.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Raises the button's Click handler without answering any message box it shows, so buttons
        /// that ask questions go through Press instead.
        /// </summary>
        static void Click(Control form, string button) => Find<Button>(form, button).PerformClick();

        // A report screen: sets the dates and filter, clicks Search, returns the grid and totals line.
        static (DataTable rows, string totals) Search(Form form, string filter = "", DateTime? from = null, DateTime? to = null)
        {
            // Showing the form raises its Load event first, so the test values set below are the
            // ones in place when Search is clicked.
            form.Show();
            Find<DateTimePicker>(form, "dateTimePicker1").Value = from ?? Jan1;
            Find<DateTimePicker>(form, "dateTimePicker2").Value = to ?? Jan31;
            // An empty filter is the default, so calls without one list every row in the date
            // range.
            Find<TextBox>(form, "Filter_txt").Text = filter;
            Click(form, "Search_btn");
            // The grid's DataSource is cast to DataTable, so the search must have bound one. The
            // totals label text is compared verbatim, including the five-space separators.
            return ((DataTable)Find<DataGridView>(form, "dataGridView1").DataSource, Find<Label>(form, "Total_lbl").Text);
        }

        // Double-clicks a report row, answering Yes to every question.
        static void DoubleClick(Form form, int row) => Dialogs.Answer(() =>
            typeof(shop::SalesShop.Report.DateReport).GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, new DataGridViewCellEventArgs(0, row) }));

        /// <summary>
        /// Like Click, but every dialog the handler opens is answered Yes; used for save, delete,
        /// send and confirm buttons.
        /// </summary>
        static void Press(Control form, string button) => Dialogs.Answer(() => Click(form, button));

        // A table-setting screen: fills the fields (column, text) and clicks Add.
        static void Add(Form form, params string[] fields)
        {
            // Shown first for the same reason as in Search, so the load step runs before the
            // fields are filled.
            form.Show();
            // Fields come in pairs: an even index holds the column name and the next index its
            // value, so an odd count makes fields[i + 1] throw. For example ("amount", "9000")
            // sets the control named amount_txt, which may be a text box or a combo box, hence
            // Find<Control>.
            for (int i = 0; i < fields.Length; i += 2)
                Find<Control>(form, fields[i] + "_txt").Text = fields[i + 1];
            Press(form, "Add_btn");
        }

        /// <summary>
        /// Seeds a sales bill header the way the billing code writes it, defaulting to the Process
        /// status that the reports count.
        /// </summary>
        static void Sale(string serialno, DateTime dt, string cusname, decimal amount, string status = "Process")
        {
            // Values go in by column position, so their order must follow the table's columns. @p3
            // repeats into every amount column, and @p0 fills both the serial number and a later
            // column. Dates are stored as yyyy-MM-dd text.
            Env.Exec("insert into SalesRound_tbl values(@p0,@p1,@p2,1,@p3,@p3,0,0,0,'Cash','ADMIN','9000000001',0,0,'',0,@p4,'PC1',@p0,'','','',0,0,0,@p3,'Exclusive','Retail',0,0)",
                serialno, dt.ToString("yyyy-MM-dd"), cusname, amount, status);
        }

        static void Line(string serialno, DateTime dt, long prodno, string prodname, decimal qty, decimal price)
        {
            Env.Exec("insert into SalesDetails_tbl values(@p0,'Kumar',@p1,@p2,@p3,@p4,@p5,@p6,1,'2026-01-05',0,0,@p5,'Process',@p0,5,0,0,@p5,@p5,'6205','Piece','Brand','M','Male',0,0,@p5)",
                serialno, dt.ToString("yyyy-MM-dd"), prodname, price, qty, price * qty, prodno);
        }

        /// <summary>
        /// Seeds a stock row where qty is the quantity bought and curstock is what is left. prodid
        /// is stored as text, matching how CurStock looks it up.
        /// </summary>
        static void Stock(long recno, long prodid, string prodname, decimal qty, decimal curstock)
        {
            Env.Exec("insert into StockMng_tbl values(@p0,@p1,@p2,'Cat','Type',@p3,@p4,'Ravi',0,50,100,'NotPrint',50,'','2026-01-05','Product',0,1,'PC1',5,'Purchase',0,100,'6205','Brand','Process','Male',120)",
                recno, prodid.ToString(), prodname, qty, curstock);
        }

        /// <summary>
        /// Reads the remaining stock of a product. The id is passed as text to match the column,
        /// and the result is compared as a double.
        /// </summary>
        static double CurStock(long prodid) => Convert.ToDouble(Env.Scalar("select curstock from StockMng_tbl where prodid=@p0", prodid.ToString()));

        /// <summary>
        /// Runs once for the income screen and once for the expense screen, each with its own
        /// day-sheet table and category table.
        /// </summary>
        [Theory]
        [InlineData("IncomeEntry", "Income_tbl", "InCategory_tbl")]
        [InlineData("ExpenceEntry", "OutGo_tbl", "OutGoCategory_tbl")]
        public void DayEntry_SavesTheDaySheetRowTheDashboardSums(string screen, string table, string categories)
        {
            // The screen is found by name in the shop assembly and opened through its static
            // getInstance, so both screens share one test body.
            MethodInfo getInstance = typeof(shop::SalesShop.DataBase).Assembly.GetType("SalesShop.DaySheet." + screen).GetMethod("getInstance");
            // The first opening makes the category table; the category added there shows on the next.
            ((Form)getInstance.Invoke(null, null)).Close();
            Env.Exec("insert into " + categories + "(category) values('Rent')");
            var form = (Form)getInstance.Invoke(null, null);
            form.Show();
            // Items are compared as strings, so the check holds whatever object type the combo box
            // stores.
            Assert.Contains("Rent", Find<ComboBox>(form, "Category_combo").Items.Cast<object>().Select(o => o.ToString()));
            Find<ComboBox>(form, "Category_combo").Text = "Rent";
            Find<TextBox>(form, "Description_txt").Text = "Shop rent";
            Find<TextBox>(form, "Amount_txt").Text = "500";
            Press(form, "Save_btn");
            // The dashboard's tile: select sum(amount) from <table> where dt = @dt (today).
            Assert.Equal(500.0, Convert.ToDouble(Env.Scalar("select sum(amount) from " + table + " where dt = @p0", DateTime.Today.ToString("yyyy-MM-dd"))));
            // The chosen category is stored in the type column and the description in des.
            Assert.Equal("Shop rent", Env.Scalar("select des from " + table + " where type='Rent'"));
            // The screen's own grid shows the one saved row.
            Assert.Equal(1, ((DataTable)Find<DataGridView>(form, "dataGridView1").DataSource).Rows.Count);
            form.Close();
        }

        [Fact]
        public void DaySheetReport_ListsIncomeAndExpensesWithTheClosingTotal()
        {
            // Two income rows and one expense row fall in the range; the expense row in the next
            // month is outside it. The totals are income 300 + 200 = 500, expense 120, net 500 -
            // 120 = 380, with three rows listed.
            Env.Exec("insert into Income_tbl values('2026-01-10','Sales -Cash','BillNo:1 - CustomerName:Kumar',300)");
            Env.Exec("insert into Income_tbl values('2026-01-10','Rent','',200)");
            Env.Exec("insert into OutGo_tbl values('2026-01-10','Purchase-Cash','Invoice No : 7',120)");
            Env.Exec("insert into OutGo_tbl values('2026-02-10','Tea','',10)");
            var result = Search(shop::SalesShop.DaySheet.DaySheetReport.getInstance());
            Assert.Equal(3, result.rows.Rows.Count);
            Assert.Equal("Count: 3     Income: 500.00     Expense: 120.00     Net: 380.00", result.totals);
        }

        /// <summary>
        /// Each case gives the expected sums as label=amount pairs joined by |.
        /// </summary>
        [Theory]
        [InlineData("DaySalesGraph", "10/01/2026=350|12/01/2026=80")]
        [InlineData("MonthSalesGraph", "Jan 2026=430")]
        [InlineData("YearSalesGraph", "2026=430")]
        [InlineData("PurchaseGraph", "11/01/2026=900")]
        public void Graph_ChartsTheTestsSums(string screen, string points)
        {
            // By day, the two bills on one day sum to 250 + 100 = 350 and the later bill stands
            // alone at 80. Month and year both give 350 + 80 = 430. The cancelled 999 bill must be
            // left out of all of them.
            Sale("1", Jan10, "Kumar", 250);
            Sale("2", Jan10, "Ravi", 100);
            Sale("3", new DateTime(2026, 1, 12), "Mani", 80);
            Sale("4", Jan10, "Gopi", 999, "Cancel");
            // The purchase graph reads only this purchase bill, ignoring the sales rows, and plots
            // its 900.
            Env.Exec("insert into PurchaseRound_tbl values(1,'2026-01-11','Ravi','INV1',2,900,0,0,900,0,'2026-01-11','Cash','PC1','Paid','',0,900)");
            // Graph screens have a parameterless constructor and are created by type name.
            var form = (Form)Activator.CreateInstance(typeof(shop::SalesShop.DataBase).Assembly.GetType("SalesShop.Graph." + screen));
            form.Show();
            Find<DateTimePicker>(form, "dateTimePicker1").Value = Jan1;
            Find<DateTimePicker>(form, "dateTimePicker2").Value = Jan31;
            Click(form, "Show_btn");
            var chart = Find<Chart>(form, "chart1");
            var sums = (DataTable)chart.DataSource;
            // The chart's DataSource table must have date and amount columns. Day labels come out
            // as dd/MM/yyyy text and month labels as short month and year.
            Assert.Equal(points, string.Join("|", sums.Rows.Cast<DataRow>().Select(r => r["date"] + "=" + r["amount"])));
            // Every summed row becomes one point in the series named Amount.
            Assert.Equal(sums.Rows.Count, chart.Series["Amount"].Points.Count);
            form.Close();
        }

        [Fact]
        public void Employee_SalaryAndAdvanceAreKeptAndReported()
        {
            // Both employees are active, and the overall report's count of 2 covers both of them.
            Env.Exec("insert into Employee_tbl values('E1','Ravi','Active')");
            Env.Exec("insert into Employee_tbl values('E2','Mani','Active')");
            var salary = new shop::SalesShop.Employee.EmployeeSalary("ADMIN");
            Find<DateTimePicker>(salary, "dt_txt").Value = Jan10;
            // The salary and both credit entries land in EmpSalary_tbl, giving three rows for this
            // employee.
            Add(salary, "employeeid", "E1", "amount", "9000", "des", "January");
            var credit = new shop::SalesShop.Employee.EmpCreditPayment("ADMIN");
            Find<DateTimePicker>(credit, "dt_txt").Value = Jan10;
            Add(credit, "employeeid", "E1", "type", "Advance", "amount", "1000");
            Add(credit, "employeeid", "E1", "type", "Repaid", "amount", "400");
            Assert.Equal(3L, Convert.ToInt64(Env.Scalar("select count(*) from EmpSalary_tbl where employeeid='E1'")));
            // The salary and the advance are both paid out that day, 9000 + 1000 = 10000 in
            // expenses, while the repayment of 400 is booked as income.
            Assert.Equal(10000.0, Convert.ToDouble(Env.Scalar("select sum(amount) from OutGo_tbl where dt='2026-01-10'")));
            Assert.Equal(400.0, Convert.ToDouble(Env.Scalar("select sum(amount) from Income_tbl where dt='2026-01-10'")));
            // The credit screen's grid lists only its own two entries, not the salary.
            Assert.Equal(2, ((DataTable)Find<DataGridView>(credit, "dataGridView1").DataSource).Rows.Count);

            // Filtering by the employee id keeps only the salary row and joins in the employee's
            // name.
            var report = Search(new shop::SalesShop.Employee.EmpSalaryReport(), "E1");
            Assert.Equal("Ravi", report.rows.Rows[0]["Name"]);
            Assert.Equal("Count: 1     Amount: 9000.00", report.totals);
            var overall = Search(new shop::SalesShop.Employee.EmpOverallRpt());
            // Due is advance minus repaid, 1000 - 400 = 600; the salary is not part of it.
            Assert.Equal("Count: 2     Salary: 9000.00     Advance: 1000.00     Repaid: 400.00     Due: 600.00", overall.totals);
            salary.Close();
            credit.Close();
        }

        [Fact]
        public void CancelBill_MarksTheBillCancelledReturnsItsStockAndRemovesItsIncome()
        {
            // Stock starts with 7 of 10 left, and the bill below sold 3.
            Stock(1, 1001, "Shirt", 10, 7);
            Sale("5", Jan10, "Kumar", 300);
            Line("5", Jan10, 1001, "Shirt", 3, 100);
            Env.Exec("insert into Income_tbl values('2026-01-10','Sales -Cash','BillNo:5 - CustomerName:Kumar',300)");
            // This income row belongs to another bill whose number only starts with the same
            // digit. It must survive the cancel, so income is removed by the whole bill number,
            // not a prefix.
            Env.Exec("insert into Income_tbl values('2026-01-10','Sales -Cash','BillNo:51 - CustomerName:Ravi',50)");
            var form = new shop::SalesShop.Sales.CancelBill("ADMIN");
            Assert.Equal(1, Search(form, "5").rows.Rows.Count);
            // Cancelling puts the 3 sold back, 7 + 3 = 10, and removes the bill's 300 of income,
            // leaving 50.
            DoubleClick(form, 0);
            Assert.Equal("Cancel", Env.Scalar("select status from SalesRound_tbl where serialno='5'"));
            Assert.Equal("Cancel", Env.Scalar("select status from SalesDetails_tbl where serialno='5'"));
            Assert.Equal(10.0, CurStock(1001));
            Assert.Equal(50.0, Convert.ToDouble(Env.Scalar("select sum(amount) from Income_tbl")));
            // The sales report's and dashboard's filter (status != 'Cancel') leaves it out.
            Assert.Equal(0L, Convert.ToInt64(Env.Scalar("select count(*) from SalesRound_tbl where status!='Cancel'")));
            // The screen refreshes its grid after the cancel, so the bill no longer shows.
            Assert.Equal(0, ((DataTable)Find<DataGridView>(form, "dataGridView1").DataSource).Rows.Count);
            form.Close();
        }

        [Fact]
        public void DummyBillCancel_MarksTheDummyBillCancelled()
        {
            // The dummy bill tables have their own column layout, so these inserts don't use the
            // Sale and Line helpers.
            Env.Exec("insert into DummySalesRound_tbl values('D1','2026-01-10',1,200,0,200,'Cash','ADMIN',0,'PC1','Process','Kumar','9000000001','C1',200)");
            Env.Exec("insert into DummySalesDetails_tbl values('D1','2026-01-10','Shirt',200,1,200,0,0,200,'1001','Process')");
            var form = new shop::SalesShop.Sales.DummyBillCancel("ADMIN");
            // Before it is cancelled, the report counts the one dummy bill and its 200.
            Assert.Equal("Count: 1     Amount: 200.00", Search(form).totals);
            // Both the header and the detail rows take the Cancel status.
            DoubleClick(form, 0);
            Assert.Equal("Cancel", Env.Scalar("select status from DummySalesRound_tbl"));
            Assert.Equal("Cancel", Env.Scalar("select status from DummySalesDetails_tbl"));
            form.Close();
        }

        [Fact]
        public void SalesBillFinder_FindsByNumberCustomerOrAmountAndOpensTheBill()
        {
            Sale("11", Jan10, "Kumar", 250);
            Sale("12", Jan10, "Ravi", 175);
            var form = new shop::SalesShop.Sales.SalesBillFinder();
            // The filter matches the customer name, the amount or the bill number. The filter 1
            // matches both bill numbers, 11 and 12, giving two rows.
            Assert.Equal("12", Search(form, "Ravi").rows.Rows[0]["BillNo"]);
            Assert.Equal("11", Search(form, "250").rows.Rows[0]["BillNo"]);
            Assert.Equal(2, Search(form, "1").rows.Rows.Count);
            Search(form, "Kumar");
            // Double-clicking a found bill opens exactly one bill details form, found by type name
            // among the open forms.
            DoubleClick(form, 0);
            Form bill = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "OldBillDetails");
            bill.Close();
            form.Close();
        }

        [Fact]
        public void TempSales_ListsTheHeldBillsAndReopensOneInTheSalesScreen()
        {
            // Only the header in the Process status counts as a held bill, and the Assign row must
            // not be listed. The grid's BillNo column shows the hold number, not the serial
            // number.
            Env.Exec("insert into StoreTempSalesRound_tbl values('T1','2026-01-10','Kumar',2,300,0,300,0,0,'Cash','ADMIN','9000000001',0,0,'',0,'Process','PC1','H7','C1','','',0,0,300,300,'Exclusive','Retail',0,300)");
            Env.Exec("insert into StoreTempSalesRound_tbl values('T2','2026-01-10','Ravi',1,100,0,100,0,0,'Cash','ADMIN','9000000002',0,0,'',0,'Assign','PC1','H8','C2','','',0,0,100,100,'Exclusive','Retail',0,100)");
            var form = new shop::SalesShop.Sales.TempSales("ADMIN", "Admin", "ADMIN");
            var held = Search(form);
            Assert.Equal("H7", held.rows.Rows.Cast<DataRow>().Single()["BillNo"]);
            // Reopening the held bill opens one sales form with the customer's name filled in.
            DoubleClick(form, 0);
            Form sales = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "SalesForm");
            Assert.Equal("Kumar", Find<TextBox>(sales, "CustomerName_txt").Text);
            sales.Close();
            form.Close();
        }

        [Fact]
        public void SalesReturn_WritesACreditNoteReturnsStockAndCanBeDeleted()
        {
            // Two products start with 7 and 9 left; the bill sells 2 shirts and 1 pant.
            Stock(1, 1001, "Shirt", 10, 7);
            Stock(1, 1002, "Pant", 10, 9);
            Sale("21", Jan10, "Kumar", 500);
            Line("21", Jan10, 1001, "Shirt", 2, 500);
            // The shirts were sold at 462 each (12% off, 5% tax on).
            Env.Exec("update SalesDetails_tbl set amount=924 where prodname='Shirt'");
            Line("21", Jan10, 1002, "Pant", 1, 200);
            var form = new shop::SalesShop.Sales.ReturnForm("ADMIN");
            form.Show();
            // The bill is loaded and a return saved twice, first 1 shirt and then 2, each time on
            // the first grid row.
            foreach (int back in new[] { 1, 2 })
            {
                Find<TextBox>(form, "BillNo_txt").Text = "21";
                Click(form, "Load_btn");
                var lines = (DataTable)Find<DataGridView>(form, "dataGridView1").DataSource;
                // Both lines of the bill are listed each time, even after a partial return.
                Assert.Equal(2, lines.Rows.Count);
                lines.Rows[0]["Return"] = back;
                Press(form, "Save_btn");
            }
            // The second return, 2 more of the 2 sold, is refused.
            Assert.Equal(8.0, CurStock(1001));
            // Only the first return goes through: 7 + 1 = 8 shirts, with the pants untouched at 9.
            Assert.Equal(9.0, CurStock(1002));
            // There is one credit note, serial 1, pointing back to the bill. Its amount comes from
            // the line amount, 924 / 2 = 462 per shirt, not from the 500 list price.
            DataTable note = Env.Rows("select * from CreditNoteRound_tbl");
            Assert.Equal(1, note.Rows.Count);
            Assert.Equal("1", note.Rows[0]["serialno"]);
            Assert.Equal(462.0, Convert.ToDouble(note.Rows[0]["amount"]));
            Assert.Equal("21", note.Rows[0]["billno"]);
            // The note's detail line holds the one shirt returned.
            Assert.Equal(1.0, Convert.ToDouble(Env.Scalar("select qty from CreditNoteDetails_tbl where prodname='Shirt'")));
            form.Close();

            // The note is dated today, so the report and delete screens search today only.
            var today = DateTime.Today;
            Assert.Equal("Count: 1     Amount: 462.00", Search(new shop::SalesShop.Sales.ReturnBillReport(), "", today, today).totals);
            var delete = new shop::SalesShop.Sales.ReturnDelete();
            Search(delete, "", today, today);
            // Deleting the note takes the returned shirt back out of stock, 8 - 1 = 7, and removes
            // both its detail and header rows.
            DoubleClick(delete, 0);
            Assert.Equal(7.0, CurStock(1001));
            Assert.Equal(0L, Convert.ToInt64(Env.Scalar("select count(*) from CreditNoteDetails_tbl")));
            Assert.Equal(0L, Convert.ToInt64(Env.Scalar("select count(*) from CreditNoteRound_tbl")));
            delete.Close();
        }

        [Fact]
        public void OrderReturn_PutsStockBackPaysTheOrderBackAndIsReported()
        {
            // Stock has 6 of 10 left because order 3 took the other 4 shirts; order 4 has no
            // detail lines.
            Stock(1, 1001, "Shirt", 10, 6);
            Env.Exec("insert into OrderRound_tbl values(3,'2026-01-10','City Shop',1,400,0,400,'Cash','ADMIN')");
            Env.Exec("insert into OrderDetails_tbl values(3,'City Shop','2026-01-10','1001 - Shirt',100,4,400,'1001','2026-01-05')");
            Env.Exec("insert into OrderRound_tbl values(4,'2026-01-12','Town Shop',1,150,10,140,'Cash','ADMIN')");
            // Before the return, both orders count: 400 + 150 = 550, discount 10, net 400 + 140 =
            // 540.
            Assert.Equal("Count: 2     Amount: 550.00     Discount: 10.00     NetAmount: 540.00", Search(new shop::SalesShop.Order.OrderSalesReport()).totals);
            var form = new shop::SalesShop.Order.OrderReturnForm("ADMIN");
            Search(form, "City");
            // Returning order 3 puts its 4 shirts back, 6 + 4 = 10, deletes its detail lines and
            // drops it from the sales report, leaving order 4 alone.
            DoubleClick(form, 0);
            Assert.Equal(10.0, CurStock(1001));
            Assert.Equal(0L, Convert.ToInt64(Env.Scalar("select count(*) from OrderDetails_tbl")));
            Assert.Equal("Count: 1     Amount: 150.00     Discount: 10.00     NetAmount: 140.00", Search(new shop::SalesShop.Order.OrderSalesReport()).totals);
            var today = DateTime.Today;
            // The return is logged today with a details text built from the order number and shop
            // name, for the order's 400.
            var returns = Search(new shop::SalesShop.Order.ReturnOrderReport(), "", today, today);
            Assert.Equal("OrderNo:3 - City Shop", returns.rows.Rows[0]["Details"]);
            Assert.Equal("Count: 1     Amount: 400.00", returns.totals);
            form.Close();
        }

        [Fact]
        public void SupplierPayment_IsKeptAndTheSupplierReportsAndBalancesAddUp()
        {
            // One supplier has an opening balance of 100 and the other none. CHEQUE is set up as a
            // payment type so the payment screen accepts it.
            Env.Exec("insert into AgentInfo_tbl values('Ravi','','','','','','','','','',100,'Ravi')");
            Env.Exec("insert into AgentInfo_tbl values('Mani','','','','','','','','','',0,'Mani')");
            Env.Exec("insert into PaytypeSetting_tbl values('CHEQUE','Bank')");
            // Seeds a credit purchase of 1000 still unpaid, a cash purchase of 300 already paid,
            // and a return of 50.
            Env.Exec("insert into PurchaseRound_tbl values(1,'2026-01-05','Ravi','INV1',2,1000,0,0,1000,0,'2026-02-05','Credit','PC1','Notpaid','',0,1000)");
            Env.Exec("insert into PurchaseRound_tbl values(2,'2026-01-06','Ravi','INV2',1,300,0,0,300,0,'2026-01-06','Cash','PC1','Paid','',0,300)");
            Env.Exec("insert into PurchaseReturnRound_tbl values(1,'Ravi','2026-01-07',1,50,0,50,0,0,'','')");
            var pay = new shop::SalesShop.Purchase.PurchasePaymentFrm("ADMIN");
            Find<DateTimePicker>(pay, "dt_txt").Value = Jan10;
            // The payment of 600 is stored and also booked as an expense whose type joins the word
            // PurchasePayment with the payment type.
            Add(pay, "agentname", "Ravi", "details", "CHEQUE", "amount", "600", "reference", "Part", "chequeno", "123");
            Assert.Equal(600.0, Convert.ToDouble(Env.Scalar("select amount from PurchasePayment_tbl where agentname='Ravi'")));
            Assert.Equal("PurchasePayment - CHEQUE", Env.Scalar("select type from OutGo_tbl where dt='2026-01-10'"));
            pay.Close();

            Assert.Equal("Count: 1     Amount: 600.00", Search(new shop::SalesShop.Purchase.PurchasePaymentDetails(), "Ravi").totals);
            // The supplier report lists all four entries: purchases 1000 + 300 = 1300, the 50
            // return and the 600 payment.
            Assert.Equal("Count: 4     Purchase: 1300.00     Returned: 50.00     Paid: 600.00", Search(new shop::SalesShop.Purchase.AgentReportFrm("ADMIN"), "Ravi").totals);
            // The credit-debit view counts only the credit purchase, 1000, against return plus
            // payment, 50 + 600 = 650, leaving 350.
            Assert.Equal("Count: 1     Credit: 1000.00     Debit: 650.00     Balance: 350.00", Search(new shop::SalesShop.Purchase.PurchaseCreditDebit(), "Ravi").totals);
            // Across both suppliers, opening 100 + credit purchase 1000 - returned 50 - paid 600 =
            // 450; the cash purchase is not in the balance.
            Assert.Equal("Count: 2     Opening: 100.00     Purchase: 1000.00     Returned: 50.00     Paid: 600.00     Balance: 450.00", Search(new shop::SalesShop.Purchase.PurchaseOverAll()).totals);
        }

        [Fact]
        public void PurchaseDelete_DeletesAnUnsoldBillAndRefusesASoldOne()
        {
            // The first bill's 10 shirts are all still in stock, and its cash payment is on the
            // day sheet as an expense.
            Env.Exec("insert into PurchaseRound_tbl values(1,'2026-01-05','Ravi','INV1',1,500,0,0,500,0,'2026-01-05','Cash','PC1','Paid','',0,500)");
            Env.Exec("insert into PurchaseDetails_tbl values(1,'INV1','Ravi','2026-01-05','Shirt',10,10,500,50,100,'Cat','Product',1,'PC1','6205','Brand','Process','Male')");
            Env.Exec("insert into OutGo_tbl values('2026-01-05','Purchase-Cash','Invoice No : INV1',500)");
            Stock(1, 1001, "Shirt", 10, 10);
            // The second bill's stock has one pant gone, 4 of 5 left, so it counts as sold.
            Env.Exec("insert into PurchaseRound_tbl values(2,'2026-01-06','Ravi','INV2',1,300,0,0,300,0,'2026-01-06','Credit','PC1','Notpaid','',0,300)");
            Stock(2, 1002, "Pant", 5, 4);
            var form = new shop::SalesShop.Purchase.PurchaseDelete();
            Assert.Equal(2, Search(form).rows.Rows.Count);
            // Both rows are double-clicked, the later index first, so a deletion that refreshes
            // the grid cannot shift the other row's index. Only the unsold bill is deleted.
            DoubleClick(form, 1);
            DoubleClick(form, 0);
            // Only the sold bill remains. The deleted bill's details, stock row and day-sheet
            // expense are all gone.
            Assert.Equal("2", Convert.ToString(Env.Scalar("select serialno from PurchaseRound_tbl")));
            Assert.Equal("1002", Env.Scalar("select prodid from StockMng_tbl"));
            Assert.Equal(0L, Convert.ToInt64(Env.Scalar("select count(*) from PurchaseDetails_tbl")));
            Assert.Equal(0L, Convert.ToInt64(Env.Scalar("select count(*) from OutGo_tbl")));
            form.Close();
        }

        [Fact]
        public void DebitNote_IsReportedAndItsEditRecomputesTheTotals()
        {
            // Seeds a debit note of 10 shirts at 100, total 1000, with two taxes of 2.5% making 50
            // and a final total of 1050.
            Env.Exec("insert into PrePurchaseRound_tbl values('2026-01-10','Ravi','R1','2026-01-09',0,1000,'9000000001',null,2.5,2.5,1050,'GST1',50,0,'TN','DN1','','','',33,600001,'Assign','Assign')");
            Env.Exec("insert into PrePurchaseDetails_tbl values('Shirt','M',100,10,1000,'6205',0,1000,'DN1')");
            Assert.Equal("Count: 1     Total: 1000.00     Tax: 50.00     FinalTotal: 1050.00", Search(new shop::SalesShop.DebitNote.DebitNoteReport(), "Ravi").totals);
            var form = new shop::SalesShop.DebitNote.DebiteNoteEdit();
            form.Show();
            Find<TextBox>(form, "Bill_txt").Text = "DN1";
            // Loading by the note number fills the grid with its lines for editing.
            Click(form, "Load_btn");
            var lines = (DataTable)Find<DataGridView>(form, "dataGridView1").DataSource;
            lines.Rows[0]["qty"] = 4;
            lines.Rows[0]["discount"] = 10;
            // Saving recomputes from the edited line. The amount is 4 × 100 = 400, the total 400 -
            // 10 = 390 and the tax 390 × 5% = 19.5. The final total 409.5 is rounded to 410, with
            // the 0.5 difference stored as roundoff.
            Press(form, "Save_btn");
            DataRow line = Env.Rows("select * from PrePurchaseDetails_tbl").Rows[0];
            Assert.Equal(400.0, Convert.ToDouble(line["amount"]));
            Assert.Equal(390.0, Convert.ToDouble(line["total"]));
            DataRow note = Env.Rows("select * from PrePurchaseRound_tbl").Rows[0];
            Assert.Equal(390.0, Convert.ToDouble(note["total"]));
            Assert.Equal(19.5, Convert.ToDouble(note["taxamount"]));
            Assert.Equal(410.0, Convert.ToDouble(note["finaltotal"]));
            Assert.Equal(0.5, Convert.ToDouble(note["roundoff"]));
            form.Close();
        }

        [Fact]
        public void AddStockReport_ListsTheAddedStock()
        {
            // Only the first entry falls in the range and the next month's is excluded, leaving 3
            // items and 600.
            Env.Exec("insert into AddStockRound_tbl values(5,'2026-01-10','Ravi','AS1',3,600,0,0,600,0,'2026-01-10','Cash','PC1','Paid','',0,600)");
            Env.Exec("insert into AddStockRound_tbl values(6,'2026-02-10','Ravi','AS2',1,100,0,0,100,0,'2026-02-10','Cash','PC1','Paid','',0,100)");
            Assert.Equal("Count: 1     Items: 3.00     Amount: 600.00", Search(new shop::SalesShop.Stock.AddStockReport("ADMIN")).totals);
        }

        [Fact]
        public void Sms_TemplateSentToEveryCustomerIsRecordedAndReported()
        {
            // Both customers have contact numbers, so both receive the message when All Customers
            // is chosen.
            Env.Exec("insert into CustomerDetails_tbl(customername,contact) values('Kumar','9000000001')");
            Env.Exec("insert into CustomerDetails_tbl(customername,contact) values('Ravi','9000000002')");
            var template = new shop::SalesShop.Sms.SmsTemplate();
            // Templates are stored by name and message; picking the name on the SMS screen fills
            // the message box.
            Add(template, "name", "Offer", "message", "Sale today: 10% off");
            template.Close();
            var form = new shop::SalesShop.Sms.SmsFrm("ADMIN");
            form.Show();
            Find<ComboBox>(form, "To_combo").Text = "All Customers";
            Find<ComboBox>(form, "Template_combo").SelectedItem = "Offer";
            Assert.Equal("Sale today: 10% off", Find<TextBox>(form, "Message_txt").Text);
            Press(form, "Send_btn");
            // The gateway writes each sent message to the outbox file as tab-separated fields. The
            // first field is cut off, and the rest, number then message, is compared after
            // sorting, so send order does not matter.
            string[] outbox = File.ReadAllLines(shop::SmsService.SmsGateway.Outbox);
            Assert.Equal(new[] { "9000000001\tSale today: 10% off", "9000000002\tSale today: 10% off" }, outbox.Select(l => l.Substring(l.IndexOf('\t') + 1)).OrderBy(l => l));
            form.Close();
            var today = DateTime.Today;
            // Each send is recorded, and filtering the report by a number finds that customer's
            // row with the name.
            var report = Search(new shop::SalesShop.Sms.SMSReport("ADMIN"), "9000000002", today, today);
            Assert.Equal("Ravi", report.rows.Rows.Cast<DataRow>().Single()["Name"]);
        }

        [Fact]
        public void BackUp_SavesTheFolderAndBacksUpIntoIt()
        {
            // A new uniquely named folder under the temp path, so a run never finds an earlier
            // backup there.
            string folder = Path.Combine(Path.GetTempPath(), "salesshop-backup-" + Guid.NewGuid().ToString("N"));
            var setting = new shop::SalesShop.BackUp.BackUpSetting();
            setting.Show();
            Find<TextBox>(setting, "Path_txt").Text = folder;
            Press(setting, "Save_btn");
            // The chosen folder is stored in the storepath column.
            Assert.Equal(folder, Env.Scalar("select storepath from DatabasePath_tbl"));
            setting.Close();
            var form = new shop::SalesShop.BackUp.DataBackUpWindow();
            form.Show();
            Press(form, "BackUp_btn");
            // Exactly one file must appear. Its name must end with the fixed suffix asserted
            // below, while the part before it may vary, and the file must not be empty.
            string file = Directory.GetFiles(folder).Single();
            Assert.EndsWith(" TextileShop.bak", file);
            Assert.True(new FileInfo(file).Length > 0);
            form.Close();
        }

        [Fact]
        public void AddProduct_AddsTheProduct()
        {
            // The product screen comes from the static getInstance; the pairs fill prodname_txt,
            // hsn_txt and measure_txt.
            var form = shop::SalesShop.Setting.AddProduct.getInstance();
            Add(form, "prodname", "Shirt", "hsn", "6205", "measure", "Pcs");
            Assert.Equal("6205", Env.Scalar("select hsn from ProductName_tbl where prodname='Shirt'"));
            form.Close();
        }

        [Fact]
        public void PermissionsWindow_SwitchesStockMovingOff()
        {
            var form = new shop::SalesShop.Setting.PermissionsWindow();
            form.Show();
            // Stock moving starts switched on in a fresh database.
            Assert.True(Find<CheckBox>(form, "Stock_check").Checked);
            Find<CheckBox>(form, "Stock_check").Checked = false;
            Press(form, "Save_btn");
            // The setting is stored as the text false in row id 1.
            Assert.Equal("false", Env.Scalar("select status from Permissions_tbl where id=1"));
            form.Close();
        }

        [Fact]
        public void Help_ShowsThePartnerAndTheTutorialLinks()
        {
            // The company table is emptied first, so the help screen reads only the one row
            // inserted.
            Env.Exec("delete from CompanyDetails_tbl");
            Env.Exec("insert into CompanyDetails_tbl values('Partner Ltd','12 Main Road','9000000009','help@example.com','example.com')");
            Env.Exec("insert into Softwaretutoriallinks_tbl(software,forms,link) values('TextileShop','Sales','https://example.com/sales')");
            var form = new shop::SalesShop.Help();
            form.Show();
            Assert.Contains("Partner Ltd", Find<Label>(form, "Company_lbl").Text);
            // The tutorial link for the software shows in the grid's Link column.
            Assert.Equal("https://example.com/sales", ((DataTable)Find<DataGridView>(form, "dataGridView1").DataSource).Rows[0]["Link"]);
            form.Close();
        }
    }
}
