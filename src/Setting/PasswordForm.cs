namespace SalesShop.Setting
{
    public class PasswordForm : TableSetting
    {
        public PasswordForm()
        {
            Setup("User Details", "Pwd_tbl", "role", "username", "pwd");
            Choice("role", Items("select role from Role_tbl order by role asc"));
        }
    }
}
