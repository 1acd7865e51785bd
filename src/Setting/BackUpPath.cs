namespace SalesShop.Setting
{
    public class BackUpPath : TableSetting
    {
        public BackUpPath(string login)
        {
            // The exit backup is written to the first row's folder.
            this.login = login;
            Setup("Backup Path", "DatabasePath_tbl", "storepath");
        }
    }
}
