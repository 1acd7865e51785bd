// Stand-in for the WhatsApp gateway the bills' PDFs and customer messages are sent through
// (WhatsAppPdfService). It listens on this machine, appends each request it receives to a log
// (one line of tab-separated recipient, type, message, document URL), and answers as the
// gateway does, {"status":200}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;

class Program
{
    static void Main(string[] args)
    {
        string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8099/";
        string log = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "whatsapp-gateway.log");
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("WhatsApp gateway stand-in on " + prefix + ", log " + log);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            Dictionary<string, string> form = Read(context.Request).Result;
            string Field(string name) => form.TryGetValue(name, out string v) ? v.Replace('\t', ' ').Replace('\n', ' ').Replace('\r', ' ') : "";
            File.AppendAllText(log, Field("recipient") + "\t" + Field("type") + "\t" + Field("message") + "\t" + Field("document_url") + "\n");
            byte[] answer = Encoding.UTF8.GetBytes("{\"status\":200,\"message\":\"Queued\"}");
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }
    }

    static async Task<Dictionary<string, string>> Read(HttpListenerRequest request)
    {
        var form = new Dictionary<string, string>();
        string body = await new StreamReader(request.InputStream, Encoding.UTF8).ReadToEndAsync();
        string type = request.ContentType ?? "";
        if (type.StartsWith("multipart/form-data"))
        {
            string boundary = "--" + type.Substring(type.IndexOf("boundary=") + 9).Trim('"');
            foreach (string part in body.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int name = part.IndexOf("name=");
                int start = part.IndexOf("\r\n\r\n");
                if (name < 0 || start < 0) continue;
                string key = part.Substring(name + 5).Split(';', '\r')[0].Trim('"');
                form[key] = part.Substring(start + 4).TrimEnd('\r', '\n');
            }
        }
        else
        {
            var fields = HttpUtility.ParseQueryString(body);
            foreach (string key in fields.AllKeys)
                form[key] = fields[key];
        }
        return form;
    }
}
