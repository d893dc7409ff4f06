// Stand-in for DevComponents.DotNetBar's TabControl (not served by any registry): a strip of tab
// headers over the panels; only the panel attached to the selected tab is shown. Built on plain
// Windows Forms, with only the members this project uses.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eTabStripStyle { Office2007Document }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eTabCloseButtonPosition { Right }

    public class TabStripActionEventArgs : EventArgs
    {
        /// <summary>Set by a TabItemClose handler to keep the tab.</summary>
        public bool Cancel { get; set; }
    }

    public static class TabStrip
    {
        public delegate void UserActionEventHandler(object sender, TabStripActionEventArgs e);
    }

    /// <summary>A tab header; AttachedControl is the panel shown while the tab is selected.</summary>
    public class TabItem : BaseItem
    {
        private Control attachedControl;

        public TabItem()
        {
        }

        public TabItem(IContainer container) : base(container)
        {
        }

        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                TabControl owner = Owner as TabControl;
                if (owner != null)
                    owner.ShowSelectedPanel();
            }
        }

        /// <summary>
        /// Stored only. This stub shows no tooltip on hover.
        /// </summary>
        public string Tooltip { get; set; }

        /// <summary>Raised when a mouse button goes down on the tab header (not on its close button).</summary>
        public event MouseEventHandler MouseDown;

        internal void OnMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.TabAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            TabItem item = this[index];
            item.Owner = null;
            base.RemoveItem(index);
            owner.TabRemoved(item, index);
        }
    }

    public class TabControlPanel : Panel
    {
        private TabItem tabItem;

        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();

        public TabItem TabItem
        {
            get { return tabItem; }
            set
            {
                tabItem = value;
                TabControl owner = Parent as TabControl;
                if (owner != null)
                    owner.ShowSelectedPanel();
            }
        }
    }

    public class TabControl : Control, ISupportInitialize
    {
        private const int StripHeight = 25;
        private const int CloseSize = 8;
        private TabItem selectedTab;
        private bool tabsVisible = true;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public TabsCollection Tabs { get; }
        /// <summary>
        /// Stored only. Tabs cannot be dragged into a new order here, unlike DotNetBar.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        /// <summary>Draws a close button on every tab; a click on it raises TabItemClose.</summary>
        public bool CloseButtonOnTabsVisible { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        /// <summary>
        /// Stored only. This stub draws no close button on the strip itself, only the per-tab ones.
        /// </summary>
        public bool CloseButtonVisible { get; set; }
        public Font SelectedTabFont { get; set; }
        /// <summary>
        /// Stored only, as is TabLayoutType. One plain look is always drawn, with no navigation
        /// box.
        /// </summary>
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        /// <summary>
        /// Raised, with the closing tab selected, when its close button is clicked. Unless a handler
        /// sets Cancel the tab is then removed from Tabs; its panel stays in Controls.
        /// </summary>
        public event TabStrip.UserActionEventHandler TabItemClose;

        public bool TabsVisible
        {
            get { return tabsVisible; }
            set
            {
                tabsVisible = value;
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>The selected tab; a tab that is not in Tabs is ignored.</summary>
        public TabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value != null && !Tabs.Contains(value))
                    return;
                selectedTab = value;
                ShowSelectedPanel();
                Invalidate();
            }
        }

        /// <summary>Index of the selected tab, -1 for none; an index out of range is ignored.</summary>
        public int SelectedTabIndex
        {
            get { return selectedTab == null ? -1 : Tabs.IndexOf(selectedTab); }
            set
            {
                if (value >= 0 && value < Tabs.Count)
                    SelectedTab = Tabs[value];
            }
        }

        /// <summary>The panels fill the area below the tab strip.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                int top = tabsVisible ? StripHeight : 0;
                return new Rectangle(0, top, ClientSize.Width, Math.Max(0, ClientSize.Height - top));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void TabAdded(TabItem item)
        {
            if (selectedTab == null)
                SelectedTab = item;
            else
                Invalidate();
        }

        internal void TabRemoved(TabItem item, int index)
        {
            if (item == selectedTab)
            {
                selectedTab = Tabs.Count == 0 ? null : Tabs[Math.Min(index, Tabs.Count - 1)];
                ShowSelectedPanel();
            }
            Invalidate();
        }

        /// <summary>Shows the child attached to the selected tab and hides all other children.</summary>
        internal void ShowSelectedPanel()
        {
            Control[] children = new Control[Controls.Count];
            Controls.CopyTo(children, 0);
            foreach (Control c in children)
            {
                TabControlPanel panel = c as TabControlPanel;
                bool show = selectedTab != null
                    && (c == selectedTab.AttachedControl || (panel != null && panel.TabItem == selectedTab));
                c.Visible = show;
                if (show)
                    c.BringToFront();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ShowSelectedPanel();
        }

        private Font TabFont(TabItem tab)
        {
            return tab == selectedTab && SelectedTabFont != null ? SelectedTabFont : Font;
        }

        private Rectangle[] TabBounds()
        {
            Rectangle[] bounds = new Rectangle[Tabs.Count];
            int x = 2;
            for (int i = 0; i < Tabs.Count; i++)
            {
                int width = TextRenderer.MeasureText(Tabs[i].Text, TabFont(Tabs[i])).Width + 12;
                if (CloseButtonOnTabsVisible)
                    width += CloseSize + 6;
                bounds[i] = new Rectangle(x, 3, width, StripHeight - 3);
                x += width + 1;
            }
            return bounds;
        }

        private static Rectangle CloseBounds(Rectangle tab)
        {
            return new Rectangle(tab.Right - CloseSize - 6, tab.Top + (tab.Height - CloseSize) / 2, CloseSize, CloseSize);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!tabsVisible)
                return;
            Rectangle[] bounds = TabBounds();
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, StripHeight - 1, Width, StripHeight - 1);
            for (int i = 0; i < Tabs.Count; i++)
            {
                Rectangle r = bounds[i];
                bool selected = Tabs[i] == selectedTab;
                e.Graphics.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.Control, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width, selected ? r.Height : r.Height - 1);
                Rectangle textBounds = new Rectangle(r.X + 6, r.Y, r.Width - 6, r.Height);
                TextRenderer.DrawText(e.Graphics, Tabs[i].Text, TabFont(Tabs[i]), textBounds, ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                if (CloseButtonOnTabsVisible)
                {
                    Rectangle c = CloseBounds(r);
                    e.Graphics.DrawLine(SystemPens.ControlText, c.Left, c.Top, c.Right, c.Bottom);
                    e.Graphics.DrawLine(SystemPens.ControlText, c.Left, c.Bottom, c.Right, c.Top);
                }
            }
        }

        /// <summary>A press on a tab header selects the tab, then closes it or raises its MouseDown.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!tabsVisible || e.Y >= StripHeight)
                return;
            Rectangle[] bounds = TabBounds();
            for (int i = 0; i < bounds.Length; i++)
            {
                if (!bounds[i].Contains(e.Location))
                    continue;
                TabItem tab = Tabs[i];
                SelectedTab = tab;
                if (CloseButtonOnTabsVisible && CloseBounds(bounds[i]).Contains(e.Location))
                    CloseTab(tab);
                else
                    tab.OnMouseDown(e);
                return;
            }
        }

        private void CloseTab(TabItem tab)
        {
            TabStripActionEventArgs args = new TabStripActionEventArgs();
            TabItemClose?.Invoke(this, args);
            if (!args.Cancel && Tabs.Contains(tab))
                Tabs.Remove(tab);
        }
    }
}
