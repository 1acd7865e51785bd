using System.Drawing;

namespace SalesShop
{
    // The colour the menu helpers paint the active button with.
    public static class RGBColors
    {
        public static Color color1 = Color.FromArgb(172, 126, 241);
    }
}
