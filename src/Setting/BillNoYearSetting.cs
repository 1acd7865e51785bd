/*
 * Sets up Bill No Year over the single year column of BilllYearSetting_tbl, storing the login.
 */
namespace SalesShop.Setting
{
    public class BillNoYearSetting : TableSetting
    {
        public BillNoYearSetting(string login)
        {
            this.login = login;
            Setup("Bill No Year", "BilllYearSetting_tbl", "year");
        }
    }
}
