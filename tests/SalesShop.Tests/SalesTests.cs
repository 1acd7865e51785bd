/*
 * Tests the billing screen (SalesForm) and the manual bill (DummySales) by typing into their
 * private controls through reflection, then checking grid cells, text boxes and the database rows
 * that Env reads back. Each test first calls Shop, which rebuilds the database and seeds one
 * registered PC, its serial tables, a print header and two stocked items, so the tests do not
 * depend on run order. Key, Click and Scan fire input inside Dialogs.Answer, which answers message
 * boxes and returns their texts for assertions. Printing is checked in two ways: Render draws
 * pages in memory through a PreviewPrintController, and PrintedSince polls the folder where the
 * PDF queue writes its files.
 */
extern alias shop;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SalesShop.Tests.Input;
using DummySales = shop::SalesShop.Sales.DummySales;
using SalesForm = shop::SalesShop.Sales.SalesForm;

namespace SalesShop.Tests
{
    // The billing screen (SalesForm) and the manual bill (DummySales), driven through their controls.
    public class SalesTests
    {
        // A shop ready to bill: this PC registered with its serial tables, items in stock.
        static void Shop()
        {
            // Starting from a fresh database is what makes exact counts hold later, such as one
            // SalesRound_tbl row or a serial maximum of 1.
            Env.Fresh();
            // Ties this machine's name to pcname 'PC1' and code 'A'; 'A' is the prefix of the bill
            // numbers the tests expect (A1, then A2), and PC1 is the name the two serial tables
            // below carry.
            Env.Exec("insert into PcSetting_tbl(machine,pcname,code,type) values(@p0,'PC1','A','Sales')", Environment.MachineName);
            foreach (string t in new[] { "SalesPC1Serial_tbl", "ManualPC1Serial_tbl" })
            {
                Env.Exec("CREATE TABLE [dbo].[" + t + "]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NOT NULL)");
                // Seeds each serial table with 0, so the first bill is numbered A1, and a single
                // save leaves max(serialno) at 1.
                Env.Exec("insert into [" + t + "] values(0)");
            }
            // The shop's header row, which the bill print documents read when they draw a bill.
            Env.Exec("insert into PrintInfo_tbl(shopname,doorno,area,area2,city,pincode,contact,gstno) values('TEXTILES','1','MAIN ROAD','','TOWN','600001','9000000000','33AAAAA0000A1Z5')");
            // SHIRT costs 500 with 10 in stock, enough for several scans; SAREE costs 1000 with
            // only 1 in stock, so a second SAREE scan is refused.
            Item("1001", "SHIRT", 500, 5, 10);
            Item("1002", "SAREE", 1000, 12, 1);
        }

        /// <summary>
        /// Adds one stocked product with the same price for MRP, sale and wholesale, and the same
        /// stock figure in StockMng_tbl and ProductInfo_tbl.
        /// </summary>
        static void Item(string id, string name, decimal price, decimal gst, decimal stock)
        {
            // Parameters bind by position: @p0 id, @p1 name, @p2 price (used for all three
            // amounts), @p3 the GST rate stored in the vat column, and @p4 the current stock.
            Env.Exec("insert into StockMng_tbl(prodid,prodname,curstock,deletedstatus,brand,cat,type,gender,mrpamount,saleamount,wsalesamount,vat,hsn,purdt) " +
                "values(@p0,@p1,@p4,'Active','B1','C1','Free','Men',@p2,@p2,@p2,@p3,'6205','2024-01-01')", id, name, price, gst, stock);
            // Measure 'Nos' marks a piece product; the metre test adds CLOTH with 'Meter' instead.
            Env.Exec("insert into ProductName_tbl(prodname,measure,hsn) values(@p0,'Nos','6205')", name);
            Env.Exec("insert into ProductInfo_tbl(prodname,stock) values(@p0,@p1)", name, stock);
        }

        static SalesForm Open()
        {
            SalesForm f = null;
            // The form is built and shown inside Dialogs.Answer, so any message it raises while
            // loading is answered instead of blocking the test; the form is returned from the
            // variable the lambda sets.
            Dialogs.Answer(() => { f = new SalesForm("ADMIN", "", "", ""); f.Show(); });
            return f;
        }

