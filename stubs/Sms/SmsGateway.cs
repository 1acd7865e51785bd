// Stands in for the SMS gateway the program sends customer messages through (the code names no
// SMS service): instead of sending, it records each message as a line "time<TAB>mobile<TAB>text"
// in SmsOutbox.txt in the data folder.
using System;
using System.IO;

namespace SmsService
{
    public static class SmsGateway
    {
        public static string Outbox
        {
            get { return Path.Combine(AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory, "SmsOutbox.txt"); }
        }

        public static void Send(string mobile, string message)
        {
            File.AppendAllText(Outbox, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + mobile + "\t" + message.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine);
        }
    }
}
