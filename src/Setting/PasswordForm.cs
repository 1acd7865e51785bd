using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    public class PasswordForm : TableSetting
    {
        public PasswordForm()
        {
            Setup("User Details", "Pwd_tbl", "role", "username", "pwd");
            Choice("role", Items("select role from Role_tbl order by role asc")).DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>A role typed in that Role_tbl lacks is added there, so the login and User Management offer it.</summary>
        protected override void adding()
        {
            SqlCommand cmd = new SqlCommand("insert into Role_tbl select @role where not exists (select * from Role_tbl where role=@role)", DataBase.con);
            cmd.Parameters.AddWithValue("@role", fields["role"].Text);
            cmd.ExecuteNonQuery();
        }
    }
}
