/*
 * Edits ProductName_tbl rows, with gender picked from Gender_tbl and measure from Pcs or Meter.
 */
namespace SalesShop.Setting
{
    public class ProductSetting : TableSetting
    {
        public ProductSetting()
        {
            Setup("Product Details", "ProductName_tbl", "prodname", "hsn", "gender", "measure");
            Choice("gender", Items("select gender from Gender_tbl order by gender asc"));
            Choice("measure", "Pcs", "Meter");
        }
    }
}
