namespace SalesShop.Setting
{
    public class gstsetting : TableSetting
    {
        public gstsetting()
        {
            // The billing screens wait for the open form named "gstsetting" to close, then reload
            // the row of their bill kind.
            Setup("GST Setting", "GstDetails_tbl", "name", "gst", "status", "gstprint");
            Choice("name", "Sales", "Purchase", "Quotation", "DebitNote");
            Choice("gst", "Excluding", "Including");
            Choice("status", "Gst", "NonGst");
            Choice("gstprint", "True", "False");
        }
    }
}
