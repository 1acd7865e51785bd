// Stand-in for the Guna.UI2.WinForms library: plain WinForms controls with the members the code uses.
// No rounded corners, shadows, gradients or animation; colours that have a plain counterpart map onto it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms.Suite;
using ButtonState = Guna.UI2.WinForms.Suite.ButtonState;

namespace Guna.UI2.WinForms
{
    public class Guna2TextBox : TextBox
    {
        public string DefaultText { get => Text; set => Text = value; }
        // The colour around the rounded box; the box itself is FillColor.
        public new Color BackColor { get; set; }
        public Color FillColor { get => base.BackColor; set => base.BackColor = value; }
        /// <summary>
        /// Only stored: no hint text appears in an empty box, unlike the library's Guna2TextBox.
        /// </summary>
        public string PlaceholderText { get; set; }
        public Color PlaceholderForeColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
        public bool AutoRoundedCorners { get; set; }
        public bool AutoScroll { get; set; }
        public Point TextOffset { get; set; }
        public TextBoxState DisabledState { get; } = new TextBoxState();
        public TextBoxState HoverState { get; } = new TextBoxState();
        public TextBoxState FocusedState { get; } = new TextBoxState();
    }

    public class Guna2Button : Button
    {
        public new HorizontalAlignment TextAlign
        {
            get => base.TextAlign == ContentAlignment.MiddleLeft ? HorizontalAlignment.Left : base.TextAlign == ContentAlignment.MiddleRight ? HorizontalAlignment.Right : HorizontalAlignment.Center;
            set => base.TextAlign = value == HorizontalAlignment.Left ? ContentAlignment.MiddleLeft : value == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
        public bool AutoRoundedCorners { get; set; }
        public Color PressedColor { get; set; }
        public int PressedDepth { get; set; }
        public ButtonState DisabledState { get; } = new ButtonState();
        public ButtonState HoverState { get; } = new ButtonState();
    }

    public class Guna2GradientButton : Guna2Button
    {
        public Color FillColor2 { get; set; }
    }

    /// <summary>
    /// A plain Label, so markup in Text shows as written instead of being rendered as the library's
    /// HTML label does.
    /// </summary>
    public class Guna2HtmlLabel : Label
    {
        public Guna2HtmlLabel() { AutoSize = true; }
    }

    public class Guna2Panel : Panel
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2GradientPanel : Guna2Panel
    {
        public Color FillColor2 { get; set; }
    }

    public class Guna2CustomGradientPanel : Guna2Panel
    {
        public Color FillColor2 { get; set; }
        public Color FillColor3 { get; set; }
        public Color FillColor4 { get; set; }
    }

    public class Guna2DataGridView : DataGridView
    {
        // A click selects the whole row, as the screens that read SelectedRows expect,
        // unless a designer sets another SelectionMode.
        public Guna2DataGridView() { SelectionMode = DataGridViewSelectionMode.FullRowSelect; }
        /// <summary>
        /// Only stored; its settings are never applied to the grid's colours, as the library
        /// applies them.
        /// </summary>
        public DataGridViewThemeStyle ThemeStyle { get; } = new DataGridViewThemeStyle();
        public void BeginInit() => ((ISupportInitialize)this).BeginInit();
        public void EndInit() => ((ISupportInitialize)this).EndInit();
    }

    public class Guna2ComboBox : ComboBox
    {
        // Items are drawn by the plain combo box, whatever draw mode is asked for.
        public new DrawMode DrawMode { get; set; }
        // The colour around the rounded box; the box itself is FillColor.
        public new Color BackColor { get; set; }
        public Color FillColor { get => base.BackColor; set => base.BackColor = value; }
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public Color FocusedColor { get; set; }
        public ComboBoxState FocusedState { get; } = new ComboBoxState();
    }

    public class Guna2CheckBox : CheckBox
    {
        public CheckBoxState CheckedState { get; } = new CheckBoxState();
        public CheckBoxState UncheckedState { get; } = new CheckBoxState();
    }

    public class Guna2RadioButton : RadioButton
    {
        public RadioButtonState CheckedState { get; } = new RadioButtonState();
        public RadioButtonState UncheckedState { get; } = new RadioButtonState();
    }

    public class Guna2PictureBox : PictureBox
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        /// <summary>
        /// Only stored; the image is not rotated.
        /// </summary>
        public float ImageRotate { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2CirclePictureBox : Guna2PictureBox { }

    /// <summary>
    /// Registers with the container but never touches ContainerControl, so the form keeps its
    /// normal border, while the library's component makes that form borderless.
    /// </summary>
    public class Guna2BorderlessForm : Component
    {
        public Guna2BorderlessForm() { }
        public Guna2BorderlessForm(IContainer container) { container.Add(this); }
        public ContainerControl ContainerControl { get; set; }
        public int BorderRadius { get; set; }
        public bool TransparentWhileDrag { get; set; }
        public double DockIndicatorTransparencyValue { get; set; }
    }
}
