/*
 * Sets up CodePrint_tbl, then offers codeprint as True or False and both printer columns from
 * Printers().
 */
namespace SalesShop.Setting
{
    public class CodePrintSetting : TableSetting
    {
        public CodePrintSetting()
        {
            Setup("Code Print Setting", "CodePrint_tbl", "codeprint", "name", "salesprinter", "otherprinter");
            Choice("codeprint", "True", "False");
            Choice("salesprinter", Printers());
            Choice("otherprinter", Printers());
        }
    }
}
