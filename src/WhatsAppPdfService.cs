/*
 * Sends bills to customers through the HTTP gateway named by the WhatsAppGateway app setting,
 * either as a plain text message or as a PDF uploaded to an FTP server so that the gateway can
 * fetch it by public URL. Settings are read from database tables over the shared DataBase.con
 * connection: the FTP login, host and folder come from WhatsAppFtpDetails_tbl, and the gateway
 * token and account come from WhatsappTokenStore_tbl, keyed by the trail id of the TextileShop
 * registration. CreatePDFFolderAsync runs the full path: it loads the settings, checks that the
 * local PDF exists, removes older uploads for the trail id, uploads the file and then posts the
 * document message. The settings live in instance fields, so each send method reloads them before
 * it uses them.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Configuration;
using System.Data.SqlClient;
using FluentFTP;
using System.Windows.Forms;

namespace SalesShop
{
    public class WhatsAppPdfService
    {
        // Where the bills' PDFs are written (App.config), under a folder per bill kind.
        public static readonly string PdfFolder = ConfigurationManager.AppSettings["PdfFolder"];
        /// <summary>
        /// These fields are filled by ftp(). They stay empty until it runs, and they keep their old
        /// values if the table returns no row.
        /// </summary>
        string ftpHost = "";
        string ftpFolder = "";
        string ftpUsername = "";
        string ftpPassword = "";
        string ftpurl = "";
        /// <summary>
        /// Only the first row is read, and its columns are taken by position: 1 is the username, 2
        /// the password, 3 the host, 4 the folder and 5 the public host used in the download URL.
        /// </summary>
        private void ftp()
        {
            string query = "SELECT * FROM WhatsAppFtpDetails_tbl";
            SqlCommand command = new SqlCommand(query, DataBase.con);
            SqlDataReader reader = command.ExecuteReader();
            if(reader.Read())
            {
                ftpHost = reader[3].ToString();
                ftpFolder = reader[4].ToString();
                ftpUsername = reader[1].ToString();
                ftpPassword = reader[2].ToString();
                ftpurl = reader[5].ToString();
            }
        }
        /// <summary>
        /// This is a second connection to a separate database, queried by instancenumber for the
        /// account key.
        /// </summary>
        SqlConnection con2 = new SqlConnection("server= 203.0.113.10;database=Whatsapp;user=Whatsapp;password=<DB_PASSWORD>;MultipleActiveResultSets=True");
        string mobileno = "";
        string uniqueKey = "";
        string secret = "";

        /// <summary>
        /// The lookup has two steps: first the phone number stored for TextileShop, then that
        /// number used as the wid to join wa_accounts with users for the unique key and secret.
        /// </summary>
        private void instancenumber()
        {
     
            string query = "SELECT phoneno FROM WhatsappTokenStore_tbl WHERE software = @software";

            using (SqlCommand cmd = new SqlCommand(query, DataBase.con))
            {
                cmd.Parameters.AddWithValue("@software", "TextileShop");

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        mobileno = reader["phoneno"].ToString();
                    }
                }
            }
            // Without a phone number the second query would search for an empty wid, so the method
            // stops here.
            if (string.IsNullOrEmpty(mobileno))
                return;
            string query1 = @"
        SELECT wa.unique_key, u.secret
        FROM wa_accounts wa
        INNER JOIN users u ON u.wid = wa.wid
        WHERE wa.wid = @wid";

            using (SqlCommand cmd1 = new SqlCommand(query1, con2))
            {
                cmd1.Parameters.AddWithValue("@wid", mobileno);

                using (SqlDataReader reader = cmd1.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        uniqueKey = reader["unique_key"].ToString();
                    
                        secret = reader["secret"].ToString();
                    }
                }
            }


            MessageBox.Show(
    "Mobile : " + mobileno +
    "\nUniqueKey : " + uniqueKey +
    "\nSecret : " + secret
);
        }
        string phoneno = "";
        string shopname = "";



        
        /// <summary>
        /// Reloads the token and account through instance(), normalizes the number and posts a
        /// URL-encoded text message. The gateway's reply is saved but its status is not checked
        /// here.
        /// </summary>
        public async Task SendMessageViaWhatsApp(string phoneNumber, string cusname, string billno, string amount, string shopname,string messages)
        {
            instance();

            string apiUrl = ConfigurationManager.AppSettings["WhatsAppGateway"];
            string instanceId = Instance;
            string accessToken = token;

            // Clean number
            string cleaned = System.Text.RegularExpressions.Regex.Replace(phoneNumber, @"\D", "");
            // Only the last ten digits are kept, so "+91 98765-43210" becomes "919876543210", then
            // "9876543210", and finally "919876543210" again after the prefix. Numbers with ten or
            // fewer digits are prefixed unchanged.
            if (cleaned.Length > 10) cleaned = cleaned.Substring(cleaned.Length - 10);
            string finalNumber = "91" + cleaned;

            // Prepare request model
            var requestData = new
            {
                secret = token,
                account = Instance,
                recipient = finalNumber,
                type = "text",
                message = messages
            };

            using (HttpClient client = new HttpClient())
            {
                var formData = new Dictionary<string, string>
                {
                    { "secret", token },
                    { "account", Instance },
                    { "recipient", finalNumber },
                    { "type", "text" },
                    { "message", messages }
                };

                using (var content = new FormUrlEncodedContent(formData))
                {
                    var response = await client.PostAsync(apiUrl, content);
                    string responseText = await response.Content.ReadAsStringAsync();

                    // The path is relative to the working directory and the file is overwritten on
                    // each call, so only the latest reply is kept.
                    File.WriteAllText("WhatsAppApiResponse.txt", responseText);
                }
            }
        }


        /// <summary>
        /// Set by instance(); these stay null until a matching token row has been read.
        /// </summary>
        string Instance;

        string token;
        string TrailID;

        /// <summary>
        /// Finds the TextileShop registration, takes its trail id, then reads the token and account
        /// id stored for that trail id. Only the first row of each query is used, and if either is
        /// missing, token and Instance keep their earlier values.
        /// </summary>
        private void instance()
        {
            string query = "Select * from TrailUserRegistration_tbl where software='TextileShop' ";
            SqlCommand command = new SqlCommand(query, DataBase.con);
            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                TrailID = reader["trailid"].ToString();
                string query1 = "select * from WhatsappTokenStore_tbl where trailid=@trailid";
                SqlCommand command1 = new SqlCommand(query1, DataBase.con);
                command1.Parameters.AddWithValue("@trailid", TrailID);
                SqlDataReader reader1 = command1.ExecuteReader();
                if (reader1.Read())
                {
                    token = reader1["tokennumber"].ToString();
                    Instance = reader1["instanceid"].ToString();
                }
            }
        }


        public async Task CreatePDFFolderAsync(string phoneNumber, string cusname, string amount, string trailId, string billno,string status, string shopname, string messages)
        {
            ftp();
            instance();

       
            // The status is both part of the name and the local subfolder: trail "T7", status
            // "Sales" and bill "15" give PdfFolder\Sales\T7_Sales_BillNo_15.pdf.
            string fileName = trailId +"_"+ status + "_BillNo_" + billno + ".pdf";

     
            string localFilePath = PdfFolder + @"\" + status + "\\" + fileName;

       
            // If the file is missing, the method returns before any FTP or gateway call.
            if (!System.IO.File.Exists(localFilePath))
            {
                MessageBox.Show($"❌ PDF not found:\n{localFilePath}");
                return;
            }



            // The FTP path forces one slash between folder and name, but the public URL joins
            // ftpurl, ftpFolder and the name as they are. The two match only when ftpFolder starts
            // and ends with '/'.
            string ftpPath = ftpFolder.TrimEnd('/') + "/" + fileName;
            string publicFileUrl = "https://" + ftpurl + ftpFolder + fileName;

            // Deleting comes before uploading because the delete matches every file starting with
            // the trail id, which would include the new file. Both helpers catch their own errors,
            // so this catch mainly sees failures from sending.
            try
            {
                // Delete previous files
                DeleteAllPreviousFiles(ftpHost, ftpFolder, ftpUsername, ftpPassword, trailId);

                // Upload new file
                UploadFileUsingFluentFTP(ftpHost, ftpUsername, ftpPassword, localFilePath, ftpPath);

                // Send PDF via WhatsApp
                await SendPdfViaWhatsApp(phoneNumber, publicFileUrl, cusname, billno, amount,shopname,  messages);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"❌ Error: {ex.Message}");
            }
        }

        /// <summary>
        /// Posts a multipart form of type "document" whose document_url points at the uploaded
        /// file. The customer sees it under the name Invoice.pdf.
        /// </summary>
        public async Task SendPdfViaWhatsApp(string phoneNumber, string pdfUrl, string cusname, string billno, string amount, string shopname,string messages)
        {
            instance();

            string apiUrl = ConfigurationManager.AppSettings["WhatsAppGateway"];
            string cleaned = System.Text.RegularExpressions.Regex.Replace(phoneNumber, @"\D", "");
            if (cleaned.Length > 10) cleaned = cleaned.Substring(cleaned.Length - 10);
            string finalNumber = "91" + cleaned;

            using (HttpClient client = new HttpClient())
            {
                using (var form = new MultipartFormDataContent())
                {
                    form.Add(new StringContent(token), "secret");
                    form.Add(new StringContent(Instance), "account");
                    form.Add(new StringContent(finalNumber), "recipient");
                    form.Add(new StringContent("document"), "type");
                    form.Add(new StringContent(messages), "message");
                    form.Add(new StringContent(pdfUrl), "document_url");
                    form.Add(new StringContent("Invoice.pdf"), "document_name");
                    form.Add(new StringContent("pdf"), "document_type");

                    var response = await client.PostAsync(apiUrl, form);
                    string responseText = await response.Content.ReadAsStringAsync();
                    File.WriteAllText("WhatsAppPdfResponse.txt", responseText);

                    dynamic result = Newtonsoft.Json.JsonConvert.DeserializeObject(responseText);

                    // A null result or a missing status also differs from 200, so those replies
                    // are reported as failures too. A reply that is not JSON throws in
                    // DeserializeObject instead.
                    if (result?.status != 200)
                    {
                        MessageBox.Show($"❌ PDF send failed.\n\n{responseText}", "WhatsApp Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }



        /// <summary>
        /// Connects, lists the folder and deletes the matching files; directories are skipped.
        /// Errors are shown and swallowed, so the caller carries on to the upload.
        /// </summary>
        public void DeleteAllPreviousFiles(string ftpHost, string ftpFolder, string ftpUsername, string ftpPassword, string trailid)
        {
            try
            {
                using (FtpClient client = new FtpClient(ftpHost, ftpUsername, ftpPassword))
                {
                    client.Connect();
                    // Ensures exactly one trailing slash, so "/bills" and "/bills/" both list
                    // "/bills/".
                    string ftpDir = ftpFolder.TrimEnd('/') + "/";
                    var files = client.GetListing(ftpDir, FtpListOption.SizeModify);

                    foreach (var item in files)
                    {
                        // Any file whose name starts with the trail id followed by '_' is
                        // removed, whatever its status or bill number.
                        if (item.Type == FtpObjectType.File && item.Name.StartsWith(trailid + "_", StringComparison.Ordinal))
                        {
                            client.DeleteFile(item.FullName);
                        }
                    }
                    client.Disconnect();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error deleting files: " + ex.Message, "FTP Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Overwrites any remote file of the same name, does not create missing remote folders
        /// (false) and skips checking the upload. A failure is shown rather than thrown.
        /// </summary>
        private void UploadFileUsingFluentFTP(string ftpHost, string ftpUsername, string ftpPassword, string localFilePath, string remoteFilePath)
        {
            try
            {
                using (FtpClient ftp = new FtpClient(ftpHost, ftpUsername, ftpPassword))
                {
                    ftp.Connect();
                    ftp.UploadFile(localFilePath, remoteFilePath, FtpRemoteExists.Overwrite, false, FtpVerify.None);
                    ftp.Disconnect();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("FTP Upload Failed: " + ex.Message);
            }
        }
    }
}
