// Stand-in for the DevComponents.DotNetBar.Controls and DevComponents.Editors controls (not served by
// any registry): plain Windows Forms controls with only the members this project uses.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class CheckBoxX : CheckBox
    {
    }

    /// <summary>A combo box that draws its own items, as its owner-drawn mode requires.</summary>
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, color,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class ProgressBarX : ProgressBar
    {
        public ProgressBarX()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class DataGridViewX : DataGridView
    {
    }
}

namespace DevComponents.Editors
{
    /// <summary>An integer up-down box; unlike NumericUpDown it takes any int unless limited.</summary>
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public DevComponents.DotNetBar.ElementStyle BackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();
        public bool ShowUpDown { get; set; }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = value; }
        }

        public int MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = value; }
        }

        public int MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = value; }
        }
    }
}

// The project names these namespaces in using directives only.
namespace DevComponents.DotNetBar.Rendering
{
    internal static class NamespaceAnchor
    {
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    internal static class NamespaceAnchor
    {
    }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    internal static class NamespaceAnchor
    {
    }
}
