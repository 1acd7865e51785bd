/*
 * Sets up Expense Category over OutGoCategory_tbl with one shared instance.
 */
namespace SalesShop.Setting
{
    public class OutGoCatSetting : TableSetting
    {
        static OutGoCatSetting instance;

        public OutGoCatSetting()
        {
            Setup("Expense Category", "OutGoCategory_tbl", "category");
        }

        /// <summary>
        /// Reuses the stored instance, replacing it only when it is missing or disposed.
        /// </summary>
        public static OutGoCatSetting getInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new OutGoCatSetting();
            return instance;
        }
    }
}
