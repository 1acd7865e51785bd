namespace SalesShop.Setting
{
    public class BankDetails : TableSetting
    {
        public BankDetails(string role, string username, string login)
        {
            // The UPI id is printed as the bills' QR code.
            this.login = login;
            Setup("Bank Details", "BankDetails_tbl", "bankname", "accholdername", "accno", "ifsccode", "upilink");
        }
    }
}
