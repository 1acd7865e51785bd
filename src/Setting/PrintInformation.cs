/*
 * Edits PrintAdjustment_tbl rows. The status is picked from four paper sizes, and the other
 * columns are typed in.
 */
namespace SalesShop.Setting
{
    public class PrintInformation : TableSetting
    {
        public PrintInformation()
        {
            Setup("Print Adjustment", "PrintAdjustment_tbl", "status", "shopxaxis", "areaxaxis", "area2xaxis", "cityxaxis", "contactxaxis", "gstxaxis");
            Choice("status", "A4", "A5", "3Inch", "4Inch");
        }
    }
}
