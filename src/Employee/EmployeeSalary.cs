using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using SalesShop.Setting;

namespace SalesShop.Employee
{
    /// <summary>
    /// Salary paid to an employee: one EmpSalary_tbl row (dt, employeeid, type 'Salary', amount,
    /// des) per payment, listed, updated and deleted as a table setting. Each payment added is also
    /// entered in the day sheet as an expense (OutGo_tbl).
    /// </summary>
    public class EmployeeSalary : TableSetting
    {
        readonly string[] types;

        public EmployeeSalary(string login)
            : this(login, "Employee Salary", "Salary")
        {
        }

        protected EmployeeSalary(string login, string title, params string[] types)
        {
            this.login = login;
            this.types = types;
            Setup(title, "EmpSalary_tbl", "employeeid", "dt", "type", "amount", "des");
            Choice("employeeid", Items("select employeeid from Employee_tbl where status='Active'"));
            Field("dt", new DateTimePicker { Format = DateTimePickerFormat.Short });
            Choice("type", types).SelectedIndex = 0;
        }

        protected override string query
        {
            get { return "select * from EmpSalary_tbl where type in ('" + string.Join("','", types) + "') order by dt"; }
        }

        /// <summary>Money paid out goes to the day sheet's expenses, money paid back to its income.</summary>
        protected override void adding()
        {
            SqlCommand cmd = new SqlCommand("insert into " + (fields["type"].Text == "Repaid" ? "Income_tbl" : "OutGo_tbl") + " values(@dt,@type,@des,@amount)", DataBase.con);
            cmd.Parameters.AddWithValue("@dt", ((DateTimePicker)fields["dt"]).Value.ToString("yyyy-MM-dd"));
            cmd.Parameters.AddWithValue("@type", "Employee " + fields["type"].Text);
            cmd.Parameters.AddWithValue("@des", "EmpId:" + fields["employeeid"].Text + " " + fields["des"].Text);
            cmd.Parameters.AddWithValue("@amount", Convert.ToDecimal(fields["amount"].Text));
            cmd.ExecuteNonQuery();
        }
    }
}
