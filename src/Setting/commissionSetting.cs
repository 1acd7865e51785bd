/*
 * Passes Commission_tbl, its employeeid and commission columns, and the ids of Active employees to
 * the inherited Setup and Choice helpers.
 */
namespace SalesShop.Setting
{
    public class commissionSetting : TableSetting
    {
        public commissionSetting()
        {
            Setup("Commission Setting", "Commission_tbl", "employeeid", "commission");
            Choice("employeeid", Items("select employeeid from Employee_tbl where status='Active'"));
        }
    }
}
