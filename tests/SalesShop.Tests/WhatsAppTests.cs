/*
 * Saves bills through the sales, credit note and bill edit screens and checks what leaves the
 * shop. With WhatsApp on, a PDF is written locally, uploaded to the FTP folder, and its link
 * appears in the gateway log. With WhatsApp off, nothing goes out, and when the gateway cannot be
 * reached the bill still saves. Shop seeds the database and returns a new trail id. Pdf builds the
 * file name from that id, Sent finds the gateway log lines that end with the file's link, and
 * SentAsPdf checks all three results. Controls are reached through private fields, and their
 * events are raised by reflection. Because saving carries on after the click returns, Until pumps
 * messages while the tests wait.
 */
extern alias shop;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SalesShop.Tests.Input;
using CreditNote = shop::SalesShop.Sales.CreditNote;
using SalesDelete = shop::SalesShop.Sales.SalesDelete;
using SalesForm = shop::SalesShop.Sales.SalesForm;
using Service = shop::SalesShop.WhatsAppPdfService;

namespace SalesShop.Tests
{
    // The bill PDF by WhatsApp from the billing screens: written under the PdfFolder setting,
    // uploaded to the FTP server (stubs/ftp), its link sent through the gateway stand-in.
    public class WhatsAppTests
    {
        /// <summary>
        /// Each line of this log is tab-separated; the tests rely on it starting with the number
        /// and "document" and ending with the link.
        /// </summary>
        const string GatewayLog = "/tmp/whatsapp-gateway.log";
        /// <summary>
        /// The local folder where the FTP upload is expected to land.
        /// </summary>
        const string FtpFolder = "/home/shopftp/pdf";

        /// <summary>
        /// Finds an instance field whether public or not; the cast to T throws if the field holds
        /// another type.
        /// </summary>
        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
        static Control C(Form f, string name) => Get<Control>(f, name);
        static void Enter(Form f, string name, string text)
        {
            C(f, name).Text = text;
            // Raising OnKeyDown with Return acts as the user pressing Enter in the box after
            // typing.
            Raise(C(f, name), "OnKeyDown", new KeyEventArgs(Keys.Return));
        }
        static void Click(Form f, string name) => Raise(C(f, name), "OnClick", EventArgs.Empty);

        static T Open<T>(Func<T> make) where T : Form
        {
            T f = null;
            // DoEvents after Show lets the form's pending messages, such as its load work, run
            // before the form is returned.
            Dialogs.Answer(() => { f = make(); f.Show(); Application.DoEvents(); });
            return f;
        }

