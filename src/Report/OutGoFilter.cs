namespace SalesShop.Report
{
    /// <summary>Expense entries (OutGo_tbl) between the dates.</summary>
    public class OutGoFilter : DateReport
    {
        private static OutGoFilter instance;

        /// <summary>The one open window; a new one once it has been closed.</summary>
        public static OutGoFilter getInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new OutGoFilter();
            }
            return instance;
        }

        public OutGoFilter()
            : base("Expense Report",
                "select dt as Date,type as Type,des as Details,amount as Amount from OutGo_tbl where dt between @from and @to order by dt",
                null, "Amount")
        {
        }
    }
}
