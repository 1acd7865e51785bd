/*
 * Sets up a Supplier Details screen over AgentInfo_tbl, storing the given login before Setup
 * receives the columns.
 */
namespace SalesShop.Setting
{
    public class AgentInfo : TableSetting
    {
        public AgentInfo(string login)
        {
            this.login = login;
            Setup("Supplier Details", "AgentInfo_tbl", "agentname", "supname", "address", "street", "area", "city", "state", "code", "pincode", "mobile", "gstno", "openingbalance");
        }
    }
}
