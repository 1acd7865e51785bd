/*
 * Edits the type and status switches in Default_tbl, limited to rows whose status is True or
 * False.
 */
namespace SalesShop.Setting
{
    public class DefaultSetting : TableSetting
    {
        public DefaultSetting()
        {
            // The True/False switches the screens read by type.
            Setup("Default Setting", "Default_tbl", "type", "status");
            Choice("type", Items("select distinct type from Default_tbl where status='True' or status='False' order by type asc"));
            Choice("status", "True", "False");
        }

        /// <summary>
        /// Both this listing and the type choices skip rows whose status is neither True nor False.
        /// </summary>
        protected override string query { get { return "select * from Default_tbl where status='True' or status='False'"; } }
    }
}