        /// <summary>
        /// Reads a non-public instance field by its name and casts it to T. A misspelt name makes
        /// GetField return null and the call throw, and a field of the wrong type fails the cast.
        /// </summary>
        static T C<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        static Control C(object form, string name) => C<Control>(form, name);
        /// <summary>
        /// dataGridView1 holds the bill's lines on both forms; Cell and the row counts read from
        /// it.
        /// </summary>
        static DataGridView Grid(object form) => C<DataGridView>(form, "dataGridView1");

        /// <summary>
        /// Raises the control's OnKeyDown with the given key through Raise and returns the messages
        /// it caused; questions are answered Yes unless another answer is given.
        /// </summary>
        static List<string> Key(object form, string name, Keys key, DialogResult answer = DialogResult.Yes) =>
            Dialogs.Answer(() => Raise(C(form, name), "OnKeyDown", new KeyEventArgs(key)), answer);
        /// <summary>
        /// Only works on Button fields, because of the cast; PerformClick runs the button's Click
        /// handlers.
        /// </summary>
        static List<string> Click(object form, string name, DialogResult answer = DialogResult.Yes) =>
            Dialogs.Answer(() => ((Button)C(form, name)).PerformClick(), answer);
        static List<string> Scan(SalesForm f, string id)
        {
            // Typing the product id and pressing Enter is how a barcode scan adds a line; the
            // returned messages carry refusals such as the short-stock one.
            C(f, "Id_txt").Text = id;
            return Key(f, "Id_txt", Keys.Enter);
        }
        // Bills on the 3-inch printer go straight to the default printer, the CUPS "PDF" queue.
        static void ThreeInch()
        {
            // Only rows with type 'Sales' change, so this needs the fresh database to hold such a
            // row.
            Env.Exec("update KitchenPrinter_tbl set size='3Inch', printer='PDF', count=1 where type='Sales'");
        }

        // Whether the queue wrote a PDF since start that holds each of the texts given.
        static bool PrintedSince(DateTime start, params string[] holding)
        {
            // The CUPS PDF queue writes its files to a PDF folder under the user's home directory.
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Polls up to 100 times with 100 ms between tries, about ten seconds. A file counts
            // only if it was written at or after start, and, when texts are given, only if
            // Env.PdfText finds every one of them in it.
            for (int i = 0; i < 100; i++, System.Threading.Thread.Sleep(100))
                if (Directory.Exists(pdfs) && Directory.GetFiles(pdfs, "*.pdf").Any(p => File.GetLastWriteTime(p) >= start && (holding.Length == 0 || holding.All(Env.PdfText(p).Contains))))
                    return true;
            // No matching file appeared within the polling time.
            return false;
        }

        // Draws each named PrintDocument of the form through its PrintPage, as a preview does.
        static void Render(object form, params string[] docs)
        {
            foreach (string doc in docs)
            {
                var preview = new PreviewPrintController();
                var d = C<PrintDocument>(form, doc);
                var printer = d.PrintController;
                // Swapping in a preview controller makes Print draw every page into memory rather
                // than sending it to a printer; the old controller is put back afterwards, so a
                // later save still prints for real.
                d.PrintController = preview;
                var said = Dialogs.Answer(() => d.Print());
                d.PrintController = printer;
                // Any message shown while drawing fails the test, with the document's field name
                // as the failure text.
                Assert.True(said.Count == 0, doc);
                // The document must have drawn at least one page.
                Assert.NotEmpty(preview.GetPreviewPageInfo());
            }
        }

        /// <summary>
        /// Gives null when the cell is empty, since Value?.ToString() does not reach ToString on
        /// null.
        /// </summary>
        static string Cell(object form, int row, string column) => Grid(form).Rows[row].Cells[column].Value?.ToString();

        [Fact]
        public void ScanAddsItemMergesRepeatAndRefusesShortStock()
        {
            Shop();
            Env.Exec("update Permissions_tbl set status='true' where id=1");
            var f = Open();
            // Scanning SHIRT twice must give one line of quantity 2, not two lines.
            Scan(f, "1001");
            Assert.Equal(1, Grid(f).Rows.Count);
            Assert.Equal("SHIRT", Cell(f, 0, "prodname"));
            Assert.Equal(500m, decimal.Parse(Cell(f, 0, "unitprice")));
            Scan(f, "1001");
            Assert.Equal(1, Grid(f).Rows.Count);
            Assert.Equal(2m, decimal.Parse(Cell(f, 0, "quantity")));
            // SAREE has a stock of 1: the first scan adds it, and the second scan must show a
            // message and leave the quantity at 1.
            Scan(f, "1002");
            Assert.NotEmpty(Scan(f, "1002"));
            Assert.Equal(1m, decimal.Parse(Cell(f, 1, "quantity")));
        }

