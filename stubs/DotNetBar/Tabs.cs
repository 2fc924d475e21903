// Stand-in for DevComponents DotNetBar's tab control (outside code that can't be had here): a
// panel that draws a strip with one tab per TabItem and shows the panel of the selected tab.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControl : Panel, ISupportInitialize
    {
        private const int StripHeight = 26;
        private TabItem selected;
        private int selectedIndex;
        private bool tabVisible = true;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            SelectedTabFont = Font;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public TabsCollection Tabs { get; private set; }
        public Font SelectedTabFont { get; set; }
        /// <summary>
        /// Style, TabLayoutType and CanReorderTabs are only stored here: this stub always draws
        /// plain boxed tabs and never lets the user drag them, whereas DotNetBar paints the strip
        /// in the chosen style, adds navigation buttons with FixedWithNavigationBox and reorders
        /// tabs by dragging when CanReorderTabs is true.
        /// </summary>
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public bool CanReorderTabs { get; set; }

        /// <summary>False hides the tab strip; the selected panel still shows.</summary>
        public bool TabVisible
        {
            get { return tabVisible; }
            set { tabVisible = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>
        /// Neither this setter nor SelectedTabIndex raises an event here, whereas DotNetBar's
        /// TabControl raises SelectedTabChanging and SelectedTabChanged when the selection changes.
        /// </summary>
        public TabItem SelectedTab
        {
            get { return selected; }
            set
            {
                selected = value;
                if (value != null) selectedIndex = Tabs.IndexOf(value);
                ShowSelected();
            }
        }

        public int SelectedTabIndex
        {
            get { return selected == null ? selectedIndex : Tabs.IndexOf(selected); }
            set
            {
                selectedIndex = value;
                selected = value >= 0 && value < Tabs.Count ? Tabs[value] : null;
                ShowSelected();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                if (!tabVisible) return r;
                return new Rectangle(r.X, r.Y + StripHeight, r.Width, Math.Max(0, r.Height - StripHeight));
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            SelectedTabIndex = selectedIndex;
        }

        /// <summary>Shows the selected tab's panel and hides the others'; a hidden tab passes the selection to the first visible one.</summary>
        internal void ShowSelected()
        {
            if (selected == null && selectedIndex >= 0 && selectedIndex < Tabs.Count) selected = Tabs[selectedIndex];
            if (selected != null && !selected.Visible)
            {
                foreach (TabItem tab in Tabs)
                {
                    if (tab.Visible) { selected = tab; break; }
                }
            }
            foreach (TabItem tab in Tabs)
            {
                if (tab.AttachedControl == null) continue;
                tab.AttachedControl.Visible = tab == selected;
                if (tab == selected) tab.AttachedControl.BringToFront();
            }
            Invalidate();
        }

        private Rectangle[] TabBounds()
        {
            Rectangle[] bounds = new Rectangle[Tabs.Count];
            int x = 2;
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (!Tabs[i].Visible) continue;
                Font font = Tabs[i] == selected ? SelectedTabFont : Font;
                int w = TextRenderer.MeasureText(Tabs[i].Text ?? "", font).Width + 20;
                bounds[i] = new Rectangle(x, 2, w, StripHeight - 2);
                x += w;
            }
            return bounds;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!tabVisible) return;
            Rectangle[] bounds = TabBounds();
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, StripHeight - 1, Width, StripHeight - 1);
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (bounds[i].IsEmpty) continue;
                bool isSelected = Tabs[i] == selected;
                e.Graphics.FillRectangle(isSelected ? SystemBrushes.Window : SystemBrushes.Control, bounds[i]);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds[i]);
                TextRenderer.DrawText(e.Graphics, Tabs[i].Text, isSelected ? SelectedTabFont : Font, bounds[i], ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!tabVisible) return;
            Rectangle[] bounds = TabBounds();
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (!bounds[i].Contains(e.Location)) continue;
                SelectedTab = Tabs[i];
                Tabs[i].OnClick();
                return;
            }
        }
    }

    /// <summary>The tabs of a TabControl, in strip order.</summary>
    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.ShowSelected();
        }
    }

    /// <summary>The panel a tab shows.</summary>
    public class TabControlPanel : Panel
    {
        private TabItem tabItem;

        public TabControlPanel()
        {
            Style = new ItemStyle();
        }

        public ItemStyle Style { get; private set; }

        public TabItem TabItem
        {
            get { return tabItem; }
            set
            {
                tabItem = value;
                if (value != null) value.AttachedControl = this;
            }
        }
    }

    /// <summary>One tab of a TabControl: its text and the control (a TabControlPanel) it shows.</summary>
    public class TabItem : Component
    {
        private Control attached;
        private string text;
        private bool visible = true;

        public TabItem(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public event EventHandler Click;

        public string Name { get; set; }
        internal TabControl Parent { get; set; }

        public Control AttachedControl
        {
            get { return attached; }
            set { attached = value; Changed(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        internal void OnClick()
        {
            EventHandler handler = Click;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        private void Changed()
        {
            if (Parent != null) Parent.ShowSelected();
        }
    }
}
