using SalesShop.Setting;

namespace SalesShop.Sms
{
    /// <summary>The message templates SmsFrm offers (SmsTemplate_tbl: name, message).</summary>
    public class SmsTemplate : TableSetting
    {
        public SmsTemplate()
        {
            Setup("SMS Template", "SmsTemplate_tbl", "name", "message");
        }
    }
}
