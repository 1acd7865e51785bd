/*
 * Edits the single product column of Product_tbl.
 */
namespace SalesShop.Setting
{
    public class TypeSetting : TableSetting
    {
        public TypeSetting()
        {
            Setup("Product Type", "Product_tbl", "product");
        }
    }
}
