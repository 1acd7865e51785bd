using SalesShop.Report;

namespace SalesShop.Sms
{
    /// <summary>The messages sent (Sms_tbl) between the dates, optionally to one mobile number.</summary>
    public class SMSReport : DateReport
    {
        public SMSReport(string login)
            : base("SMS Report",
                "select dt as Date,mobile as Mobile,name as Name,message as Message,status as Status,username as SentBy from Sms_tbl where dt >= @from and dt < dateadd(day,1,@to) and mobile like '%'+@filter+'%' order by dt",
                "Mobile")
        {
        }
    }
}
