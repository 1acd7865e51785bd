// Stand-in for the Guna.UI2.WinForms library: the state and decoration objects the designers set; nothing draws them.
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms.Enums;

namespace Guna.UI2.WinForms.Suite
{
    public class ButtonState
    {
        public Color BorderColor { get; set; }
        public Color CustomBorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color ForeColor { get; set; }
    }

    public class TextBoxState
    {
        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color ForeColor { get; set; }
        public Color PlaceholderForeColor { get; set; }
    }

    public class ComboBoxState
    {
        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }
    }

    public class CheckBoxState
    {
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
        public Color FillColor { get; set; }
    }

    public class RadioButtonState
    {
        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }
        public Color FillColor { get; set; }
        public Color InnerColor { get; set; }
        public int InnerOffset { get; set; }
    }

    public class ShadowDecoration
    {
        public Color Color { get; set; }
        public bool Enabled { get; set; }
        public ShadowMode Mode { get; set; }
        public Padding Shadow { get; set; }
        public int BorderRadius { get; set; }
    }
}

namespace Guna.UI2.WinForms.Enums
{
    public enum ShadowMode { Rectangle, Circle }
}
