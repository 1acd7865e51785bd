// Stand-in for Microsoft.Office.Interop.Excel (the Excel host program, not here): only the members
// OverallStockRepot's export calls, handing the work on to ClosedXML so SaveAs writes a real .xlsx.
using System;
using System.Drawing;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public enum XlVAlign { xlVAlignCenter = -4108 }

    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public class _Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class Application : _Application { }

    public class Workbooks
    {
        public _Workbook Add(object template) => new _Workbook();
    }

    public class _Workbook
    {
        readonly XLWorkbook book = new XLWorkbook();

        public _Workbook() { book.AddWorksheet("Sheet1"); }

        public Sheets Sheets => new Sheets(book);

        /// <summary>
        /// Only the file name is used; format, passwords and access mode are ignored, and ClosedXML
        /// always writes .xlsx.
        /// </summary>
        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended, object createBackup,
            XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage, object textVisualLayout, object local)
        {
            book.SaveAs((string)filename);
        }
    }

    public class Sheets
    {
        readonly XLWorkbook book;

        public Sheets(XLWorkbook book) { this.book = book; }

        /// <summary>
        /// The index is cast to string, so a sheet number, which the library also accepts, throws
        /// InvalidCastException here.
        /// </summary>
        public _Worksheet this[object index] => new _Worksheet(book.Worksheet((string)index));
    }

    public class _Worksheet
    {
        readonly IXLWorksheet sheet;

        public _Worksheet(IXLWorksheet sheet) { this.sheet = sheet; }

        public string Name { get => sheet.Name; set => sheet.Name = value; }

        public Range Cells => new Range(sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber));

        public Range Columns => new Range(sheet.RangeUsed());

        public RangeIndex Range => new RangeIndex(sheet);
    }

    // worksheet.Range["A1", "G3"]
    public class RangeIndex
    {
        readonly IXLWorksheet sheet;

        public RangeIndex(IXLWorksheet sheet) { this.sheet = sheet; }

        public Range this[object cell1, object cell2] => new Range(sheet.Range((string)cell1, (string)cell2));
    }

    public class Range
    {
        readonly IXLRange range;

        public Range(IXLRange range) { this.range = range; }

        public object this[object row, object column]
        {
            // Every value is stored as text, where the library keeps numbers as numbers.
            set { range.Cell(Convert.ToInt32(row), Convert.ToInt32(column)).Value = Convert.ToString(value); }
        }

        public Interior Interior => new Interior(range.Style);

        public Font Font => new Font(range.Style);

        public XlHAlign HorizontalAlignment
        {
            set { if (value == XlHAlign.xlHAlignCenter) range.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; }
        }

        public XlVAlign VerticalAlignment
        {
            set { if (value == XlVAlign.xlVAlignCenter) range.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center; }
        }

        /// <summary>
        /// The across argument is ignored, while the library given true merges each row of the
        /// range separately.
        /// </summary>
        public void Merge(object across) { range.Merge(); }

        public void AutoFit()
        {
            range.Worksheet.Columns(range.FirstColumn().ColumnNumber(), range.LastColumn().ColumnNumber()).AdjustToContents();
        }

        // Excel takes a colour either as a System.Drawing.Color or as an OLE colour number.
        internal static XLColor ToColor(object value) => XLColor.FromColor(value is Color c ? c : ColorTranslator.FromOle(Convert.ToInt32(value)));
    }

    public class Interior
    {
        readonly IXLStyle style;

        public Interior(IXLStyle style) { this.style = style; }

        public object Color { set { style.Fill.BackgroundColor = Range.ToColor(value); } }
    }

    public class Font
    {
        readonly IXLStyle style;

        public Font(IXLStyle style) { this.style = style; }

        public object Color { set { style.Font.FontColor = Range.ToColor(value); } }

        public object Size { set { style.Font.FontSize = Convert.ToDouble(value); } }

        public object Bold { set { style.Font.Bold = Convert.ToBoolean(value); } }
    }
}
