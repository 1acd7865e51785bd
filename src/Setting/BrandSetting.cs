/*
 * Sets up the Brand Setting over Brand_tbl's single brand column.
 */
namespace SalesShop.Setting
{
    public class BrandSetting : TableSetting
    {
        public BrandSetting()
        {
            Setup("Brand Setting", "Brand_tbl", "brand");
        }
    }
}
