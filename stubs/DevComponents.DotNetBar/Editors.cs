// Stand-in for the DevComponents DotNetBar UI library: namespaces DevComponents.Editors
// (IntegerInput, DoubleInput, InputButtonSettings) and DevComponents.Editors.DateTimeAdv
// (DateTimeInput with an empty state), with Value/ValueChanged for data binding.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Time, Custom }

    /// <summary>A button of an input control (free-text, drop-down or custom button).</summary>
    public class InputButtonSettings
    {
        readonly Action changed;
        string text = "";
        bool visible;
        internal InputButtonSettings(Action changed = null) { this.changed = changed; }
        public eShortcut Shortcut { get; set; }
        public string Text { get => text; set { text = value; changed?.Invoke(); } }
        public bool Visible { get => visible; set { visible = value; changed?.Invoke(); } }
    }

    /// <summary>Numeric input over NumericUpDown; values outside MinValue..MaxValue are clamped.</summary>
    public abstract class NumberInput : NumericUpDown
    {
        string format;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        /// <summary>
        /// The watermark text and font are only stored and never drawn here, while DotNetBar paints
        /// the watermark when the input is empty.
        /// </summary>
        public string WatermarkText { get; set; }
        public Font WatermarkFont { get; set; }
        /// <summary>
        /// ShowUpDown is only stored, so the NumericUpDown spin buttons stay visible whatever it is
        /// set to, whereas DotNetBar shows its up/down buttons only when this is true.
        /// </summary>
        public bool ShowUpDown { get; set; }
        /// <summary>"F2" and the like set the decimal places.</summary>
        public string DisplayFormat
        {
            get => format;
            set { format = value; if (value != null && value.Length > 1 && int.TryParse(value.Substring(1), out int d)) DecimalPlaces = Math.Min(d, 99); }
        }
        protected NumberInput(decimal min, decimal max) { Minimum = min; Maximum = max; }
        protected decimal Clamp(decimal v) => Math.Max(Minimum, Math.Min(Maximum, v));
    }

    public class IntegerInput : NumberInput
    {
        public IntegerInput() : base(int.MinValue, int.MaxValue) { }
        public int MinValue { get => (int)Minimum; set => Minimum = value; }
        public int MaxValue { get => (int)Maximum; set => Maximum = value; }
        /// <summary>
        /// Clamping before assigning keeps NumericUpDown from throwing on out-of-range values; with
        /// MaxValue 100, setting 150 stores 100.
        /// </summary>
        public new int Value { get => (int)base.Value; set => base.Value = Clamp(value); }
    }

    public class DoubleInput : NumberInput
    {
        public DoubleInput() : base(decimal.MinValue, decimal.MaxValue) { }
        static decimal D(double v) => double.IsNaN(v) ? 0 : v >= (double)decimal.MaxValue ? decimal.MaxValue : v <= (double)decimal.MinValue ? decimal.MinValue : (decimal)v;
        public double MinValue { get => (double)Minimum; set => Minimum = D(value); }
        public double MaxValue { get => (double)Maximum; set => Maximum = D(value); }
        public new double Increment { get => (double)base.Increment; set => base.Increment = D(value); }
        public new double Value { get => (double)base.Value; set => base.Value = Clamp(D(value)); }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public enum eDateTimeSelectorVisibility { DateSelector, TimeSelector, Both }
    public enum eTimeSelectorFormat { Hour24, Hour12 }

    /// <summary>The drop-down calendar settings; only stored.</summary>
    public class MonthCalendarSettings
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public bool Visible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
    }

    /// <summary>A DateTimePicker that can be empty: default(DateTime), "" and dates the picker
    /// cannot hold leave it empty, and Value then reads default(DateTime).</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        bool empty;
        string customFormat;
        eDateTimePickerFormat format = eDateTimePickerFormat.Short;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public eDateTimeSelectorVisibility DateTimeSelectorVisibility { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eTimeSelectorFormat TimeSelectorTimeFormat { get; set; }
        public Font WatermarkFont { get; set; }
        public string WatermarkText { get; set; }
        public bool DefaultInputValues { get; set; } = true;

        public new eDateTimePickerFormat Format { get => format; set { format = value; Show(); } }
        public new string CustomFormat { get => customFormat; set { customFormat = value; Show(); } }

        public new DateTime Value
        {
            get => empty ? default(DateTime) : base.Value;
            set
            {
                bool wasEmpty = empty;
                empty = value < MinDate || value > MaxDate;
                if (!empty && base.Value != value) { Show(); base.Value = value; return; }
                Show();
                if (wasEmpty != empty) OnValueChanged(EventArgs.Empty);
            }
        }

        public override string Text
        {
            get => empty ? "" : base.Value.ToString(Pattern());
            set
            {
                if (DateTime.TryParseExact(value, Pattern(), CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d) || DateTime.TryParse(value, out d)) Value = d;
                else Value = default(DateTime);
            }
        }

        string Pattern()
        {
            var f = CultureInfo.CurrentCulture.DateTimeFormat;
            return format == eDateTimePickerFormat.Custom && !string.IsNullOrEmpty(customFormat) ? customFormat : format == eDateTimePickerFormat.Long ? f.LongDatePattern : format == eDateTimePickerFormat.Time ? f.LongTimePattern : f.ShortDatePattern;
        }

        /// <summary>Passes the format to the picker; an empty input shows blank.</summary>
        void Show()
        {
            base.Format = DateTimePickerFormat.Custom;
            base.CustomFormat = empty ? " " : Pattern();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnCloseUp(EventArgs e)
        {
            // Picking a date from the calendar fills an empty input.
            if (empty) { empty = false; Show(); OnValueChanged(EventArgs.Empty); }
            base.OnCloseUp(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
