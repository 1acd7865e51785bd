namespace SalesShop.Setting
{
    public class WhatsAppConnection : TableSetting
    {
        public WhatsAppConnection()
        {
            // Bills make a PDF and send WhatsApp messages only while a row says Yes.
            Setup("WhatsApp Connection", "WhatsappConnection_tbl", "status");
            Choice("status", "Yes", "No");
        }
    }
}
