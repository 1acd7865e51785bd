/*
 * Edits ProductType_tbl rows. The cat list holds each category in ProductCategory_tbl once, and
 * prodname lists every product name; both are filled when the form is built.
 */
namespace SalesShop.Setting
{
    public class ProductTypeSetting : TableSetting
    {
        public ProductTypeSetting(string login)
        {
            this.login = login;
            Setup("Size Setting", "ProductType_tbl", "cat", "prodname", "type");
            Choice("cat", Items("select distinct category from ProductCategory_tbl order by category asc"));
            Choice("prodname", Items("select prodname from ProductName_tbl order by prodname asc"));
        }
    }
}
