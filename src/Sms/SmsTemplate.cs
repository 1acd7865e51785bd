using SalesShop.Setting;

namespace SalesShop.Sms
{
    /// <summary>The message templates SmsFrm offers (SmsTemplate_tbl: name, message).</summary>
    public class SmsTemplate : TableSetting
    {
        public SmsTemplate()
        {
            Table();
            Setup("SMS Template", "SmsTemplate_tbl", "name", "message");
        }

        /// <summary>Makes SmsTemplate_tbl and Sms_tbl (the messages sent) on the first opening.</summary>
        internal static void Table()
        {
            Create("SmsTemplate_tbl", "[name] [nvarchar](max) NULL,[message] [nvarchar](max) NULL");
            Create("Sms_tbl", "[dt] [datetime] NULL,[mobile] [nvarchar](max) NULL,[name] [nvarchar](max) NULL,[message] [nvarchar](max) NULL,[status] [nvarchar](max) NULL,[username] [nvarchar](max) NULL");
        }
    }
}
