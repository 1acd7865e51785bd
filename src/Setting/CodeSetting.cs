namespace SalesShop.Setting
{
    public class CodeSetting : TableSetting
    {
        public CodeSetting()
        {
            // Each digit of a cost price prints on labels as its letter.
            Setup("Code Setting", "Code_tbl", "code", "letter");
            Choice("code", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9");
        }
    }
}
