namespace SalesShop.Employee
{
    /// <summary>
    /// An employee's credit: advances paid out ('Advance') and paid back ('Repaid'), in
    /// EmpSalary_tbl beside the salaries.
    /// </summary>
    public class EmpCreditPayment : EmployeeSalary
    {
        public EmpCreditPayment(string login)
            : base(login, "Employee Credit Payment", "Advance", "Repaid")
        {
        }
    }
}