        [Fact]
        public void PickByNameEditQuantityDeleteLineTotalsFollow()
        {
            Shop();
            var f = Open();
            // Choosing a name in the product combo shows the matching list in Panel9; Enter on its
            // selected row adds that product to the bill.
            Dialogs.Answer(() => ((ComboBox)C(f, "Product_txt")).SelectedItem = "SHIRT");
            var list = C<DataGridView>(f, "guna2DataGridView1");
            Assert.True(C(f, "Panel9").Visible);
            list.Rows[0].Selected = true;
            Key(f, "guna2DataGridView1", Keys.Enter);
            Assert.Equal("SHIRT", Cell(f, 0, "prodname"));
            // The amount of one SHIRT, whatever tax is added, is kept so the later checks can
            // compare multiples of it.
            decimal one = decimal.Parse(Cell(f, 0, "amount"));
            Grid(f).Rows[0].Cells["quantity"].Value = "3";
            Grid(f).Rows[0].Selected = true;
            // Column index 4 is the quantity column being edited; raising OnCellEndEdit runs the
            // same recalculation that finishing an edit by hand does.
            Dialogs.Answer(() => Raise(Grid(f), "OnCellEndEdit", new DataGridViewCellEventArgs(4, 0)));
            Assert.Equal(3 * one, decimal.Parse(Cell(f, 0, "amount")));
            Assert.Equal(3 * one, decimal.Parse(C(f, "TotalAmount_txt").Text));
            // Delete_btn removes the selected line once its question is answered Yes, and the
            // totals fall to 0.
            Click(f, "Delete_btn");
            Assert.Equal(0, Grid(f).Rows.Count);
            Assert.Equal(0m, decimal.Parse(C(f, "TotalAmount_txt").Text));
        }

