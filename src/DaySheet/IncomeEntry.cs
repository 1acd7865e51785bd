namespace SalesShop.DaySheet
{
    /// <summary>Income of the day (Income_tbl), by the categories of InCategory_tbl.</summary>
    public class IncomeEntry : DayEntry
    {
        static IncomeEntry instance;

        public IncomeEntry()
            : base("Income Entry", "Income_tbl", "InCategory_tbl")
        {
        }

        public static IncomeEntry getInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new IncomeEntry();
            return instance;
        }
    }
}
