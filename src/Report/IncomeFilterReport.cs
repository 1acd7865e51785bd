namespace SalesShop.Report
{
    /// <summary>Income entries (Income_tbl) between the dates.</summary>
    public class IncomeFilterReport : DateReport
    {
        private static IncomeFilterReport instance;

        /// <summary>The one open window; a new one once it has been closed.</summary>
        public static IncomeFilterReport getInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new IncomeFilterReport();
            }
            return instance;
        }

        public IncomeFilterReport()
            : base("Income Report",
                "select dt as Date,type as Type,des as Details,amount as Amount from Income_tbl where dt between @from and @to order by dt",
                null, "Amount")
        {
        }
    }
}
