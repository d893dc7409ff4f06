// Stand-in for BSE.Windows.Forms (not served by any registry): an XPanderPanelList that stacks its
// XPanderPanels, each a caption bar over its contents, with one of them expanded. Only the types and
// members this project uses, built on plain Windows Forms; colour settings are stored and drawn
// only as the caption gradient.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public enum ColorScheme { Custom }
    public enum PanelStyle { Office2007 }

    /// <summary>A panel with a caption bar (image and text); a click on the caption expands it.</summary>
    public class XPanderPanel : Panel
    {
        internal const int CaptionHeight = 25;
        private bool expand;
        private bool shown = true;
        private Image image;

        public XPanderPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            CaptionFont = Font;
            CaptionForeColor = SystemColors.ControlText;
        }

        public Font CaptionFont { get; set; }
        public Color CaptionForeColor { get; set; }
        public Color ColorCaptionGradientBegin { get; set; }
        public Color ColorCaptionGradientEnd { get; set; }
        public Color ColorCaptionGradientMiddle { get; set; }
        public ColorScheme ColorScheme { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Invalidate();
            }
        }

        /// <summary>Expanding a panel inside an XPanderPanelList collapses the other panels there.</summary>
        public bool Expand
        {
            get { return expand; }
            set
            {
                expand = value;
                XPanderPanelList list = Parent as XPanderPanelList;
                if (list == null)
                    return;
                if (value)
                {
                    foreach (Control c in list.Controls)
                    {
                        XPanderPanel other = c as XPanderPanel;
                        if (other != null && other != this)
                            other.expand = false;
                    }
                }
                list.PerformLayout();
            }
        }

        /// <summary>Whether the panel itself is set visible, whatever its parents are.</summary>
        internal bool Shown
        {
            get { return shown; }
        }

        protected override void SetVisibleCore(bool value)
        {
            shown = value;
            base.SetVisibleCore(value);
            if (Parent is XPanderPanelList)
                Parent.PerformLayout();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            if (caption.Width <= 0)
                return;
            Color begin = ColorCaptionGradientBegin.IsEmpty ? SystemColors.Control : ColorCaptionGradientBegin;
            Color end = ColorCaptionGradientEnd.IsEmpty ? begin : ColorCaptionGradientEnd;
            using (LinearGradientBrush brush = new LinearGradientBrush(caption, begin, end, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, caption);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, CaptionHeight - 1);
            int x = 6;
            if (image != null)
            {
                int size = CaptionHeight - 8;
                e.Graphics.DrawImage(image, x, 4, size, size);
                x += size + 4;
            }
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(x, 0, Width - x, CaptionHeight), CaptionForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < CaptionHeight)
                Expand = true;
        }
    }

    /// <summary>Stacks its visible XPanderPanels top to bottom: collapsed ones show only their caption,
    /// the expanded one takes the remaining height.</summary>
    public class XPanderPanelList : Panel
    {
        public ColorScheme ColorScheme { get; set; }
        public Color GradientBackground { get; set; }
        public PanelStyle PanelStyle { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = new Rectangle(Padding.Left, Padding.Top,
                ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            int count = 0;
            foreach (Control c in Controls)
            {
                XPanderPanel panel = c as XPanderPanel;
                if (panel != null && panel.Shown)
                    count++;
            }
            int expandedHeight = System.Math.Max(XPanderPanel.CaptionHeight, area.Height - (count - 1) * XPanderPanel.CaptionHeight);
            int y = area.Top;
            foreach (Control c in Controls)
            {
                XPanderPanel panel = c as XPanderPanel;
                if (panel == null || !panel.Shown)
                    continue;
                int height = panel.Expand ? expandedHeight : XPanderPanel.CaptionHeight;
                panel.SetBounds(area.Left, y, area.Width, height);
                y += height;
            }
        }
    }
}
