/*
 * Edits KitchenPrinter_tbl rows, each naming a document type, a paper size, one of this machine's
 * installed printers and a count.
 */
namespace SalesShop.Setting
{
    public class PrinterSetting : TableSetting
    {
        public PrinterSetting()
        {
            Setup("Printer Setting", "KitchenPrinter_tbl", "type", "size", "printer", "count");
            Choice("type", "Sales", "Purchase", "Quotation");
            Choice("size", "A4", "A5", "3Inch", "4Inch");
            Choice("printer", Printers());
        }
    }
}
