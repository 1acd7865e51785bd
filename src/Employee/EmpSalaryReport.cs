/*
 * Lists each 'Salary' entry of EmpSalary_tbl in the date range with the employee's name, keeping
 * ids that contain the filter text anywhere.
 */
using SalesShop.Report;

namespace SalesShop.Employee
{
    /// <summary>Salaries paid between the dates (EmpSalary_tbl type 'Salary'), optionally of one employee.</summary>
    public class EmpSalaryReport : DateReport
    {
        /// <summary>
        /// The left join keeps entries whose employee row is missing, with a null Name.
        /// </summary>
        public EmpSalaryReport()
            : base("Employee Salary Report",
                "select s.dt as Date,s.employeeid as EmpId,e.name as Name,s.amount as Amount,s.des as Details from EmpSalary_tbl s left join Employee_tbl e on e.employeeid=s.employeeid " +
                "where s.type='Salary' and s.dt between @from and @to and s.employeeid like '%'+@filter+'%' order by s.dt",
                "Employee Id", "Amount")
        {
        }
    }
}
