namespace SalesShop.DaySheet
{
    /// <summary>Expenses of the day (OutGo_tbl), by the categories of OutGoCategory_tbl.</summary>
    public class ExpenceEntry : DayEntry
    {
        static ExpenceEntry instance;

        public ExpenceEntry()
            : base("Expense Entry", "OutGo_tbl", "OutGoCategory_tbl")
        {
        }

        public static ExpenceEntry getInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new ExpenceEntry();
            return instance;
        }
    }
}
