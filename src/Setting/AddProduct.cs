namespace SalesShop.Setting
{
    /// <summary>The product details setting (ProductName_tbl), as one window.</summary>
    public class AddProduct : ProductSetting
    {
        static AddProduct instance;

        public static AddProduct getInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new AddProduct();
            return instance;
        }
    }
}