        // Pumps the form's messages (the save handlers are async void) until done or 60 s.
        static void Until(Func<bool> done)
        {
            var stop = DateTime.Now.AddSeconds(60);
            // Polls every 20 ms. Reaching the 60 s limit does not fail anything by itself; the
            // asserts that follow do.
            while (!done() && DateTime.Now < stop) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // A shop with one shirt in stock, this machine as till "PC1" (code "A"), a saved bill "5"
        // of today for contact 9000000001, the shop's FTP details and WhatsApp token; WhatsApp on
        // or off. Returns the trail id, new per test, which the PDFs' names start with.
        static string Shop(bool whatsApp)
        {
            Env.Fresh();
            // Values are given by position: machine, pcname, code and type, as named in the column
            // list of the ResetBillNo test.
            Env.Exec("insert into PcSetting_tbl values(@p0,'PC1','A','Main')", Environment.MachineName);
            // Both serial tables of PC1 start at 0, so the first bill saved here gets serial "A1".
            foreach (string t in new[] { "SalesPC1Serial_tbl", "ManualPC1Serial_tbl" })
            {
                Env.Exec("CREATE TABLE [dbo].[" + t + "]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NOT NULL)");
                Env.Exec("insert into [" + t + "] values(0)");
            }
            Env.Exec("insert into StockMng_tbl (prodid,prodname,cat,type,brand,gender,hsn,vat,curstock,saleamount,wsalesamount,mrpamount,purdt,deletedstatus) values('101','Shirt','Men','M','Acme','Male','6205','0',10,100,90,120,'2024-01-01','Active')");
            Env.Exec("insert into ProductName_tbl (prodname,hsn,measure) values('Shirt','6205','Nos')");
            Env.Exec("insert into PrintInfo_tbl (shopname,doorno,area,area2,city,pincode,contact,gstno) values('Meadow Textiles','12','Main Road','North','Salem','636001','9000000000','33ABCDE1234F1Z5')");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // A saved bill with serial "5" is seeded with its details, payment and income rows;
            // the bill edit step of CreditNoteAndEditedBillGoAsPdf searches for it.
            Env.Exec("insert into SalesRound_tbl (serialno,dt,cusname,itemcount,amount,paid,remaining,savval,discount,paytype,role,contact,point,redeem,redeemref,disperc,status,system,billno,cuscard,empname,couponno,totcgst,totsgst,taxable,final,gstmethod,billstatus,roundoff,finaltaxable) values('5',@p0,'Ravi',1,200,200,0,0,0,'Cash','ADMIN','9000000001',0,0,'',0,'Process','PC1','_5','CARD1','','',0,0,200,200,'','Retail',0,200)", today);
            Env.Exec("insert into SalesDetails_tbl (serialno,cusname,dt,prodname,unitprc,qty,amount,prodno,employeeid,purdt,dis,disperc,prevamount,status,billno,vat,cgst,sgst,taxable,final,hsn,measure,brand,size,gender,offerdisperc,offerdis,mrpamount) values('5','Ravi',@p0,'Shirt',100,2,200,101,0,'2024-01-01',0,0,200,'Process','_5',0,0,0,200,200,'6205','Nos','Acme','M','Male',0,0,120)", today);
            Env.Exec("insert into SalesPayment_tbl (Billno,type,Paytype,Amount,dt,status) values('5','Cash','Cash',200,@p0,'Process')", today);
            Env.Exec("insert into Income_tbl (dt,type,des,amount) values(@p0,'Sales','BillNo:5 - CustomerName:Ravi',200)", today);
            // A random nine-digit trail makes this test's PDF names and log lines unique, so files
            // and log lines left by earlier runs cannot match them.
            string trail = new Random().Next(100000000, 999999999).ToString();
            Env.Exec("update WhatsappConnection_tbl set status=@p0", whatsApp ? "Yes" : "No");
            Env.Exec("insert into WhatsAppFtpDetails_tbl (userid,password,host,folder,url) values('shopftp','shopftp','127.0.0.1','/pdf/','127.0.0.1')");
            Env.Exec("insert into TrailUserRegistration_tbl (trailid,software) values(@p0,'TextileShop')", trail);
            // The token row carries this test's trail id.
            Env.Exec("insert into WhatsappTokenStore_tbl (phoneno,instanceid,tokennumber,trailid) values('9000000000','INST1','TOKEN1',@p0)", trail);
            return trail;
        }

        /// <summary>
        /// For example, trail 123456789 and bill A1 give "123456789_Sales_BillNo_A1.pdf".
        /// </summary>
        static string Pdf(string trail, string billno) => trail + "_Sales_BillNo_" + billno + ".pdf";

        /// <summary>
        /// A missing log yields an empty list rather than an exception. Only lines ending in a tab
        /// plus the file's full link are counted.
        /// </summary>
        static List<string> Sent(string file) =>
            File.Exists(GatewayLog) ? File.ReadAllLines(GatewayLog).Where(l => l.EndsWith("\thttps://127.0.0.1/pdf/" + file)).ToList() : new List<string>();

        // The bill's PDF was written under the PdfFolder setting with a drawn page, uploaded to
        // the FTP folder, and its link sent once to the contact as a document.
        static void SentAsPdf(string file, string contact, string message)
        {
            // The PDF is expected in a "Sales" subfolder under PdfFolder, whichever screen sent
            // it.
            string local = Path.Combine(Service.PdfFolder, "Sales", file);
            Assert.True(File.Exists(local), local);
            // With no output root given, pdftoppm writes the page as a greyscale PGM at 20 dpi to
            // standard output.
            var render = Process.Start(new ProcessStartInfo("pdftoppm", "-r 20 -gray \"" + local + "\"") { RedirectStandardOutput = true, UseShellExecute = false });
            string page = render.StandardOutput.ReadToEnd();
            render.WaitForExit();
            // In PGM, the header ends with the maxval "255" and a newline, and pixel bytes follow.
            // Any byte below 128 is a dark pixel, which shows that something was drawn on the
            // page.
            Assert.Contains(page.Skip(page.IndexOf("255\n") + 4), c => c < 128);
            Assert.True(File.Exists(Path.Combine(FtpFolder, file)), "on the FTP server");
            var sent = Sent(file);
            // Exactly one log line per file: a second send of the same bill fails here.
            Assert.Single(sent);
            // "91" is put before the ten-digit contact, and the kind sent is "document".
            Assert.StartsWith("91" + contact + "\tdocument\t", sent[0]);
            Assert.Contains(message, sent[0]);
        }

        static SalesForm SaleWithContact()
        {
            var f = Open(() => new SalesForm("ADMIN", "", "", ""));
            Dialogs.Answer(() =>
            {
                Enter(f, "Id_txt", "101");
                C(f, "CustomerName_txt").Text = "Ravi";
                C(f, "Contact_txt").Text = "9000000001";
                // Setting the paid amount to the final amount leaves no balance.
                C(f, "PaidAmount_txt").Text = C(f, "FinalAmount_txt").Text;
            });
            // The form opens on serial "A1", the code plus the seeded serial 0 plus one.
            Assert.Equal("A1", C(f, "SerialNo_txt").Text);
            return f;
        }

        [Fact]
        public void SalesBillGoesAsPdfByFtpAndGateway()
        {
            string trail = Shop(true);
            var f = SaleWithContact();
            // Save returns before the work is done, so the test waits until the form moves on to
            // "A2". DialogResult.No is passed to Answer for the dialogs raised during the save.
            Dialogs.Answer(() => { Click(f, "Save_btn"); Until(() => C(f, "SerialNo_txt").Text == "A2"); }, DialogResult.No);
            Assert.Equal(1, Env.Rows("select * from SalesRound_tbl where serialno='A1'").Rows.Count);
            SentAsPdf(Pdf(trail, "A1"), "9000000001", "Bill Number: A1");
            f.Close();
        }

        [Fact]
        public void CreditNoteAndEditedBillGoAsPdf()
        {
            string trail = Shop(true);
            var n = Open(() => new CreditNote("ADMIN", "", "", ""));
            // The note's serial is read before saving, because it names the PDF.
            string note = C(n, "SerialNo_txt").Text;
            Dialogs.Answer(() =>
            {
                // Quantity is set before the product id is entered, so the entered item uses a
                // quantity of 1.
                C(n, "Quantity_txt").Text = "1";
                Enter(n, "Id_txt", "101");
                C(n, "CustomerName_txt").Text = "Ravi";
                C(n, "Contact_txt").Text = "9000000001";
                C(n, "PaidAmount_txt").Text = C(n, "FinalAmount_txt").Text;
                Click(n, "Save_btn");
                // The credit note has no serial change to wait on, so the wait ends when its log
                // line appears.
                Until(() => Sent(Pdf(trail, note)).Any());
            }, DialogResult.No);
            Assert.Equal(1, Env.Rows("select * from CreditNoteRound_tbl").Rows.Count);
            SentAsPdf(Pdf(trail, note), "9000000001", "Bill Number: " + note);
            n.Close();

            var d = Open(() => new SalesDelete("ADMIN"));
            Dialogs.Answer(() =>
            {
                // Loads the seeded bill 5, pays it in full in cash and saves the edit.
                C(d, "BillNo_txt").Text = "5";
                Click(d, "Search_btn");
                C(d, "PayType_combo").Text = "Cash";
                C(d, "PaidAmount_txt").Text = C(d, "TotFinal_txt").Text;
                Click(d, "Update_btn");
                Until(() => Sent(Pdf(trail, "5")).Any());
            }, DialogResult.No);
            // The edited bill's message uses "Bill No.:", unlike the "Bill Number:" of new sales
            // and credit notes.
            SentAsPdf(Pdf(trail, "5"), "9000000001", "Bill No.: 5");
            // Sending the edited bill leaves the credit note's earlier PDF off the FTP folder.
            Assert.False(File.Exists(Path.Combine(FtpFolder, Pdf(trail, note))), "the earlier PDF of this shop goes from the FTP server");
            d.Close();
        }

        [Fact]
        public void WhatsAppOffSavesBillAndSendsNothing()
        {
            string trail = Shop(false);
            var f = SaleWithContact();
            Dialogs.Answer(() => { Click(f, "Save_btn"); Until(() => C(f, "SerialNo_txt").Text == "A2"); }, DialogResult.No);
            Assert.Equal(1, Env.Rows("select * from SalesRound_tbl where serialno='A1'").Rows.Count);
            // With WhatsApp off, no PDF is written locally or uploaded.
            Assert.False(File.Exists(Path.Combine(Service.PdfFolder, "Sales", Pdf(trail, "A1"))));
            Assert.False(File.Exists(Path.Combine(FtpFolder, Pdf(trail, "A1"))));
            // ReadAllLines needs the gateway log to exist, so this test assumes earlier sends have
            // created it.
            Assert.DoesNotContain(File.ReadAllLines(GatewayLog), l => l.Contains(trail));
            f.Close();
        }

        [Fact]
        public void GatewayUnreachableBillStillSaves()
        {
            string trail = Shop(true);
            // Port 0 takes a free port; stopping the listener leaves nothing listening there, so
            // calls to that port are refused.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            // Mono hands out a copy of appSettings on each read: the setting is changed in the
            // configuration those copies come from.
            object system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // ConfigurationSystem and its Configuration property are non-public and read by
            // reflection; the WhatsAppGateway entry is then changed in place.
            var setting = ((Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system)).AppSettings.Settings["WhatsAppGateway"];
            string gateway = setting.Value;
            // The original value is restored in finally, so later tests use the real gateway even
            // if an assert here fails.
            setting.Value = "http://127.0.0.1:" + port + "/api/send/whatsapp";
            try
            {
                var f = SaleWithContact();
                var said = Dialogs.Answer(() => { Click(f, "Save_btn"); Until(() => C(f, "SerialNo_txt").Text == "A2"); }, DialogResult.No);
                Assert.Equal(1, Env.Rows("select * from SalesRound_tbl where serialno='A1'").Rows.Count);
                // The upload still happens, because it comes before the failed call to the
                // gateway.
                Assert.True(File.Exists(Path.Combine(FtpFolder, Pdf(trail, "A1"))));
                Assert.Empty(Sent(Pdf(trail, "A1")));
                // said holds the strings Answer returns, and one of them must start with "❌ Error:
                // ".
                Assert.Contains(said, s => s.StartsWith("❌ Error: "));
                f.Close();
            }
            finally { setting.Value = gateway; }
        }
    }
}
