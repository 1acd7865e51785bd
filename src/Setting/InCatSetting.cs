/*
 * Sets up Income Category over InCategory_tbl with a shared instance.
 */
namespace SalesShop.Setting
{
    public class InCatSetting : TableSetting
    {
        static InCatSetting instance;

        public InCatSetting()
        {
            Setup("Income Category", "InCategory_tbl", "category");
        }

        /// <summary>
        /// Creates a new one when none exists yet or the last one was disposed.
        /// </summary>
        public static InCatSetting getInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new InCatSetting();
            return instance;
        }
    }
}
