/*
 * Exercises the report screens by opening each one through reflection, the way its menu does,
 * after filling the database with rows inserted column by column in table order. Check searches
 * one month that holds all the rows and the month after it, which holds none. For each month it
 * compares the row count and the totals label, and for bill reports it also checks that a
 * double-click opens the matching details screen. The four theories each seed one data set and
 * list, per screen, the filter, the expected row count and the expected totals text. A last test
 * prints a report grid to a preview controller and counts its pages.
 */
extern alias shop;
using System;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace SalesShop.Tests
{
    // The report screens: bills saved as the billing code saves them, then each screen searched
    // over January 2026 (holding them) and February 2026 (holding none).
    public class ReportScreensTests
    {
        static readonly DateTime Jan1 = new DateTime(2026, 1, 1), Jan31 = new DateTime(2026, 1, 31);
        static readonly DateTime Feb1 = new DateTime(2026, 2, 1), Feb28 = new DateTime(2026, 2, 28);

        // Opens a report as its menu does: getInstance() where it has one, else its constructor
        // with the login for every string argument.
        static Form Open(string name)
        {
            // A name containing a dot is taken as a full type name, and any other name is looked
            // up under SalesShop.Report; passing true to GetType makes an unknown name throw
            // instead of returning null.
            Type type = typeof(shop::SalesShop.DataBase).Assembly.GetType(name.Contains(".") ? name : "SalesShop.Report." + name, true);
            MethodInfo get = type.GetMethod("getInstance");
            // A static getInstance with no parameters is preferred over the constructor.
            if (get != null) return (Form)get.Invoke(null, null);
            ConstructorInfo ctor = type.GetConstructors()[0];
            return (Form)ctor.Invoke(Array.ConvertAll(ctor.GetParameters(), p => (object)"ADMIN"));
        }

        /// <summary>
        /// Searches child controls at every depth; an unknown name throws IndexOutOfRangeException
        /// from the [0].
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        // Sets the dates and filter, clicks Search, and returns the grid's rows and the totals line.
        static (DataTable rows, string totals) Search(Form form, DateTime from, DateTime to, string filter = "")
        {
            form.Show();
            Find<DateTimePicker>(form, "dateTimePicker1").Value = from;
            Find<DateTimePicker>(form, "dateTimePicker2").Value = to;
            Find<TextBox>(form, "Filter_txt").Text = filter;
            Find<Button>(form, "Search_btn").PerformClick();
            // The rows are the DataTable bound to the grid, so the grid must be bound to a
            // DataTable for the cast to hold.
            return ((DataTable)Find<DataGridView>(form, "dataGridView1").DataSource, Find<Label>(form, "Total_lbl").Text);
        }

        /// <summary>
        /// Maps each report that lists bills to the type name of the details form its double-click
        /// opens.
        /// </summary>
        static readonly System.Collections.Generic.Dictionary<string, string> Details = new System.Collections.Generic.Dictionary<string, string>
        {
            { "SalesReport", "OldBillDetails" }, { "DummySalesReport", "DummyBillDetails" }, { "QuotationReport", "QuotationDetails" },
            { "CreditNoteReport", "CreditNoteDetails" }, { "PurchaseReport", "PurchaseDetails" }, { "PurchaseReturnReport", "PurchaseReturnDetails" },
        };

        // Checks the January rows and totals, then that February shows no row and zero totals.
        static void Check(string screen, string filter, int count, string totals)
        {
            Form form = Open(screen);
            try
            {
                var jan = Search(form, Jan1, Jan31, filter);
                Assert.Equal(count, jan.rows.Rows.Count);
                Assert.Equal("Count: " + count + totals, jan.totals);
                // A report that lists bills opens the bill's details screen on a double-click.
                if (Details.TryGetValue(screen, out string details))
                {
                    // The handler lives on DateReport and is called with a null sender for the
                    // first row.
                    typeof(shop::SalesShop.Report.DateReport).GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == details);
                }
                var feb = Search(form, Feb1, Feb28, filter);
                Assert.Equal(0, feb.rows.Rows.Count);
                // Every ": number" in the totals becomes ": 0.00" for the empty month; for example
                // "     Amount: 350.00" is expected as "     Amount: 0.00".
                Assert.Equal("Count: 0" + Regex.Replace(totals, @": -?[\d.]+", ": 0.00"), feb.totals);
            }
            finally { form.Close(); }
        }

        static void Sale(string serialno, string dt, string cusname, string paytype, decimal amount, decimal paid, string system, string status = "Process")
        {
            // The balance column gets amount - paid; for example 250 with 50 paid stores 200.
            Env.Exec("insert into SalesRound_tbl values(@p0,@p1,@p2,1,@p3,@p4,@p5,0,0,@p6,'ADMIN','9000000001',0,0,'',0,@p7,@p8,@p0,'','','',0,0,0,@p3,'Exclusive','Retail',0,0)",
                serialno, dt, cusname, amount, paid, amount - paid, paytype, status, system);
        }

        static void Line(string serialno, string prodname, long prodno, decimal qty, decimal amount, decimal taxable, decimal gst)
        {
            // The unit price is amount / qty, which gives 80 for both lines here; a qty of 0 would
            // throw DivideByZeroException.
            Env.Exec("insert into SalesDetails_tbl values(@p0,'Kumar','2026-01-10',@p1,@p2,@p3,@p4,@p5,1,'2026-01-05',0,0,@p4,'Process',@p0,5,@p6,@p6,@p7,@p4,'6205','Piece','Brand','M','Male',0,0,@p4)",
                serialno, prodname, amount / qty, qty, amount, prodno, gst, taxable);
        }

        static void Stock(long recno, long prodid, string prodname, string agentname, decimal qty, decimal curstock, decimal puramount, string purdt)
        {
            // puramount fills two columns through the repeated @p6.
            Env.Exec("insert into StockMng_tbl values(@p0,@p1,@p2,'Cat','Type',@p3,@p4,@p5,0,@p6,100,'NotPrint',@p6,'',@p7,'Product',0,1,'PC1',5,'Purchase',0,100,'6205','Brand','Process','Male',120)",
                recno, prodid, prodname, qty, curstock, agentname, puramount, purdt);
        }

        [Theory]
        [InlineData("SalesReport", "", 2, "     Amount: 350.00     Paid: 150.00     Balance: 200.00")]
        [InlineData("OldBillReport", "Kumar", 1, "     Amount: 250.00")]
        [InlineData("SystemSalesReport", "PC1", 1, "     Amount: 100.00")]
        [InlineData("CancelReports", "", 1, "     Amount: 70.00")]
        [InlineData("BalanceCustomerReport", "", 1, "     Amount: 250.00     Paid: 50.00     Remaining: 200.00     Balance: 150.00")]
        [InlineData("CustomerPayment", "Kumar", 1, "     Amount: 250.00     Paid: 50.00     Balance: 200.00")]
        public void SalesBillScreens(string screen, string filter, int count, string totals)
        {
            Env.Fresh();
            // Bills 1 and 2 total 100 + 250 = 350 with 50 + 100 = 150 paid; bill 3 is cancelled
            // and appears only in CancelReports, as its 70.
            Sale("1", "2026-01-10", "Ravi", "Cash", 100, 100, "PC1");
            Sale("2", "2026-01-10", "Kumar", "Credit", 250, 50, "PC2");
            Sale("3", "2026-01-11", "Ravi", "Cash", 70, 70, "PC1", "Cancel");
            // A payment of 50 by the credit customer, which is why BalanceCustomerReport shows a
            // balance of 150 after the remaining 200.
            Env.Exec("insert into CustomerPayment_tbl(agentname,amount,reference) values('Kumar',50,'Payment')");
            Check(screen, filter, count, totals);
        }

        [Theory]
        [InlineData("ItemCountReport", "", 1, "     Qty: 3.00     Amount: 240.00")]
        [InlineData("GstReport", "", 1, "     Taxable: 228.00     CGST: 6.00     SGST: 6.00     Total: 240.00")]
        [InlineData("HSNWiseGstSalesReport", "", 1, "     Qty: 3.00     Taxable: 228.00     CGST: 6.00     SGST: 6.00     Total: 240.00")]
        [InlineData("AgentWiseSalesReport", "Ram Agency", 2, "     Qty: 3.00     Amount: 240.00")]
        [InlineData("SalesPersonReport", "", 1, "     Qty: 3.00     Amount: 240.00")]
        [InlineData("StockProfitcs", "", 1, "     Qty: 3.00     Sales: 240.00     Purchase: 150.00     Profit: 90.00")]
        [InlineData("SalesShop.ProfitReport", "", 2, "     Qty: 3.00     Sales: 240.00     Purchase: 150.00     Profit: 90.00")]
        [InlineData("NewProfitReport", "", 2, "     Qty: 3.00     Sales: 240.00     Purchase: 150.00     Profit: 90.00")]
        [InlineData("ProductwiseProfitReport", "Shirt", 1, "     Qty: 3.00     Sales: 240.00     Purchase: 150.00     Profit: 90.00")]
        [InlineData("ProductMovementReport", "", 1, "     Sold: 3.00     PurQty: 10.00     Stock: 7.00")]
        [InlineData("StockReport", "", 2, "     PurQty: 15.00     Stock: 12.00")]
        [InlineData("ProductWiseStockReport", "", 2, "     PurQty: 15.00     Sold: 3.00     Stock: 12.00")]
        [InlineData("SupplierStock", "Sri Traders", 1, "     PurQty: 5.00     Sold: 0.00     Stock: 5.00")]
        [InlineData("NonSalesProduct", "", 1, "     PurQty: 5.00     Stock: 5.00")]
        [InlineData("FindBarcode", "1001", 1, "     PurQty: 10.00     Stock: 7.00     Sold: 3.00")]
        public void StockAndSalesLineScreens(string screen, string filter, int count, string totals)
        {
            Env.Fresh();
            Env.Exec("insert into Employee_tbl(employeeid,name,status) values(1,'Anbu','Active')");
            // Stock is 10 bought and 7 left for 1001 at 50, plus 5 of 5 for 1002, which gives the
            // purchase quantity of 15 and the stock of 12.
            Stock(1, 1001, "Shirt", "Ram Agency", 10, 7, 50, "2026-01-05");
            Stock(2, 1002, "Pant", "Sri Traders", 5, 5, 200, "2026-01-06");
            Sale("1", "2026-01-10", "Kumar", "Cash", 160, 160, "PC1");
            Sale("2", "2026-01-10", "Kumar", "Cash", 80, 80, "PC1");
            // The lines sell 2 + 1 = 3 of 1001 for 160 + 80 = 240, with a taxable value of 152 +
            // 76 = 228 and GST of 4 + 2 = 6 on each side; the purchase cost is 3 times 50, which
            // is 150, leaving a profit of 240 - 150 = 90.
            Line("1", "Shirt", 1001, 2, 160, 152, 4);
            Line("2", "Shirt", 1001, 1, 80, 76, 2);
            Check(screen, filter, count, totals);
        }

        [Theory]
        [InlineData("DummySalesReport", "", 1, "     Amount: 300.00     Discount: 10.00     Final: 290.00")]
        [InlineData("QuotationReport", "", 1, "     Amount: 500.00")]
        [InlineData("CreditNoteReport", "", 1, "     Amount: 120.00")]
        [InlineData("PaymentWiseReport", "", 2, "     Amount: 250.00")]
        [InlineData("PaymentWiseReport", "UPI", 1, "     Amount: 150.00")]
        [InlineData("RedeemReport", "", 1, "     Discount: 25.00")]
        [InlineData("IncomeFilterReport", "", 1, "     Amount: 400.00")]
        [InlineData("OutGoFilter", "", 1, "     Amount: 60.00")]
        public void OtherBillScreens(string screen, string filter, int count, string totals)
        {
            Env.Fresh();
            Env.Exec("insert into DummySalesRound_tbl values('1','2026-01-10',2,290,10,300,'Cash','ADMIN',0,'PC1','Process','Ravi','9000000001','',290)");
            Env.Exec("insert into QuotRound_tbl values('1','2026-01-10','Ravi',2,500,'0','0',0,0,'Cash','ADMIN','9000000001',0,'0','0',0,'Process','PC1','1','','','',0,0,0,500,'Exclusive','Retail',0,0)");
            Env.Exec("insert into CreditNoteRound_tbl values('1','2026-01-10','Ravi',1,120,120,0,0,0,'Cash','ADMIN','9000000001',0,0,'',0,'Process','PC1','1','','','',0,0,0,120,'Exclusive','Retail',0,0)");
            // Two payments of 100 and 150, which PaymentWiseReport totals as 250, or as 150 when
            // filtered to UPI.
            Env.Exec("insert into SalesPayment_tbl values('1','NORMAL','Cash',100,'2026-01-10','2026-01-10',100,'1','Ravi','9000000001',100,'Process')");
            Env.Exec("insert into SalesPayment_tbl values('2','Other','UPI',150,'2026-01-10','2026-01-10',150,'2','Kumar','9000000002',150,'Process')");
            Env.Exec("insert into Redeem_tbl values('1','Ravi','9000000001',100,25,'Assign','2026-01-10')");
            Env.Exec("insert into Income_tbl values('2026-01-10','Sales -Cash','BillNo:1 - CustomerName:Ravi',400)");
            Env.Exec("insert into OutGo_tbl values('2026-01-10','Purchase','Bill 1',60)");
            Check(screen, filter, count, totals);
        }

        [Theory]
        [InlineData("PurchaseReport", "Ram Agency", 1, "     Amount: 1000.00")]
        [InlineData("CityPurchaseReport", "Madurai", 1, "     Amount: 1000.00")]
        [InlineData("InvoiceStockReport", "INV-7", 1, "     PurQty: 10.00     Stock: 7.00")]
        [InlineData("PurchaseReturnReport", "Ram Agency", 1, "     Gst: 5.00     Final: 105.00")]
        public void PurchaseScreens(string screen, string filter, int count, string totals)
        {
            Env.Fresh();
            Env.Exec("insert into AgentInfo_tbl(agentname,city) values('Ram Agency','Madurai')");
            Env.Exec("insert into AgentInfo_tbl(agentname,city) values('Sri Traders','Chennai')");
            // Only the first bill matches the supplier and city filters, with an amount of 1000.
            Env.Exec("insert into PurchaseRound_tbl values(1,'2026-01-05','Ram Agency','INV-7',1,1000,0,5,1000,0,'2026-02-05','Cash','PC1','Paid','Exclusive',0,1000)");
            Env.Exec("insert into PurchaseRound_tbl values(2,'2026-01-06','Sri Traders','INV-9',1,400,0,5,400,0,'2026-02-06','Credit','PC1','Notpaid','Exclusive',0,400)");
            Stock(1, 1001, "Shirt", "Ram Agency", 10, 7, 50, "2026-01-05");
            Stock(2, 1002, "Pant", "Sri Traders", 5, 5, 200, "2026-01-06");
            // The return's 100 plus GST of 5 gives the final 105.
            Env.Exec("insert into PurchaseReturnRound_tbl values(1,'Ram Agency','2026-01-08',1,100,5,105,5,0,'','')");
            Check(screen, filter, count, totals);
        }

        [Fact]
        public void PrintDrawsTheGridPages()
        {
            Env.Fresh();
            Sale("1", "2026-01-10", "Ravi", "Cash", 100, 100, "PC1");
            Form form = Open("SalesReport");
            try
            {
                Search(form, Jan1, Jan31);
                // printDocument1 is declared on the report's base type, so the field is read from
                // BaseType.
                var document = (PrintDocument)form.GetType().BaseType.GetField("printDocument1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var preview = new PreviewPrintController();
                document.PrintController = preview;
                document.Print();
                // One bill fits on a single page.
                Assert.Single(preview.GetPreviewPageInfo());
            }
            finally { form.Close(); }
        }
    }
}
