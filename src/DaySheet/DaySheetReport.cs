using SalesShop.Report;

namespace SalesShop.DaySheet
{
    /// <summary>
    /// The day sheet: every income row (sales and order payments, other income) and every expense
    /// row (cash purchases, supplier payments, other expenses) between the dates; the Net total is
    /// the closing balance.
    /// </summary>
    public class DaySheetReport : DateReport
    {
        static DaySheetReport instance;

        public DaySheetReport()
            : base("Day Sheet",
                "select dt as Date,type as Type,des as Details,amount as Income,0 as Expense,amount as Net from Income_tbl where dt between @from and @to " +
                "union all select dt,type,des,0,amount,-amount from OutGo_tbl where dt between @from and @to order by 1",
                null, "Income", "Expense", "Net")
        {
        }

        public static DaySheetReport getInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new DaySheetReport();
            return instance;
        }
    }
}