        [Fact]
        public void OffersFromDiscountTableApplyOnAdd()
        {
            Shop();
            // Offers apply only while the 'Offerdis' default is on.
            Env.Exec("update Default_tbl set status='True' where type='Offerdis'");
            Env.Exec("insert into Discount_tbl(name,disperc,status,startdt,enddt,dtstatus) values('SHIRT',10,'Item',null,null,'False')");
            // The category offer on C1 runs from yesterday to tomorrow, so it is active whenever
            // the test runs.
            Env.Exec("insert into Discount_tbl(name,disperc,status,startdt,enddt,dtstatus) values('C1',5,'Cat',@p0,@p1,'True')",
                DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
            var f = Open();
            Scan(f, "1001");
            // The offers add up: 10% on the item and 5% on its category C1 make 15%, and 15% of
            // 500 is 75.
            Assert.Equal(75m, decimal.Parse(Cell(f, 0, "offerdisc")));
            Assert.Equal(15m, decimal.Parse(Cell(f, 0, "offerdiscperc")));
        }

        [Fact]
        public void BillDiscountThenCouponAndPointsOnSave()
        {
            Shop();
            Env.Exec("insert into CustomerDetails_tbl(customername,contact,cuscard,cusid,place,point) values('RAMU','9000000001','CARD7','1','Town',40)");
            Env.Exec("insert into CouponDetails_tbl(couponno,contact,status) values('C9','9000000001','Process')");
            Env.Exec("insert into Points_tbl(point,amount) values(1,100)");
            var f = Open();
            Scan(f, "1001");
            Scan(f, "1001");
            // Two SHIRTs give 1000 before discount: a discount of 100 shows as 10 percent, and 20
            // percent then shows as 200.
            C(f, "Discount_txt").Text = "100";
            Key(f, "Discount_txt", Keys.Enter);
            Assert.Equal(10m, decimal.Parse(C(f, "FinalDis_txt").Text));
            C(f, "FinalDis_txt").Text = "20";
            Key(f, "FinalDis_txt", Keys.Enter);
            Assert.Equal(200m, decimal.Parse(C(f, "Discount_txt").Text));
            C(f, "CustomerName_txt").Text = "RAMU";
            C(f, "Contact_txt").Text = "9000000001";
            // An unknown coupon number is cleared from the box; C9, which belongs to this contact,
            // is accepted without any message.
            C(f, "CouponNo_txt").Text = "BAD";
            Key(f, "CouponNo_txt", Keys.Enter);
            Assert.Equal("", C(f, "CouponNo_txt").Text);
            C(f, "CouponNo_txt").Text = "C9";
            Assert.Empty(Key(f, "CouponNo_txt", Keys.Enter));
            C(f, "PaidAmount_txt").Text = C(f, "FinalAmount_txt").Text;
            // The save's question is answered No. After it, the coupon must be marked Expired, and
            // the customer's points must rise above 40 through the 1-point-per-100 rule in
            // Points_tbl.
            Click(f, "Save_btn", DialogResult.No);
            Assert.Equal("Expired", Env.Scalar("select status from CouponDetails_tbl where couponno='C9'"));
            Assert.True(Convert.ToDecimal(Env.Scalar("select point from CustomerDetails_tbl where contact='9000000001'")) > 40);
        }

        // A coupon bill underpaid in cash is refused, and its coupon stays usable.
        [Fact]
        public void RefusedCouponBillKeepsTheCoupon()
        {
            Shop();
            Env.Exec("insert into CustomerDetails_tbl(customername,contact,cuscard,cusid,place,point) values('RAMU','9000000001','CARD7','1','Town',40)");
            Env.Exec("insert into CouponDetails_tbl(couponno,contact,status) values('C9','9000000001','Process')");
            var f = Open();
            Scan(f, "1001");
            C(f, "CustomerName_txt").Text = "RAMU";
            C(f, "Contact_txt").Text = "9000000001";
            C(f, "CouponNo_txt").Text = "C9";
            Assert.Empty(Key(f, "CouponNo_txt", Keys.Enter));
            // Paying 100 in cash against a 500 bill is too little, so Save must refuse with a
            // message about the payment type.
            Dialogs.Answer(() => C(f, "PaidAmount_txt").Text = "100");
            Assert.Equal("Cash", C(f, "PayType_combo").Text);
            Assert.Contains(Click(f, "Save_btn", DialogResult.No), m => m.Contains("payment type"));
            // The refusal must leave no bill row, and the coupon must stay 'Process' so it can
            // still be used.
            Assert.Equal(0, Env.Rows("select * from SalesRound_tbl").Rows.Count);
            Assert.Equal("Process", Env.Scalar("select status from CouponDetails_tbl where couponno='C9'"));
        }

        [Fact]
        public void CustomerByNameAndContactAndEmployeeCheck()
        {
            Shop();
            Env.Exec("insert into CustomerDetails_tbl(customername,contact,cuscard,cusid,place,point) values('RAMU','9000000001','CARD7','1','Town',40)");
            var f = Open();
            // Typing "RA" shows the customer suggestions in guna2CustomGradientPanel2; Enter on
            // the selected row fills in name, contact and points (label25 shows 40).
            Dialogs.Answer(() => C(f, "CustomerName_txt").Text = "RA");
            Assert.True(C(f, "guna2CustomGradientPanel2").Visible);
            C<DataGridView>(f, "dataGridView2").Rows[0].Selected = true;
            Key(f, "dataGridView2", Keys.Enter);
            Assert.Equal("RAMU", C(f, "CustomerName_txt").Text);
            Assert.Equal("9000000001", C(f, "Contact_txt").Text);
            Assert.Equal("40", C(f, "label25").Text);
            C(f, "Contact_txt").Text = "9000000001";
            // Enter in the contact box looks the customer up by number and fills in the card.
            Key(f, "Contact_txt", Keys.Enter);
            Assert.Equal("CARD7", C(f, "CustomerCard_txt").Text);
            Env.Exec("insert into Employee_tbl(employeeid,name,status) values('7','RAJA','Active')");
            C(f, "Employeeid_txt").Text = "7";
            Key(f, "Employeeid_txt", Keys.Enter);
            Assert.Equal("RAJA", C(f, "EmployeeName_txt").Text);
            // Employee id 77 does not exist, so Enter must show a message.
            C(f, "Employeeid_txt").Text = "77";
            Assert.NotEmpty(Key(f, "Employeeid_txt", Keys.Enter));
        }

        [Fact]
        public void PaidAmountGivesBalanceAndOtherSplitsPaymentOnSave()
        {
            Shop();
            var f = Open();
            Scan(f, "1001");
            Dialogs.Answer(() => C(f, "PaidAmount_txt").Text = "600");
            // The balance is the final amount minus what was paid, so a 600 payment gives final
            // minus 600.
            Assert.Equal(decimal.Parse(C(f, "FinalAmount_txt").Text) - 600, decimal.Parse(C(f, "BalanceAmoount_txt").Text));
            // Choosing 'Other' opens Panel2, where the payment is split over several types; each
            // click of guna2GradientButton2 adds one split row.
            Dialogs.Answer(() => C(f, "PayType_combo").Text = "Other");
            Assert.True(C(f, "Panel2").Visible);
            C(f, "guna2ComboBox1").Text = "Cash";
            C(f, "guna2TextBox2").Text = "200";
            Click(f, "guna2GradientButton2");
            var split = C<DataGridView>(f, "guna2DataGridView2");
            Assert.Equal(1, split.Rows.Count);
            Assert.Equal("200", split.Rows[0].Cells[1].Value.ToString());
            C(f, "guna2ComboBox1").Text = "Card";
            // The Card row takes the remainder, so the two rows add up to the final amount and the
            // paid box shows exactly that.
            C(f, "guna2TextBox2").Text = (decimal.Parse(C(f, "FinalAmount_txt").Text) - 200).ToString();
            Click(f, "guna2GradientButton2");
            Assert.Equal(C(f, "FinalAmount_txt").Text, C(f, "PaidAmount_txt").Text);
            Click(f, "Save_btn", DialogResult.No);
            // Each split row is saved as its own SalesPayment_tbl row of type 'Other', which makes
            // two rows here.
            Assert.Equal(2, Env.Rows("select * from SalesPayment_tbl where type='Other'").Rows.Count);
        }

        // Removing a split-payment row takes its share off the paid amount as well as the split total.
        [Fact]
        public void RemovingASplitPaymentRowLowersThePaidAmount()
        {
            Shop();
            var f = Open();
            Scan(f, "1001");
            Dialogs.Answer(() => C(f, "PayType_combo").Text = "Other");
            C(f, "guna2ComboBox1").Text = "Cash";
            C(f, "guna2TextBox2").Text = "200";
            Click(f, "guna2GradientButton2");
            C(f, "guna2ComboBox1").Text = "Card";
            C(f, "guna2TextBox2").Text = "150";
            Click(f, "guna2GradientButton2");
            // The split rows add up: 200 in cash plus 150 by card show as a paid amount of 350.00.
            Assert.Equal("350.00", C(f, "PaidAmount_txt").Text);
            var split = C<DataGridView>(f, "guna2DataGridView2");
            split.ClearSelection();
            split.Rows[1].Selected = true;
            // guna2GradientButton1 removes the selected split row, the 150 card row, so both the
            // split total and the paid amount fall back to 200.00.
            Click(f, "guna2GradientButton1");
            Assert.Equal(1, split.Rows.Count);
            Assert.Equal("200.00", C(f, "BillTotal_txt").Text);
            Assert.Equal("200.00", C(f, "PaidAmount_txt").Text);
        }

        // With no GST method (NonGst), a quantity edit takes the item's offer off the line and
        // updates its final amount, as adding the line did.
        [Fact]
        public void NonGstQuantityEditKeepsTheOfferAndFinalAmount()
        {
            Shop();
            // Sets GST to 'NonGst', so the quantity edit takes the non-GST path through the
            // calculation.
            Env.Exec("update GstDetails_tbl set status='NonGst' where name='Sales'");
            Env.Exec("update Default_tbl set status='True' where type='Offerdis'");
            Env.Exec("insert into Discount_tbl(name,disperc,status,startdt,enddt,dtstatus) values('SHIRT',10,'Item',null,null,'False')");
            var f = Open();
            Scan(f, "1001");
            Grid(f).Rows[0].Cells["quantity"].Value = "2";
            Grid(f).Rows[0].Selected = true;
            Dialogs.Answer(() => Raise(Grid(f), "OnCellEndEdit", new DataGridViewCellEventArgs(4, 0)));
            // Two SHIRTs are 1000; the 10% item offer takes 100 off, leaving 900 as both the
            // amount and the final amount.
            Assert.Equal(100m, decimal.Parse(Cell(f, 0, "offerdisc")));
            Assert.Equal(900m, decimal.Parse(Cell(f, 0, "amount")));
            Assert.Equal(900m, decimal.Parse(Cell(f, 0, "finalamt")));
        }

        [Fact]
        public void SaveWritesTheBillAndClearsForTheNext()
        {
            Shop();
            var f = Open();
            // A fresh form shows the next bill number, A1, taken from the seeded serial table.
            Assert.Equal("A1", C(f, "SerialNo_txt").Text);
            // Turning on the 'CustomerName' default after the form is open still makes the save
            // store the new customer, as the CustomerDetails_tbl check below shows.
            Env.Exec("update Default_tbl set status='True' where type='CustomerName'");
            Scan(f, "1001");
            Scan(f, "1001");
            C(f, "CustomerName_txt").Text = "NEWCUS";
            C(f, "Contact_txt").Text = "9000000009";
            C(f, "PaidAmount_txt").Text = C(f, "FinalAmount_txt").Text;
            Click(f, "Save_btn", DialogResult.No);
            Assert.Equal(1, Env.Rows("select * from SalesRound_tbl where serialno='A1'").Rows.Count);
            Assert.Equal(1, Env.Rows("select * from CustomerDetails_tbl where customername='NEWCUS' and contact='9000000009'").Rows.Count);
            Assert.Equal(1, Env.Rows("select * from SalesDetails_tbl where serialno='A1'").Rows.Count);
            // The stock is lowered by the quantity sold: 10 minus 2 is 8.
            Assert.Equal(8m, Convert.ToDecimal(Env.Scalar("select curstock from StockMng_tbl where prodid='1001'")));
            Assert.Equal(1, Env.Rows("select * from SalesPayment_tbl").Rows.Count);
            Assert.Equal(1, Env.Rows("select * from Income_tbl").Rows.Count);
            Assert.Equal(1, Env.Rows("select * from LogReport_tbl").Rows.Count);
            Assert.Equal(1L, Convert.ToInt64(Env.Scalar("select max(serialno) from [SalesPC1Serial_tbl]")));
            Assert.Equal(0, Grid(f).Rows.Count);
            // After saving, the form clears its lines and moves on to A2; dataGridView4 then lists
            // one row.
            Assert.Equal("A2", C(f, "SerialNo_txt").Text);
            Assert.Equal(1, C<DataGridView>(f, "dataGridView4").Rows.Count);
        }

        // The second line's discount is typed as text, so that line fails to save: the first
        // line's stock comes back and no bill or line is left behind.
        [Fact]
        public void SaveWithAFailedLineLeavesNoPartBill()
        {
            Shop();
            var f = Open();
            Scan(f, "1001");
            Scan(f, "1002");
            // "ten" cannot be read as a number, so saving that line fails partway through the
            // bill.
            Grid(f).Rows[1].Cells["discount"].Value = "ten";
            C(f, "PaidAmount_txt").Text = C(f, "FinalAmount_txt").Text;
            Click(f, "Save_btn", DialogResult.No);
            Assert.Equal(0, Env.Rows("select * from SalesRound_tbl where serialno='A1'").Rows.Count);
            Assert.Equal(0, Env.Rows("select * from SalesDetails_tbl where serialno='A1'").Rows.Count);
            // The first line's stock is still 10, so its stock change did not stay.
            Assert.Equal(10m, Convert.ToDecimal(Env.Scalar("select curstock from StockMng_tbl where prodid='1001'")));
        }

        [Fact]
        public void SaveWithThreeInchSettingPrintsToThePdfQueueAndReprints()
        {
            Shop();
            ThreeInch();
            var f = Open();
            Scan(f, "1001");
            C(f, "PaidAmount_txt").Text = C(f, "FinalAmount_txt").Text;
            DateTime start = DateTime.Now.AddSeconds(-1);
            // Save is answered Yes here, unlike the other save tests, which answer No.
            Click(f, "Save_btn");
            Assert.Equal(1, Env.Rows("select * from SalesRound_tbl").Rows.Count);
            Assert.True(PrintedSince(start));
            start = DateTime.Now.AddSeconds(-1);
            // Print_btn reprints the last bill, and that must write a second new PDF.
            Click(f, "Print_btn");
            Assert.True(PrintedSince(start));
        }

        [Fact]
        public void A4NonGstA4A5And4InchBillsWithUpiQrRenderInPreview()
        {
            Shop();
            // With 'QRCode' on and a bank row holding a UPI id, the bills draw a payment QR code
            // as well.
            Env.Exec("update Default_tbl set status='True' where type='QRCode'");
            Env.Exec("insert into BankDetails_tbl(bankname,accholdername,accno,ifsccode,upilink) values('BANK','SHOP','123','IFSC0001','shop@upi')");
            var f = Open();
            Scan(f, "1001");
            // Each of the five print documents must render at least one page without showing a
            // message.
            Render(f, "A4Print", "NongstA4print", "A5Print", "print4inch", "printDocument3");
        }

        // 21 lines overflow one non-GST A4 page: the second page goes on from line 21, and the
        // print ends there.
        [Fact]
        public void NonGstA4BillOfTwentyOneLinesTakesTwoPages()
        {
            Shop();
            // Twenty-one products, ITEM1 to ITEM21, with ids 2001 to 2021, each priced 100 with 10
            // in stock.
            for (int n = 1; n <= 21; n++)
                Item((2000 + n).ToString(), "ITEM" + n, 100, 5, 10);
            var f = Open();
            for (int n = 1; n <= 21; n++)
                Scan(f, (2000 + n).ToString());
            Assert.Equal(21, Grid(f).Rows.Count);
            var d = C<PrintDocument>(f, "NongstA4print");
            int pages = 0;
            // Stops a print that would never end after five pages.
            d.PrintPage += (s, e) => { if (++pages == 5) e.HasMorePages = false; };
            Render(f, "NongstA4print");
            // The print must end by itself after exactly two pages.
            Assert.Equal(2, pages);
        }

        [Fact]
        public void HoldBillReopenAndBumpBillNumber()
        {
            Shop();
            // Stock of 5 lets SAREE be scanned three times, so the bill has two lines of quantity
            // 2 and 3.
            Env.Exec("update StockMng_tbl set curstock=5 where prodid='1002'");
            var f = Open();
            foreach (string id in new[] { "1001", "1001", "1002", "1002", "1002" })
                Scan(f, id);
            C(f, "CustomerName_txt").Text = "RAMU";
            // guna2GradientButton3 holds the bill: the round is stored as 'Process', with one held
            // row for each line.
            Click(f, "guna2GradientButton3");
            Assert.Equal("Process", Env.Scalar("select status from StoreTempSalesRound_tbl"));
            Assert.Equal(2, Env.Rows("select * from TempSalesDetails_tbl where status='Process'").Rows.Count);
            // Reopened from the held bills' list by a double-click, it shows its lines' total quantity.
            var held = new shop::SalesShop.Sales.TempSales("ADMIN", "Admin", "ADMIN");
            held.Show();
            ((Button)held.Controls.Find("Search_btn", true)[0]).PerformClick();
            // Calls the double-click handler declared on DateReport, which works only because the
            // held-bills form is a DateReport; row 0 is the bill just held.
            Dialogs.Answer(() => typeof(shop::SalesShop.Report.DateReport).GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(held, new object[] { null, new DataGridViewCellEventArgs(0, 0) }));
            // The reopened bill is taken as the last SalesForm in Application.OpenForms; its two
            // lines add up to a quantity of 5.00.
            var reopened = Application.OpenForms.OfType<SalesForm>().Last();
            Assert.Equal(2, Grid(reopened).Rows.Count);
            Assert.Equal("5.00", C(reopened, "TotQty_txt").Text);
            var g = Open();
            // No bill was saved, yet BillSerial_btn on a new form moves its number from A1 to A2.
            Click(g, "BillSerial_btn");
            Assert.Equal("A2", C(g, "SerialNo_txt").Text);
        }

        // The held bill's second line has its discount typed as text, so that line fails to save:
        // no held bill or line is left behind.
        [Fact]
        public void HoldBillWithAFailedLineLeavesNoPartBill()
        {
            Shop();
            var f = Open();
            Scan(f, "1001");
            Scan(f, "1002");
            Grid(f).Rows[1].Cells["discount"].Value = "ten";
            C(f, "CustomerName_txt").Text = "RAMU";
            // Holding must show exactly one message, for the line that fails.
            Assert.Single(Click(f, "guna2GradientButton3"));
            Assert.Equal(0, Env.Rows("select * from StoreTempSalesRound_tbl").Rows.Count);
            Assert.Equal(0, Env.Rows("select * from TempSalesDetails_tbl").Rows.Count);
            Assert.Equal(10m, Convert.ToDecimal(Env.Scalar("select curstock from StockMng_tbl where prodid='1001'")));
        }

        [Fact]
        public void DummySalesSavesManualBillAndLeavesStock()
        {
            Shop();
            ThreeInch();
            DummySales f = null;
            Dialogs.Answer(() => { f = new DummySales("ADMIN"); f.Show(); });
            // KURTA-style free names are not needed here: SHIRT is typed by hand with price,
            // quantity and amount, and EmpId is 0.
            C(f, "EmpId_txt").Text = "0";
            C(f, "Product_txt").Text = "SHIRT";
            C(f, "Price_txt").Text = "100";
            C(f, "Quantity_txt").Text = "2";
            C(f, "Amount_txt").Text = "200";
            // Added without Enter through the discount boxes: they stay empty, and the bills still print.
            Click(f, "Add_btn");
            Assert.Equal(1, Grid(f).Rows.Count);
            // All four bill documents must render before the save.
            Render(f, "printDocument3", "print4inch", "A4Print", "A5Print");
            DateTime start = DateTime.Now.AddSeconds(-1);
            Click(f, "Save_btn");
            Assert.True(PrintedSince(start));
            Assert.Equal(1, Env.Rows("select * from DummySalesRound_tbl").Rows.Count);
            Assert.Equal(1, Env.Rows("select * from DummySalesDetails_tbl where prodname='SHIRT'").Rows.Count);
            // A manual bill does not touch stock: SHIRT still has 10, and the grid is cleared
            // after saving.
            Assert.Equal(10m, Convert.ToDecimal(Env.Scalar("select curstock from StockMng_tbl where prodid='1001'")));
            Assert.Equal(0, Grid(f).Rows.Count);
        }

        // A product sold by the metre: 2 pieces of 2.5 m at 100 are 5 m for 500.00, however
        // often Enter is pressed in the quantity box.
        [Fact]
        public void DummySalesMetreProductMultipliesOnce()
        {
            Shop();
            // CLOTH is sold by the metre, so Enter in the price box enables Meter_txt.
            Env.Exec("insert into ProductName_tbl(prodname,measure,hsn) values('CLOTH','Meter','5208')");
            DummySales f = null;
            Dialogs.Answer(() => { f = new DummySales("ADMIN"); f.Show(); });
            C(f, "Product_txt").Text = "CLOTH";
            C(f, "Price_txt").Text = "100";
            Key(f, "Price_txt", Keys.Enter);
            Assert.True(C(f, "Meter_txt").Enabled);
            C(f, "Meter_txt").Text = "2.5";
            C(f, "Quantity_txt").Text = "2";
            // Pressing Enter twice checks that the metres are multiplied in only once: 2 pieces of
            // 2.5 give 5, and 5 at 100 gives 500.00.
            Key(f, "Quantity_txt", Keys.Enter);
            Key(f, "Quantity_txt", Keys.Enter);
            Assert.Equal(5m, Convert.ToDecimal(C(f, "Quantity_txt").Text));
            Assert.Equal("500.00", C(f, "Amount_txt").Text);
        }

        // The 4-inch manual bill prints each of its lines.
        [Fact]
        public void DummySalesFourInchBillPrintsEachLine()
        {
            Shop();
            // Same setting as ThreeInch, but with the 4-inch size.
            Env.Exec("update KitchenPrinter_tbl set size='4Inch', printer='PDF', count=1 where type='Sales'");
            DummySales f = null;
            Dialogs.Answer(() => { f = new DummySales("ADMIN"); f.Show(); });
            // KURTA and DHOTI are not in the stock tables; the manual bill takes any typed name.
            foreach (string name in new[] { "KURTA", "DHOTI" })
            {
                C(f, "EmpId_txt").Text = "0";
                C(f, "Product_txt").Text = name;
                C(f, "Price_txt").Text = "100";
                C(f, "Quantity_txt").Text = "1";
                C(f, "Amount_txt").Text = "100";
                Click(f, "Add_btn");
            }
            DateTime start = DateTime.Now.AddSeconds(-1);
            Click(f, "Save_btn");
            // The new PDF must hold both product names, one for each line.
            Assert.True(PrintedSince(start, "KURTA", "DHOTI"));
        }
    }
}
