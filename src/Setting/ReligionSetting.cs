/*
 * Edits the single religion column of ReligionSetting_tbl.
 */
namespace SalesShop.Setting
{
    public class ReligionSetting : TableSetting
    {
        public ReligionSetting()
        {
            Setup("Religion Setting", "ReligionSetting_tbl", "religion");
        }
    }
}
