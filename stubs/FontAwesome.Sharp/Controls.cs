// Stand-in for FontAwesome.Sharp's IconButton and IconPictureBox: the properties SalesShop's designers set.
// The glyph is missing art: nothing is drawn, the button shows its text.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconFont
    {
        Auto = 0
    }

    public class IconButton<TEnum> : Button where TEnum : struct
    {
        public TEnum IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
        public int IconSize { get; set; }
    }

    public class IconButton : IconButton<IconChar>
    {
    }

    public class IconPictureBox : PictureBox
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
        public int IconSize { get; set; }
    }
}
