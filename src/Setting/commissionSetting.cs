namespace SalesShop.Setting
{
    public class commissionSetting : TableSetting
    {
        public commissionSetting()
        {
            Create("Commission_tbl", "[employeeid] [nvarchar](max) NULL,[commission] [float] NULL");
            Setup("Commission Setting", "Commission_tbl", "employeeid", "commission");
            Choice("employeeid", Items("select employeeid from Employee_tbl where status='Active'"));
        }
    }
}
