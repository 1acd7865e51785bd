/*
 * Groups non-cancelled SalesDetails_tbl lines dated between @from and @to by employee, summing Qty
 * and Amount. The left join keeps lines whose employeeid has no Employee_tbl match; their Name is
 * null.
 */
namespace SalesShop.Report
{
    /// <summary>Quantity and amount sold per employee (SalesDetails_tbl.employeeid).</summary>
    public class SalesPersonReport : DateReport
    {
        public SalesPersonReport()
            : base("Sales Person Report",
                "select s.employeeid as EmpId,e.name as Name,sum(s.qty) as Qty,sum(s.amount) as Amount from SalesDetails_tbl s left join Employee_tbl e on e.employeeid=s.employeeid where s.dt between @from and @to and s.status!='Cancel' group by s.employeeid,e.name order by s.employeeid",
                null, "Qty", "Amount")
        {
        }
    }
}
