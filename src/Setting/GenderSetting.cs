/*
 * Sets up the Gender Setting over Gender_tbl's single gender column.
 */
namespace SalesShop.Setting
{
    public class GenderSetting : TableSetting
    {
        public GenderSetting()
        {
            Setup("Gender Setting", "Gender_tbl", "gender");
        }
    }
}
