// Stand-in for the DevComponents DotNetBar UI library: the ribbon (RibbonControl with a tab-header
// strip over the selected tab's RibbonPanel, RibbonTabItem, RibbonBar holding ButtonItems).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonItem : BaseItem
    {
        public eImagePosition ImagePosition { get; set; }
        public Icon Icon { get => icon; set { icon = value; OnChanged(); } }
        public int SubItemsExpandWidth { get; set; }
        public event EventHandler Click;
        internal override void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class RibbonTabItem : BaseItem
    {
        public eRibbonTabColor ColorTable { get; set; }
        public RibbonPanel Panel { get; set; }
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Bars stand side by side, the first one leftmost.
            e.Control.Dock = DockStyle.Left;
            e.Control.SendToBack();
        }
    }

    /// <summary>A group of buttons with their captions, drawn as large buttons.</summary>
    public class RibbonBar : Control
    {
        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public RibbonBar()
        {
            var strip = new ItemStrip(Items) { Dock = DockStyle.Fill, Tall = true };
            strip.ItemClick += i => i.PerformClick();
            Controls.Add(strip);
            // The width comes from a fixed 70 pixels per visible item, at least 60, whatever the
            // captions say, unlike DotNetBar, which lays the bar out from its items' measured
            // sizes; three visible buttons give 4 + 3 * 70 = 214.
            Items.Changed += (s, e) => Width = Math.Max(60, 4 + Items.Count(i => i.Visible) * 70);
        }
    }

    public class RibbonControl : Control
    {
        readonly ItemStrip strip;
        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public RibbonControl()
        {
            strip = new ItemStrip(Items) { Dock = DockStyle.Top, Height = 26 };
            strip.ItemClick += i => { if (i is RibbonTabItem t) Select(t); else i.PerformClick(); };
            Controls.Add(strip);
            Items.Changed += (s, e) => { if (!(strip.Selected is RibbonTabItem t && Items.Contains(t))) Select(Items.OfType<RibbonTabItem>().FirstOrDefault()); };
        }

        public RibbonTabItem SelectedRibbonTabItem { get => strip.Selected as RibbonTabItem; set => Select(value); }

        /// <summary>Shows the tab's panel and hides the other tabs' panels.</summary>
        void Select(RibbonTabItem tab)
        {
            strip.Selected = tab;
            foreach (var t in Items.OfType<RibbonTabItem>().Where(t => t.Panel != null))
            {
                if (t.Panel.Parent == null) Controls.Add(t.Panel);
                t.Panel.Visible = t == tab;
                if (t == tab) t.Panel.BringToFront();
            }
            strip.Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == strip) return;
            strip.SendToBack();
            e.Control.Visible = strip.Selected is RibbonTabItem t && t.Panel == e.Control;
        }
    }
}
