// Stand-in for the Guna.UI2.WinForms library: the grid's theme settings as the designers set them; the grid's own styles do the drawing.
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class DataGridViewThemeStyle
    {
        public Color BackColor { get; set; }
        public Color GridColor { get; set; }
        public bool ReadOnly { get; set; }
        public RowsStyle RowsStyle { get; } = new RowsStyle();
        public RowsStyle AlternatingRowsStyle { get; } = new RowsStyle();
        public HeaderStyle HeaderStyle { get; } = new HeaderStyle();
    }

    public class RowsStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public DataGridViewCellBorderStyle BorderStyle { get; set; }
        public int Height { get; set; }
    }

    public class HeaderStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public DataGridViewHeaderBorderStyle BorderStyle { get; set; }
        // Spelt as the code spells it.
        public DataGridViewColumnHeadersHeightSizeMode HeaightSizeMode { get; set; }
        public int Height { get; set; }
    }
}
