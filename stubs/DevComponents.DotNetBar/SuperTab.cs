// Stand-in for the DevComponents DotNetBar UI library: SuperTabControl (a header strip over a
// content area showing the selected item's panel), SuperTabControlPanel, SuperTabItem, LabelItem.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabItem : BaseItem
    {
        Control attached;
        public Control AttachedControl { get => attached; set { attached = value; OnChanged(); } }
        public Icon Icon { get => icon; set { icon = value; OnChanged(); } }
        public bool GlobalItem { get; set; }
        public string Symbol { get; set; }
        public float SymbolSize { get; set; }
    }

    public class LabelItem : BaseItem
    {
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public Font Font { get; set; }
        public string Symbol { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public float SymbolSize { get; set; }
    }

    public class SuperTabControlPanel : Panel
    {
        SuperTabItem item;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public SuperTabItem TabItem
        {
            get => item;
            set { item = value; if (value != null && value.AttachedControl == null) value.AttachedControl = this; }
        }
        public SuperTabControlPanel() { Dock = DockStyle.Fill; }
    }

    /// <summary>The ControlBox of a SuperTabControl; only stored.</summary>
    public class SuperTabControlBox : BaseItem
    {
        /// <summary>
        /// The close and menu boxes are only stored and nothing here draws or handles them, whereas
        /// DotNetBar's SuperTabControl shows them in its tab strip.
        /// </summary>
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
    }

    public class SuperTabControl : Control, ISupportInitialize
    {
        readonly ItemStrip strip;
        SuperTabItem selected;
        int pendingIndex = -1;
        eTabStripAlignment alignment;

        public SubItemsCollection Tabs { get; } = new SubItemsCollection();
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        /// <summary>
        /// Never passed to the strip, so tabs cannot be dragged into a new order as DotNetBar
        /// allows when this is true.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        /// <summary>
        /// Both tab fonts are only stored; the strip takes the control's own Font instead.
        /// </summary>
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public eSuperTabStyle TabStyle { get; set; }
        public eTabStripAlignment TabAlignment
        {
            get => alignment;
            set { alignment = value; strip.Vertical = value == eTabStripAlignment.Left || value == eTabStripAlignment.Right; strip.Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); if (strip.Vertical) strip.Width = 110; }
        }

        public SuperTabControl()
        {
            strip = new ItemStrip(Tabs) { Dock = DockStyle.Top, Height = 26 };
            strip.ItemClick += i => { if (i is SuperTabItem t) SelectedTab = t; };
            Controls.Add(strip);
            Tabs.Changed += (s, e) => Sync();
        }

        public SuperTabItem SelectedTab
        {
            get => selected;
            set { selected = value; pendingIndex = -1; Sync(); }
        }

        public int SelectedTabIndex
        {
            get => selected == null ? pendingIndex : Tabs.IndexOf(selected);
            set { pendingIndex = value; Sync(); }
        }

        public SuperTabItem CreateTab(string text)
        {
            var item = new SuperTabItem { Text = text };
            Controls.Add(new SuperTabControlPanel { TabItem = item });
            Tabs.Add(item);
            return item;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Pair(); Sync(); }

        /// <summary>Links the single panel without an item to the single item without a panel.</summary>
        void Pair()
        {
            var panels = Controls.OfType<SuperTabControlPanel>().Where(p => !Tabs.OfType<SuperTabItem>().Any(t => t.AttachedControl == p)).ToList();
            var items = Tabs.OfType<SuperTabItem>().Where(t => t.AttachedControl == null).ToList();
            if (panels.Count == 1 && items.Count == 1) panels[0].TabItem = items[0];
        }

        /// <summary>Shows the selected item's panel only; picks a visible tab when none is.</summary>
        void Sync()
        {
            if (pendingIndex >= 0 && pendingIndex < Tabs.Count)
            {
                if (Tabs[pendingIndex] is SuperTabItem p) selected = p;
                pendingIndex = -1;
            }
            if (selected == null || !selected.Visible || !Tabs.Contains(selected))
                selected = Tabs.OfType<SuperTabItem>().FirstOrDefault(t => t.Visible);
            foreach (var t in Tabs.OfType<SuperTabItem>())
                if (t.AttachedControl != null && t != selected)
                {
                    if (t.AttachedControl.Parent == null) Controls.Add(t.AttachedControl);
                    t.AttachedControl.Visible = false;
                }
            if (selected?.AttachedControl != null)
            {
                if (selected.AttachedControl.Parent == null) Controls.Add(selected.AttachedControl);
                selected.AttachedControl.Visible = true;
                selected.AttachedControl.BringToFront();
            }
            strip.Selected = selected;
            strip.Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == strip) return;
            strip.SendToBack();
            e.Control.Visible = selected != null && selected.AttachedControl == e.Control;
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); strip.Font = Font; }
    }
}
