namespace SalesShop.Setting
{
    public class PointsSetting : TableSetting
    {
        public PointsSetting(string login)
        {
            // The bills read the first row: points given for each amount spent.
            this.login = login;
            Setup("Points Setting", "Points_tbl", "point", "amount");
        }
    }
}
