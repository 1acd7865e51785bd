/*
 * Sets up Payment Type over PaytypeSetting_tbl's paytype and modeofpayment columns.
 */
namespace SalesShop.Setting
{
    public class PaymentType : TableSetting
    {
        public PaymentType()
        {
            Setup("Payment Type", "PaytypeSetting_tbl", "paytype", "modeofpayment");
        }
    }
}
