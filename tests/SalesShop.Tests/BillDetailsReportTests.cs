/*
 * Checks the saved-bill and report screens against rows written straight into a fresh database.
 * Shop resets the database and sets the shop header, printer, GST and QR settings; SalesBill
 * writes a two-line bill; Open builds and shows the screen inside Dialogs.Answer. Printing is
 * checked by Capture, which points every PrintDocument field of the form at a
 * PreviewPrintController so pages render in memory, and by Printed, which names the documents that
 * drew a page. Shop must run before the bills, because its Env.Fresh would wipe them, and the form
 * must open after both so it loads the seeded rows.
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
using R = shop::SalesShop.Report;

namespace SalesShop.Tests
{
    // The saved-bill screens (sales, dummy, credit note, quotation, purchase return) and the
    // barcode sales, overall stock and purchase auditing reports, driven through their controls.
    public class BillDetailsReportTests
    {
        /// <summary>
        /// This ISO date string is written into the bills' dt column and passed to most screen
        /// constructors. One test passes DateTime.Today.ToString() instead, in the current
        /// culture's format.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>
        /// Reads private instance fields by reflection; a wrong name makes GetValue throw
        /// NullReferenceException on the missing FieldInfo.
        /// </summary>
        static T C<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        static Control C(object form, string name) => C<Control>(form, name);
        static DataGridView Grid(object form) => C<DataGridView>(form, "dataGridView1");
        /// <summary>
        /// Clicks inside Dialogs.Answer and returns the List&lt;string&gt; it gives back; the print
        /// tests require that list to be empty.
        /// </summary>
        static List<string> Click(object form, string name) => Dialogs.Answer(() => ((Button)C(form, name)).PerformClick());
        /// <summary>
        /// Walks the whole control tree depth-first, each control before its children, to reach the
        /// controls of the save dialog.
        /// </summary>
        static IEnumerable<Control> AllControls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
        /// <summary>
        /// The constructor and Show both run inside Dialogs.Answer, so a message box raised while
        /// the screen loads is answered instead of blocking.
        /// </summary>
        static T Open<T>(Func<T> make) where T : Form
        {
            T f = null;
            Dialogs.Answer(() => { f = make(); f.Show(); });
            return f;
        }

        // Every print document of the form draws into a preview instead of the printer.
        static Dictionary<string, PreviewPrintController> Capture(Form f)
        {
            var pages = new Dictionary<string, PreviewPrintController>();
            // Only fields declared exactly as PrintDocument are redirected, after which their
            // Print() renders through the preview controller instead of a printer. Each controller
            // is keyed by the field name, such as A4Print, which is what the tests compare.
            foreach (FieldInfo field in f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(PrintDocument)))
            {
                var controller = new PreviewPrintController();
                ((PrintDocument)field.GetValue(f)).PrintController = controller;
                pages[field.Name] = controller;
            }
            return pages;
        }

        // The documents that drew at least one page.
        static string[] Printed(Dictionary<string, PreviewPrintController> pages) =>
            pages.Where(p => { try { return p.Value.GetPreviewPageInfo().Length > 0; } catch (NullReferenceException) { return false; } }).Select(p => p.Key).ToArray();

        // Shop header, bank UPI with both QR flags on, and the printer of the given kind (Sales,
        // Quotation, Purchase) with its paper size and GST or NonGst status.
        static void Shop(string kind, string size, string gst)
        {
            // Each theory row starts from an empty database. Every setting is deleted before it is
            // inserted, so the printer, GST and QR rows read back are the ones given here: the
            // 'PDF' printer with count 1 and GST 'Including' with printing on.
            Env.Fresh();
            Env.Exec("delete from PrintInfo_tbl");
            Env.Exec("insert into PrintInfo_tbl(shopname,doorno,area,area2,city,pincode,contact,gstno) values('MY SHOP','12','MAIN ROAD','WEST','CHENNAI','600001','9000000000','33AAAAA0000A1Z5')");
            Env.Exec("delete from KitchenPrinter_tbl where type=@p0", kind);
            Env.Exec("insert into KitchenPrinter_tbl(type,size,printer,[count]) values(@p0,@p1,'PDF',1)", kind, size);
            Env.Exec("delete from GstDetails_tbl where name=@p0", kind);
            Env.Exec("insert into GstDetails_tbl(name,status,gst,gstprint) values(@p0,@p1,'Including','Yes')", kind, gst);
            Env.Exec("delete from Default_tbl where type in ('QRCode','QRCode with Amount')");
            Env.Exec("insert into Default_tbl(type,status) values('QRCode','True')");
            Env.Exec("insert into Default_tbl(type,status) values('QRCode with Amount','True')");
            Env.Exec("delete from BankDetails_tbl");
            Env.Exec("insert into BankDetails_tbl(bankname,accholdername,accno,ifsccode,upilink) values('BANK','MY SHOP','1234','IFSC0001','myshop@upi')");
            // Ravi's contact 9000000001 and card CARD1 are the values SalesBill writes on every
            // bill.
            Env.Exec("insert into CustomerDetails_tbl(customername,contact,place,point,cusid,cuscard,GstNo) values('Ravi','9000000001','Chennai',0,'1','CARD1','')");
        }

        // A sales bill of two lines (2 x 100 and 1 x 300), as the billing screen saves it.
        static void SalesBill(string table, string detail, string serial, string dt)
        {
            // The header totals agree: taxable 476.2 plus CGST 11.9 and SGST 11.9 is 500, paid in
            // cash with nothing remaining. The serial number is also written as billno.
            Env.Exec("insert into " + table + " (serialno,dt,cusname,itemcount,amount,paid,remaining,savval,discount,paytype,role,contact,point,redeem,redeemref,disperc,status,system,billno,cuscard,empname,couponno,totcgst,totsgst,taxable,final,gstmethod,billstatus,roundoff,finaltaxable) values(@p0,@p1,'Ravi',2,500,500,0,0,0,'Cash','ADMIN','9000000001',0,0,'',0,'Process','PC1',@p0,'CARD1','','',11.9,11.9,476.2,500,'Including','Retail',0,476.2)", serial, dt);
            // The lines are 2 × 100 = 200 and 1 × 300 = 300, with barcodes 1001 and 1002; the line
            // amount @p5 also fills prevamount, taxable and final. QuotDetails_tbl has no size,
            // gender, offer or mrpamount columns, so the column list and the value list drop those
            // five together and must stay in step.
            foreach (var l in new[] { new object[] { "SHIRT", 100, 2, 200, 1001 }, new object[] { "SAREE", 300, 1, 300, 1002 } })
                Env.Exec("insert into " + detail + " (serialno,cusname,dt,prodname,unitprc,qty,amount,prodno,employeeid,purdt,dis,disperc,prevamount,status,billno,vat,cgst,sgst,taxable,final,hsn,measure,brand" + (detail == "QuotDetails_tbl" ? "" : ",size,gender,offerdisperc,offerdis,mrpamount") + ") values(@p0,'Ravi',@p1,@p2,@p3,@p4,@p5,@p6,1,'2024-01-01',0,0,@p5,'Process',@p0,5,2.5,2.5,@p5,@p5,'6205','Nos','B1'" + (detail == "QuotDetails_tbl" ? "" : ",'M','Men',0,0,@p3") + ")", serial, dt, l[0], l[1], l[2], l[3], l[4]);
        }

        // Prints in the layout the settings choose (Print_btn, as the program does) and previews
        // A5, whose button opens a preview dialog; checks the bill's document drew its pages.
        static void PrintsIn(Form f, string size, string gst, string document)
        {
            // Capture runs before printing, so the document that printing starts is already
            // redirected. Exactly one document must then draw pages, the one named for the layout:
            // A4 with NonGst, for example, must give NongstA4print, not A4Print.
            var pages = Capture(f);
            if (size == "A5")
                C<PrintDocument>(f, "A5Print").Print();
            else
                Assert.Empty(Click(f, "Print_btn"));
            Assert.Equal(new[] { document }, Printed(pages));
        }

        [Theory]
        [InlineData("3Inch", "GST", "printDocument3")]
        [InlineData("4Inch", "GST", "print4inch")]
        [InlineData("A4", "GST", "A4Print")]
        [InlineData("A4", "NonGst", "NongstA4print")]
        [InlineData("A5", "GST", "A5Print")]
        public void SalesBillDetailsShowAndPrintInEachLayout(string size, string gst, string document)
        {
            Shop("Sales", size, gst);
            SalesBill("SalesRound_tbl", "SalesDetails_tbl", "7", Today);
            // The totals are the bill's lines summed: quantity 2 + 1 = 3 and amount 200 + 300 =
            // 500.00, shown with two decimals.
            var f = Open(() => new R.OldBillDetails("7", DateTime.Today.ToString()));
            Assert.Equal("Ravi", C(f, "CustomerNm_txt").Text);
            Assert.Equal(2, Grid(f).Rows.Count);
            Assert.Equal("3", C(f, "TotQty_txt").Text);
            Assert.Equal("500.00", C(f, "TotalSales_txt").Text);
            PrintsIn(f, size, gst, document);
            f.Close();
        }

        // Counts the pages drawn and stops after ten, so a print that never ends fails instead.
        class PageCount : PreviewPrintController
        {
            public int Pages;
            public override System.Drawing.Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                // The count rises before the page starts, so the eleventh page throws, and the
                // exception leaves Print so the test fails instead of hanging.
                if (++Pages > 10) throw new InvalidOperationException("endless print");
                return base.OnStartPage(document, e);
            }
        }

        // A 25-line NonGst bill fills one A4 page and goes on to a second, where printing ends.
        [Fact]
        public void SalesBillOfManyLinesPrintsNonGstA4OnTwoPages()
        {
            Shop("Sales", "A4", "NonGst");
            SalesBill("SalesRound_tbl", "SalesDetails_tbl", "7", Today);
            string cols = "serialno,cusname,dt,prodname,unitprc,qty,amount,prodno,employeeid,purdt,dis,disperc,prevamount,status,billno,vat,cgst,sgst,taxable,final,hsn,measure,brand,size,gender,offerdisperc,offerdis,mrpamount";
            // Each pass copies one SHIRT line, and limit 1 keeps it to one even as copies pile up.
            // So 23 passes plus the bill's two lines give 25 rows.
            for (int n = 0; n < 23; n++)
                Env.Exec("insert into SalesDetails_tbl(" + cols + ") select " + cols + " from SalesDetails_tbl where prodname='SHIRT' limit 1");
            var f = Open(() => new R.OldBillDetails("7", Today));
            Assert.Equal(25, Grid(f).Rows.Count);
            var pages = new PageCount();
            // Only NongstA4print, the document an A4 NonGst bill prints through, is counted;
            // exactly two pages must start.
            C<PrintDocument>(f, "NongstA4print").PrintController = pages;
            Assert.Empty(Click(f, "Print_btn"));
            Assert.Equal(2, pages.Pages);
            f.Close();
        }

        // The grid draws each line of the bill: its product name shows in the cell (selected, so
        // drawn in the designer's black selection colour).
        [Fact]
        public void SalesBillDetailsGridDrawsTheBillsLines()
        {
            Shop("Sales", "3Inch", "GST");
            SalesBill("SalesRound_tbl", "SalesDetails_tbl", "7", Today);
            var f = Open(() => new R.OldBillDetails("7", Today));
            DataGridView g = Grid(f);
            // The grid lists SAREE before SHIRT, the reverse of the order the lines were inserted.
            Assert.Equal(new[] { "SAREE", "SHIRT" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["prodname"].Value.ToString()));
            foreach (DataGridViewRow r in g.Rows)
            {
                // One cell is selected at a time, then the whole grid is drawn to a bitmap. Pixels
                // inside the cell, 2 px in from each border, count as ink when their brightness is
                // below 0.5, and more than 20 of them means the name was drawn.
                g.ClearSelection();
                r.Cells["prodname"].Selected = true;
                var cell = g.GetCellDisplayRectangle(r.Cells["prodname"].ColumnIndex, r.Index, false);
                using (var shot = new System.Drawing.Bitmap(g.Width, g.Height))
                {
                    g.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, g.Width, g.Height));
                    int ink = 0;
                    for (int x = cell.Left + 2; x < cell.Right - 2; x++)
                        for (int y = cell.Top + 2; y < cell.Bottom - 2; y++)
                            if (shot.GetPixel(x, y).GetBrightness() < 0.5) ink++;
                    Assert.True(ink > 20, r.Cells["prodname"].Value + " is not drawn");
                }
            }
            f.Close();
        }

        // The A4 bill goes to the default printer (the CUPS "PDF" queue) with the amount in words.
        [Fact]
        public void SalesBillPrintsToThePdfQueueWithAmountInWords()
        {
            Shop("Sales", "A4", "GST");
            SalesBill("SalesRound_tbl", "SalesDetails_tbl", "7", Today);
            // New PDFs appear in /root/PDF when that folder exists, else in the PDF folder of the
            // user's profile. The files present before printing are recorded so that only the new
            // one is picked up.
            string pdfs = Directory.Exists("/root/PDF") ? "/root/PDF" : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            var before = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs) : new string[0];
            var f = Open(() => new R.OldBillDetails("7", Today));
            Assert.Empty(Click(f, "Print_btn"));
            string pdf = null;
            // Polls up to 150 times at 100 ms, fifteen seconds, for the new file. It then waits
            // another half second so the file is complete before Env.PdfText reads it.
            for (int i = 0; i < 150 && pdf == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                pdf = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs).Except(before).FirstOrDefault() : null;
            }
            Assert.NotNull(pdf);
            System.Threading.Thread.Sleep(500);
            var text = Env.PdfText(pdf);
            Assert.Contains("MY SHOP", text);
            // The bill's 500 must appear in words, matched without regard to case.
            Assert.Contains("Five Hundred", text, StringComparison.OrdinalIgnoreCase);
            f.Close();
        }

        [Theory]
        [InlineData("3Inch", "GST", "printDocument3")]
        [InlineData("4Inch", "GST", "print4inch")]
        [InlineData("A4", "GST", "A4Print")]
        [InlineData("A4", "NonGst", "NongstA4print")]
        [InlineData("A5", "GST", "A5Print")]
        public void CreditNoteDetailsShowAndPrintInEachLayout(string size, string gst, string document)
        {
            Shop("Sales", size, gst);
            // This is the same two-line bill, under serial 3 in the credit note tables, with the
            // Sales printer settings.
            SalesBill("CreditNoteRound_tbl", "CreditNoteDetails_tbl", "3", Today);
            var f = Open(() => new R.CreditNoteDetails("3", Today));
            Assert.Equal("Ravi", C(f, "CustomerNm_txt").Text);
            Assert.Equal(2, Grid(f).Rows.Count);
            PrintsIn(f, size, gst, document);
            f.Close();
        }

        [Theory]
        [InlineData("3Inch", "GST", "printDocument3")]
        [InlineData("4Inch", "GST", "print4inch")]
        [InlineData("A4", "GST", "A4Print")]
        [InlineData("A4", "NonGst", "NongstA4print")]
        [InlineData("A5", "GST", "A5Print")]
        public void QuotationDetailsShowAndPrintInEachLayout(string size, string gst, string document)
        {
            // Quotations read their own printer and GST rows, so the kind is Quotation, and the
            // bill goes into the quotation tables.
            Shop("Quotation", size, gst);
            SalesBill("QuotRound_tbl", "QuotDetails_tbl", "4", Today);
            var f = Open(() => new R.QuotationDetails("4", Today));
            Assert.Equal("Ravi", C(f, "CustomerNm_txt").Text);
            Assert.Equal(2, Grid(f).Rows.Count);
            PrintsIn(f, size, gst, document);
            f.Close();
        }

        // Dummy bills print only without GST: 3-inch, else the 4-inch roll; A4 and A5 preview.
        [Theory]
        [InlineData("3Inch", "printDocument3")]
        [InlineData("4Inch", "print4inch")]
        [InlineData("A4", "A4Print")]
        [InlineData("A5", "A5Print")]
        public void DummyBillDetailsShowAndPrintInEachLayout(string size, string document)
        {
            // Dummy bills have their own columns (finalamount, finaldis, cusid), so their header
            // and two lines are written here rather than by SalesBill, with the same 2 × 100 and 1
            // × 300.
            Shop("Sales", size, "NonGst");
            Env.Exec("insert into DummySalesRound_tbl(serialno,dt,itemcount,finalamount,discount,amount,paytype,role,finaldis,system,status,cusname,contact,cusid,paid) values('9',@p0,2,500,0,500,'Cash','ADMIN',0,'PC1','Process','Ravi','9000000001','1',500)", Today);
            Env.Exec("insert into DummySalesDetails_tbl(serialno,dt,prodname,unitprc,qty,amount,dis,disperc,prevamount,employeeid,status) values('9',@p0,'SHIRT',100,2,200,0,0,200,'1','Process')", Today);
            Env.Exec("insert into DummySalesDetails_tbl(serialno,dt,prodname,unitprc,qty,amount,dis,disperc,prevamount,employeeid,status) values('9',@p0,'SAREE',300,1,300,0,0,300,'1','Process')", Today);
            var f = Open(() => new R.DummyBillDetails("9", Today));
            Assert.Equal("Ravi", C(f, "CustomerNm_txt").Text);
            Assert.Equal(2, Grid(f).Rows.Count);
            var pages = Capture(f);
            if (size.StartsWith("A"))
                C<PrintDocument>(f, document).Print();
            else
                Assert.Empty(Click(f, "Print_btn"));
            Assert.Equal(new[] { document }, Printed(pages));
            f.Close();
        }

        [Fact]
        public void PurchaseReturnDetailsShowAndPrint()
        {
            Shop("Purchase", "A4", "GST");
            // One returned line of 4 × 100 = 400 with 5% GST of 20, 420 in all. The screen is
            // given the serial, the agent name, today's date, three empty strings and the final
            // 420.
            Env.Exec("insert into AgentInfo_tbl(agentname,supname,mobile,street,area,city,state,code,pincode,gstno) values('Ravi','Ravi Traders','98765','1 ST','AREA','CHENNAI','TN','33','600001','33BBBBB0000B1Z5')");
            Env.Exec("insert into PurchaseReturnRound_tbl(serialno,name,dt,itemscount,totalamount,gst,finalamount,gstamount,discount) values(5,'Ravi',@p0,1,400,5,420,20,0)", Today);
            Env.Exec("insert into PurchaseReturnDetails_tbl(serialno,dt,prodno,prodname,qty,unitprice,amount,agentname,gst,finalamount,gstperc,invoiceno,discount,recno,hsn) values(5,@p0,'1001','SHIRT',4,100,400,'Ravi',20,420,5,'INV1',0,1,'6205')", Today);
            var f = Open(() => new R.PurchaseReturnDetails("5", "Ravi", Today, "", "", "", "420"));
            Assert.Equal(1, Grid(f).Rows.Count);
            // TotalAmount_txt reads 420 without decimals, while TotalSales_txt reads the line's
            // 400 with two.
            Assert.Equal("420", C(f, "TotalAmount_txt").Text);
            Assert.Equal("400.00", C(f, "TotalSales_txt").Text);
            var pages = Capture(f);
            Assert.Empty(Click(f, "Print_btn"));
            // The return prints only through printDocument2.
            Assert.Equal(new[] { "printDocument2" }, Printed(pages));
            f.Close();
        }

        [Fact]
        public void BarcodeSalesReportTotalsAndOpensTheBill()
        {
            Shop("Sales", "A4", "GST");
            SalesBill("SalesRound_tbl", "SalesDetails_tbl", "7", Today);
            // Bill 8 is dated 40 days back, so a search from yesterday to today finds only bill 7:
            // two lines, quantity 3 and 500.00.
            SalesBill("SalesRound_tbl", "SalesDetails_tbl", "8", DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd"));
            var f = Open(() => new R.BarcodeSalesReport());
            C<DateTimePicker>(f, "dateTimePicker1").Value = DateTime.Today.AddDays(-1);
            C<DateTimePicker>(f, "dateTimePicker2").Value = DateTime.Today;
            Click(f, "Search_btn");
            Assert.Equal("2", C(f, "Count_txt").Text);
            Assert.Equal("3", C(f, "TotQty_txt").Text);
            Assert.Equal("500.00", C(f, "TotalSales_txt").Text);

            // Enter in the barcode box is raised through OnKeyDown. Barcode 1002 narrows the list
            // to the SAREE line, giving count 1 and 300.00.
            C(f, "Barcode_txt").Text = "1002";
            Dialogs.Answer(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C(f, "Barcode_txt"), new object[] { new KeyEventArgs(Keys.Enter) }));
            Assert.Equal("1", C(f, "Count_txt").Text);
            Assert.Equal("300.00", C(f, "TotalSales_txt").Text);

            DataGridView g = Grid(f);
            g.Rows[0].Cells[0].Selected = true;
            // The double-click handler is invoked on the first row of the filtered grid. It opens
            // that line's bill, 7, in a new OldBillDetails window with both lines.
            Dialogs.Answer(() => f.GetType().GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, 0) }));
            var bill = Application.OpenForms.OfType<R.OldBillDetails>().Single();
            Assert.Equal("7", C(bill, "BillNo_txt").Text);
            Assert.Equal(2, Grid(bill).Rows.Count);
            bill.Close();
            f.Close();
        }

        [Fact]
        public void OverallStockReportTotalsFiltersPrintsAndExports()
        {
            Shop("Sales", "A4", "GST");
            // SHIRT was bought as 10 at 80 with 8 left, and SAREE as 5 at 250 with 4 left. With
            // the bill's sales the totals are: bought 10 + 5 = 15, sold 2 + 1 = 3, current 8 + 4 =
            // 12, purchase amount 10 × 80 + 5 × 250 = 2050 and sales amount 200 + 300 = 500.
            Env.Exec("insert into StockMng_tbl(prodid,prodname,purqty,puramount,saleamount,curstock,agentname,product,deletedstatus,purdt) values('1001','SHIRT',10,80,100,8,'Ravi','SHIRT','Process','2024-01-01')");
            Env.Exec("insert into StockMng_tbl(prodid,prodname,purqty,puramount,saleamount,curstock,agentname,product,deletedstatus,purdt) values('1002','SAREE',5,250,300,4,'Mani','SAREE','Process','2024-01-01')");
            Env.Exec("insert into ProductName_tbl(prodname,measure,hsn) values('SAREE','Nos','6205')");
            Env.Exec("insert into ProductName_tbl(prodname,measure,hsn) values('SHIRT','Nos','6205')");
            SalesBill("SalesRound_tbl", "SalesDetails_tbl", "7", Today);
            var f = Open(() => new R.OverallStockRepot());
            Func<string> totals = () => string.Join(" ", new[] { "TotPurQty_txt", "TotaSalesQty_txt", "CurQty_txt", "PurchaseAmt_txt", "SalesAmt_txt" }.Select(n => C(f, n).Text));
            Assert.Equal(2, Grid(f).Rows.Count);
            Assert.Equal("15 3 12 2050 500", totals());

            // checkBox1 is a RadioButton that switches to filtering by product. Choosing SAREE
            // leaves one row with totals 5, 1, 4, 5 × 250 = 1250 and 300.
            C<RadioButton>(f, "checkBox1").Checked = true;
            Dialogs.Answer(() => C<ComboBox>(f, "Product_combo").SelectedItem = "SAREE");
            Assert.Equal(1, Grid(f).Rows.Count);
            Assert.Equal("5 1 4 1250 300", totals());
            // Refresh_btn brings back both rows.
            Click(f, "Refresh_btn");
            Assert.Equal(2, Grid(f).Rows.Count);

            var pages = Capture(f);
            // guna2GradientButton1 is this screen's print button, and printDocument2 is the only
            // document that must draw.
            Click(f, "guna2GradientButton1");
            Assert.Equal(new[] { "printDocument2" }, Printed(pages));

            // The save dialog is answered with a file name, as a user types it and presses Save.
            string file = Path.Combine(Path.GetTempPath(), "stock-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The export opens its save dialog modally, so the answer has to come from this timer,
            // whose ticks run while the dialog pumps messages. It picks the control of exact type
            // ComboBox with DropDown style, and the button whose text, without the & mnemonic, is
            // Save.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!d.Visible || d.GetType().Name != "DialogForm") continue;
                    AllControls(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    AllControls(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                }
            };
            timer.Start();
            // The timer is stopped in finally so it cannot keep firing into later tests if the
            // export throws.
            try { Click(f, "Export_btn"); }
            finally { timer.Stop(); }
            // An .xlsx workbook is a ZIP package, so a written file starts with the bytes PK.
            Assert.Equal("PK", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 2));
            f.Close();
        }

        [Fact]
        public void PurchaseAuditingOpens()
        {
            Env.Fresh();
            // Checks only that the auditing screen opens and shows on an empty database.
            var f = Open(() => new R.PurchaseAuditing());
            Assert.True(f.Visible);
            f.Close();
        }
    }
}
