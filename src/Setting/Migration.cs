/*
 * A TableSetting form for Migration_tbl's template, path, status and date columns, where the date
 * is picked from a calendar.
 */
namespace SalesShop.Setting
{
    public class Migration : TableSetting
    {
        public Migration(string login)
        {
            this.login = login;
            Setup("Migration", "Migration_tbl", "template", "path", "status", "date");
            Field("date", new System.Windows.Forms.DateTimePicker());
        }
    }
}
