// Stand-in for the DevComponents DotNetBar UI library: namespace DevComponents.DotNetBar.Controls
// (TextBoxX, CheckBoxX, GroupPanel, Line, ListViewEx, ComboBoxEx, DataGridViewX, RichTextBoxEx,
// SwitchButton), each a WinForms control with the members the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// PreventEnterBeep is only stored, so Enter is handled as in a plain TextBox, unlike
    /// DotNetBar's TextBoxX, which suppresses the beep when it is set.
    /// </summary>
    public class TextBoxX : TextBox
    {
        string watermark;
        Label custom;
        public Font WatermarkFont { get; set; }
        public ElementStyle Border { get; } = new ElementStyle();
        public bool PreventEnterBeep { get; set; }
        public Color DisabledBackColor { get; set; }
        public InputButtonSettings ButtonCustom { get; }
        public event EventHandler ButtonCustomClick;
        public string WatermarkText { get => watermark; set { watermark = value; Invalidate(); } }

        public TextBoxX()
        {
            ButtonCustom = new InputButtonSettings(ShowCustom);
        }

        void ShowCustom()
        {
            if (custom == null)
            {
                custom = new Label { Dock = DockStyle.Right, Width = 22, Cursor = Cursors.Default, BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Control, TextAlign = ContentAlignment.MiddleCenter };
                custom.Click += (s, e) => ButtonCustomClick?.Invoke(this, EventArgs.Empty);
                Controls.Add(custom);
            }
            custom.Text = ButtonCustom.Text;
            custom.Visible = ButtonCustom.Visible;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The watermark is painted over an empty box only; it never enters Text.
            if (m.Msg == 0xF && TextLength == 0 && !string.IsNullOrEmpty(watermark) && !Focused)
                using (var g = CreateGraphics())
                    TextRenderer.DrawText(g, watermark, WatermarkFont ?? Font, new Rectangle(1, 1, Width - 4, Height - 4), SystemColors.GrayText, BackColor, Multiline ? TextFormatFlags.WordBreak : TextFormatFlags.VerticalCenter);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
    }

    public class CheckBoxX : CheckBox
    {
        eCheckBoxStyle style;
        bool last;
        public object CheckValueChecked { get; set; } = "Y";
        public object CheckValueUnchecked { get; set; } = "N";
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
        public event EventHandler CheckValueChanged;
        public event CheckBoxXChangeEventHandler CheckedChangedEx;

        /// <summary>The value for the current state; setting it checks the box when it matches CheckValueChecked.</summary>
        public object CheckValue
        {
            get => Checked ? CheckValueChecked : CheckValueUnchecked;
            set => Checked = string.Equals(Convert.ToString(value), Convert.ToString(CheckValueChecked));
        }

        /// <summary>RadioButton: one checked per parent, and a click never unchecks.</summary>
        public eCheckBoxStyle CheckBoxStyle
        {
            get => style;
            set { style = value; AutoCheck = value != eCheckBoxStyle.RadioButton; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (style == eCheckBoxStyle.RadioButton) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            bool old = last;
            last = Checked;
            if (Checked && style == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckBoxX x && x.style == eCheckBoxStyle.RadioButton) x.Checked = false;
            base.OnCheckedChanged(e);
            CheckValueChanged?.Invoke(this, EventArgs.Empty);
            CheckedChangedEx?.Invoke(this, new CheckBoxXChangeEventArgs(old, Checked));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (style != eCheckBoxStyle.RadioButton) return;
            var r = new Rectangle(0, (Height - 14) / 2, 14, 14);
            using (var b = new SolidBrush(BackColor == Color.Transparent ? Parent?.BackColor ?? SystemColors.Control : BackColor)) e.Graphics.FillRectangle(b, r);
            ControlPaint.DrawRadioButton(e.Graphics, new Rectangle(1, r.Y + 1, 12, 12), Checked ? ButtonState.Checked : ButtonState.Normal);
        }
    }

    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool DrawTitleBox { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        /// <summary>Child positions count from below the title, so they move down by its height once.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (Control c in Controls) if (c.Dock == DockStyle.None) c.Top += DisplayRectangle.Top;
        }
    }

    /// <summary>A horizontal line.</summary>
    public class Line : Control
    {
        public eItemAlignment LineAlignment { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            int y = LineAlignment == eItemAlignment.Near ? 0 : LineAlignment == eItemAlignment.Center ? Height / 2 : Height - 1;
            using (var p = new Pen(ForeColor)) e.Graphics.DrawLine(p, 0, y, Width, y);
        }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// WatermarkText and WatermarkFont are only stored and never drawn, unlike DotNetBar's
        /// ComboBoxEx, which shows the watermark while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
        public Font WatermarkFont { get; set; }
        /// <summary>Kept only: the list is always drawn by the base box.</summary>
        public new DrawMode DrawMode { get; set; }
    }

    public class DataGridViewX : DataGridView { }

    public class RichTextBoxEx : RichTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>An on/off button showing OnText or OffText.</summary>
    public class SwitchButton : CheckBox
    {
        string onText = "ON", offText = "OFF";
        public object ValueTrue { get; set; } = "Y";
        public object ValueFalse { get; set; } = "N";
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public event EventHandler ValueChanged;
        public string OnText { get => onText; set { onText = value; Caption(); } }
        public string OffText { get => offText; set { offText = value; Caption(); } }
        public bool Value { get => Checked; set => Checked = value; }
        public object ValueObject
        {
            get => Checked ? ValueTrue : ValueFalse;
            set => Checked = string.Equals(Convert.ToString(value), Convert.ToString(ValueTrue));
        }

        public SwitchButton()
        {
            // Drawn as a push-style toggle button with a single caption, not as DotNetBar's
            // sliding on/off switch.
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Caption();
        }

        void Caption() => Text = Checked ? onText : offText;

        protected override void OnCheckedChanged(EventArgs e)
        {
            Caption();
            base.OnCheckedChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
