/*
 * Edits Employee_tbl's employeeid, name and Active or InActive status, logging each change under
 * login.
 */
namespace SalesShop.Setting
{
    public class SalesPerson : TableSetting
    {
        public SalesPerson(string login)
        {
            this.login = login;
            Setup("Sales Person", "Employee_tbl", "employeeid", "name", "status");
            Choice("status", "Active", "InActive");
        }
    }
}
