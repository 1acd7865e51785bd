/*
 * Sets up Discount_tbl: status is one of Item, Cat, Brand or Overall, startdt and enddt use date
 * pickers, and dtstatus is True or False.
 */
namespace SalesShop.Setting
{
    public class DiscountSetting : TableSetting
    {
        public DiscountSetting()
        {
            Setup("Discount Setting", "Discount_tbl", "name", "disperc", "status", "startdt", "enddt", "dtstatus");
            Choice("status", "Item", "Cat", "Brand", "Overall");
            Field("startdt", new System.Windows.Forms.DateTimePicker());
            Field("enddt", new System.Windows.Forms.DateTimePicker());
            Choice("dtstatus", "True", "False");
        }
    }
}
