/*
 * Builds one row per employee from Employee_tbl by summing that employee's EmpSalary_tbl amounts
 * of each type dated between @from and @to. Due is the advances less the repayments within the
 * same range, and this query takes no @filter.
 */
using SalesShop.Report;

namespace SalesShop.Employee
{
    /// <summary>Each employee's salary, advances, repayments and the advance still due between the dates.</summary>
    public class EmpOverallRpt : DateReport
    {
        /// <summary>
        /// isnull(...,0) turns an employee with no entries of a type into 0 instead of null, so Due
        /// stays a number; for example, advance 5000 and repaid 2000 give Due 3000.
        /// </summary>
        public EmpOverallRpt()
            : base("Employee Overall Report",
                "select EmpId,Name,Salary,Advance,Repaid,Advance-Repaid as Due from (select e.employeeid as EmpId,e.name as Name," +
                "(select isnull(sum(amount),0) from EmpSalary_tbl s where s.employeeid=e.employeeid and s.type='Salary' and s.dt between @from and @to) as Salary," +
                "(select isnull(sum(amount),0) from EmpSalary_tbl s where s.employeeid=e.employeeid and s.type='Advance' and s.dt between @from and @to) as Advance," +
                "(select isnull(sum(amount),0) from EmpSalary_tbl s where s.employeeid=e.employeeid and s.type='Repaid' and s.dt between @from and @to) as Repaid " +
                "from Employee_tbl e) x order by EmpId",
                null, "Salary", "Advance", "Repaid", "Due")
        {
        }
    }
}
