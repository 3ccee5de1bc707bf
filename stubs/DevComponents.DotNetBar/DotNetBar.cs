// Stand-in for the DevComponents DotNetBar UI library: the common types of namespace
// DevComponents.DotNetBar (enums, ElementStyle, Office2007Form, MessageBoxEx, LabelX, ButtonX,
// PanelEx, ExpandableSplitter, BaseItem and its collection, and the item strip that draws items).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rounded }
    public enum eDotNetBarStyle { Office2003, Office2007, Office2010, VS2005, Windows7, Metro, StyleManagerControlled }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText, ItemText, BarBackground, BarBackground2, BarDockedBorder, HighlightText, ItemPressedBackground, ItemPressedBackground2 }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eStyleBorderType { None, Solid, Dot }
    public enum eShortcut { None, F2, AltDown }
    public enum eButtonColor { BlueOrb, BlueWithBackground, Flat, Magenta, OrangeWithBackground }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eBorderType { None, SingleLine }
    public enum eItemAlignment { Near, Center, Far }
    public enum eSuperTabStyle { Office2007, Office2010BackstageBlue, VisualStudio2008Document }
    public enum eSymbolSet { Awesome, Material }
    public enum eTabStripAlignment { Top, Bottom, Left, Right }
    public enum eBorderSide { None, Bottom }
    public enum eSplitterStyle { Office2007 }
    public enum eRibbonTabColor { Default, Blue }
    public enum eImagePosition { Left, Top }

    /// <summary>Look of an element; only stored.</summary>
    public class ElementStyle : Component
    {
        public string Class { get; set; } = "";
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Image BackgroundImage { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>
    /// A plain Form with the standard window frame, unlike DotNetBar's Office2007Form, which draws
    /// its own Office-styled caption and border.
    /// </summary>
    public class Office2007Form : Form { }

    public static class MessageBoxEx
    {
        /// <summary>
        /// Both overloads forward to the standard MessageBox, so the dialog has the system look
        /// rather than DotNetBar's styled one.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FontBold { get; set; }
        public int ImageTextSpacing { get; set; }
        public eDotNetBarStyle Style { get; set; }
        StringAlignment textAlignment, lineAlignment = StringAlignment.Center;
        public StringAlignment TextAlignment { get => textAlignment; set { textAlignment = value; Align(); } }
        public StringAlignment TextLineAlignment { get => lineAlignment; set { lineAlignment = value; Align(); } }
        public LabelX() { Align(); }
        void Align() => TextAlign = (ContentAlignment)((int)Math.Pow(2, (int)textAlignment) * (int)Math.Pow(16, (int)lineAlignment));
    }

    public class ButtonX : Button
    {
        /// <summary>
        /// Only the symbol codes listed here get a character. Any other text-less button shows its
        /// tooltip's first character, whereas DotNetBar's ButtonX draws any Symbol from its symbol
        /// font and shows no tooltip letter.
        /// </summary>
        static readonly Dictionary<string, string> Glyphs = new Dictionary<string, string> { { "\uF067", "+" }, { "\uF040", "✎" }, { "\uF00D", "×" }, { "\uF014", "⌫" } };
        ToolTip tip;
        string tooltip;
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string Symbol { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public float SymbolSize { get; set; }
        public string Tooltip
        {
            get => tooltip;
            set { tooltip = value; (tip = tip ?? new ToolTip()).SetToolTip(this, value); }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text)) return;
            // No text: draw a caption from the symbol, else from the tooltip's first character.
            string cap = Symbol != null && Glyphs.ContainsKey(Symbol) ? Glyphs[Symbol] : string.IsNullOrEmpty(tooltip) ? "" : tooltip.Substring(0, 1);
            TextRenderer.DrawText(e.Graphics, cap, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A colour reference of an item style.</summary>
    public class ItemStyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
        public Color Color { get; set; }
    }

    /// <summary>The Style of a PanelEx; only stored.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public int GradientAngle { get; set; }
        public eBorderType Border { get; set; }
        public DashStyle BorderDashStyle { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class ExpandableSplitter : Splitter
    {
        public Color BackColor2 { get; set; }
        /// <summary>
        /// Expandable is only stored, so clicking the splitter does not collapse the neighbouring
        /// panel as DotNetBar's ExpandableSplitter does.
        /// </summary>
        public bool Expandable { get; set; }
        public eSplitterStyle Style { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }

    /// <summary>One state of a CheckBoxX change.</summary>
    public class CheckBoxXState
    {
        public bool Checked { get; }
        public CheckBoxXState(bool chk) { Checked = chk; }
    }

    public class CheckBoxXChangeEventArgs : EventArgs
    {
        public CheckBoxXState OldChecked { get; }
        public CheckBoxXState NewChecked { get; }
        public CheckBoxXChangeEventArgs(bool oldChecked, bool newChecked) { OldChecked = new CheckBoxXState(oldChecked); NewChecked = new CheckBoxXState(newChecked); }
    }

    public delegate void CheckBoxXChangeEventHandler(object sender, CheckBoxXChangeEventArgs e);

    /// <summary>Common base of tab-strip and ribbon items.</summary>
    public class BaseItem : Component
    {
        string name = "", text = "";
        bool visible = true;
        internal Icon icon;
        internal event EventHandler Changed;
        public string Name { get => name; set { name = value ?? ""; } }
        public string Text { get => text; set { text = value ?? ""; OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; OnChanged(); } }
        public object Tag { get; set; }
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        internal virtual void PerformClick() { }
    }

    /// <summary>An ordered list of items, found also by name; tells its owner of every change.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        internal event EventHandler Changed;
        public void AddRange(BaseItem[] items) { foreach (var i in items) Add(i); }
        public void Add(BaseItem item, int index) => Insert(Math.Max(0, Math.Min(index, Count)), item);
        public bool Contains(string name) => this.Any(i => i.Name == name);
        public BaseItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        void Raise(object s, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); item.Changed += Raise; Raise(this, null); }
        protected override void RemoveItem(int index) { this[index].Changed -= Raise; base.RemoveItem(index); Raise(this, null); }
        protected override void SetItem(int index, BaseItem item) { this[index].Changed -= Raise; base.SetItem(index, item); item.Changed += Raise; Raise(this, null); }
        protected override void ClearItems() { foreach (var i in this) i.Changed -= Raise; base.ClearItems(); Raise(this, null); }
    }

    /// <summary>Draws a row (or column) of items; a click on one raises ItemClick.</summary>
    internal class ItemStrip : Control
    {
        readonly SubItemsCollection items;
        internal bool Vertical, Tall;
        internal BaseItem Selected;
        internal event Action<BaseItem> ItemClick;
        readonly List<KeyValuePair<BaseItem, Rectangle>> boxes = new List<KeyValuePair<BaseItem, Rectangle>>();

        internal ItemStrip(SubItemsCollection items)
        {
            this.items = items;
            items.Changed += (s, e) => Invalidate();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        void Measure(Graphics g)
        {
            boxes.Clear();
            int pos = 2;
            foreach (var item in items.Where(i => i.Visible))
            {
                Size s = TextRenderer.MeasureText(g, item.Text, Font);
                int w = s.Width + 12 + (item.icon != null && !Tall ? 18 : 0), h = Tall ? s.Height + 44 : s.Height + 8;
                if (Tall) w = Math.Max(w, 56);
                var r = Vertical ? new Rectangle(2, pos, Width - 4, h) : new Rectangle(pos, 2, w, Height - 4);
                boxes.Add(new KeyValuePair<BaseItem, Rectangle>(item, r));
                pos += (Vertical ? h : w) + 2;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Measure(e.Graphics);
            foreach (var b in boxes)
            {
                Rectangle r = b.Value, tr = r;
                bool plain = b.Key is LabelItem;
                if (!plain)
                {
                    e.Graphics.FillRectangle(b.Key == Selected ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                    e.Graphics.DrawRectangle(b.Key == Selected ? SystemPens.Highlight : SystemPens.ControlDark, r);
                }
                if (b.Key.icon != null)
                {
                    int sz = Tall ? 32 : 16;
                    var ir = Tall ? new Rectangle(r.X + (r.Width - sz) / 2, r.Y + 4, sz, sz) : new Rectangle(r.X + 4, r.Y + (r.Height - sz) / 2, sz, sz);
                    e.Graphics.DrawIcon(b.Key.icon, ir);
                    tr = Tall ? Rectangle.FromLTRB(r.Left, ir.Bottom, r.Right, r.Bottom) : Rectangle.FromLTRB(ir.Right, r.Top, r.Right, r.Bottom);
                }
                else if (Tall) tr = Rectangle.FromLTRB(r.Left, r.Top + 36, r.Right, r.Bottom);
                TextRenderer.DrawText(e.Graphics, b.Key.Text, Font, tr, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var hit = boxes.FirstOrDefault(b => b.Value.Contains(e.Location)).Key;
            if (hit != null && !(hit is LabelItem)) ItemClick?.Invoke(hit);
        }
    }
}
