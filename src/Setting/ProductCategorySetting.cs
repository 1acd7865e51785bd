/*
 * Edits ProductCategory_tbl, pairing a product chosen from ProductName_tbl's names with a typed
 * category. Changes are logged under login.
 */
namespace SalesShop.Setting
{
    public class ProductCategorySetting : TableSetting
    {
        public ProductCategorySetting(string login)
        {
            this.login = login;
            Setup("Product Category", "ProductCategory_tbl", "product", "category");
            Choice("product", Items("select prodname from ProductName_tbl order by prodname asc"));
        }
    }
}
