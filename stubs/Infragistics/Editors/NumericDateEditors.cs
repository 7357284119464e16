// Stand-in for Infragistics.Win.UltraWinEditors.UltraNumericEditor (a TextBox that holds a number
// between MinValue and MaxValue, refuses a typed digit above MaxValue, takes typed text as its value only inside them, and raises
// ValidationError for bad input) and UltraDateTimeEditor
// (a DateTimePicker whose Value may be null when Nullable; it edits and shows the fields of its MaskInput, typed
// field by field, and drops down a calendar of the month).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskedEditTabNavigation { NextControl, NextSection, NextControlOnLastSection, EndToNext = NextControlOnLastSection }
    public enum MaskedEditAction { None = 0, NextCharacter, PrevCharacter, NextSection, PrevSection, FirstCharacter, LastCharacter, SelectAll = 14, UpKeyAction, DownKeyAction }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    public class ValidationErrorEventArgs : EventArgs
    {
        public ValidationErrorEventArgs(string errorText, string invalidText) { ErrorText = errorText; InvalidText = invalidText; }
        public bool RetainFocus { get; set; } = true;
        public bool Beep { get; set; }
        public string ErrorText { get; }
        public string InvalidText { get; }
    }

    public abstract class UltraNumericEditorBase : TextBox, ISupportInitialize
    {
        public delegate void ValidationErrorEventHandler(object sender, ValidationErrorEventArgs e);
        readonly AppearanceSlot _ap;
        protected UltraNumericEditorBase() { _ap = new AppearanceSlot(this); TextAlign = HorizontalAlignment.Right; }

        public event ValidationErrorEventHandler ValidationError;
        public event EventHandler ValueChanged;
        public event EventHandler AfterEnterEditMode;

        public NumericType NumericType { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public string MaskInput { get; set; }
        public string FormatString { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; } = '_';
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; } = ButtonDisplayStyle.Never;
        public object SpinIncrement { get; set; }
        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;

        /// <summary>The last valid value: typed text outside MinValue..MaxValue is no value until corrected.</summary>
        public object Value
        {
            get => _value;
            set
            {
                _byCode = true;
                try { Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture); }
                finally { _byCode = false; }
            }
        }
        object _value;
        bool _byCode;

        bool Parse(string s, out object v)
        {
            v = null;
            if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out var d)) return false;
            v = NumericType == NumericType.Integer ? (object)(int)d : NumericType == NumericType.Double ? (object)(double)d : d;
            return true;
        }

        bool InRange(object v)
        {
            var d = Convert.ToDecimal(v);
            return (MinValue == null || d >= Convert.ToDecimal(MinValue)) && (MaxValue == null || d <= Convert.ToDecimal(MaxValue));
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            // Only what the user typed is checked; a value set by code (or none) is not.
            if (!Modified) return;
            bool empty = string.IsNullOrEmpty(Text);
            if (empty ? Nullable : Parse(Text, out var v) && InRange(v)) return;
            var args = new ValidationErrorEventArgs(empty ? "A value is required." : "The value is not valid.", Text);
            ValidationError?.Invoke(this, args);
            if (args.RetainFocus) e.Cancel = true;
            else Value = _value;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            object v = null;
            if (string.IsNullOrEmpty(Text) ? !Nullable && !_byCode : !Parse(Text, out v) || !_byCode && !InRange(v)) return;
            if (Equals(v, _value)) return;
            _value = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // A digit that would take the number above MaxValue is refused as it is typed.
            string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
            if (char.IsDigit(e.KeyChar) && MaxValue != null && decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) && d > Convert.ToDecimal(MaxValue)) e.Handled = true;
        }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); AfterEnterEditMode?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraNumericEditor : UltraNumericEditorBase
    {
        public string NullText { get; set; }
    }

    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        readonly AppearanceSlot _ap;
        bool _null;
        string _format;
        public UltraDateTimeEditor()
        {
            _ap = new AppearanceSlot(this);
            // Mono's drop-down calendar draws a day's name or number only where a whole line of its font fits the cell,
            // and its cells are lower than that: it showed no days. They are drawn without that limit.
            var calendar = typeof(DateTimePicker).GetField("month_calendar", Mono).GetValue(this);
            ((System.Drawing.StringFormat)typeof(MonthCalendar).GetField("centered_format", Mono).GetValue(calendar)).FormatFlags &= ~System.Drawing.StringFormatFlags.LineLimit;
        }
        const BindingFlags Mono = BindingFlags.Instance | BindingFlags.NonPublic;

        public event EventHandler AfterEnterEditMode;

        public bool Nullable { get; set; } = true;
        public string NullText { get; set; }
        /// <summary>How a partly typed date is completed; the picker always holds whole dates here.</summary>
        public Infragistics.Win.UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }
        public IFormatProvider FormatProvider { get; set; }
        /// <summary>The editor's element (no sub-elements: a point always gives the editor itself).</summary>
        public EditorUIElement UIElement => new EditorUIElement(this);
        /// <summary>The fields edited and shown: hh hours, mm minutes after hours (else month), dd, yyyy; {date}/{time} the culture's.</summary>
        public string MaskInput { get => _mask; set { _mask = value; ShowValue(); } }
        string _mask;
        public int SelectionStart { get; set; }
        public int SelectionLength { get; set; }
        public char PromptChar { get; set; } = '_';
        public bool SpinWrap { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get => ShowUpDown ? ButtonDisplayStyle.Always : ButtonDisplayStyle.Never; set => ShowUpDown = value != ButtonDisplayStyle.Never; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public string FormatString { get => _format; set { _format = value; ShowValue(); } }

        public new object Value
        {
            get => _null ? null : (object)base.Value;
            set
            {
                _null = value == null || value is DBNull;
                if (!_null) base.Value = Convert.ToDateTime(value);
                ShowValue();
                OnValueChanged(EventArgs.Empty);
            }
        }
        public DateTime DateTime { get => base.Value; set => Value = value; }

        void ShowValue()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = _null ? " " : (_format ?? FormatOfMask(_mask) ?? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
        }

        string FormatOfMask(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return null;
            // {date}/{time} follow the editor's FormatProvider where one is set, else the current culture.
            var f = DateTimeFormatInfo.GetInstance(FormatProvider);
            bool hour = false;
            return System.Text.RegularExpressions.Regex.Replace(mask.Replace("{LOC}", string.Empty), @"\{date\}|\{time\}|\{longtime\}|h+|m+|[dy]+", m =>
            {
                if (m.Value[0] == '{') return m.Value == "{date}" ? f.ShortDatePattern : m.Value == "{time}" ? f.ShortTimePattern : f.LongTimePattern;
                if (m.Value[0] == 'h') { hour = true; return "HH"; }
                if (m.Value[0] == 'm') return hour ? "mm" : "MM";
                hour = false;
                return m.Value;
            });
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (_null && Focused) { _null = false; ShowValue(); }
            base.OnValueChanged(eventargs);
        }

        /// <summary>Typed digits fill the mask's fields from the first one on, moving to the next field when one is full
        /// (Mono's picker takes digits only into a field clicked before, and stays in it).</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool digit = char.IsDigit(e.KeyChar);
            if (digit && Part() < 0) Picker("SelectNextPart");
            int part = Part();
            base.OnKeyPress(e);
            // A full last field stays where it is.
            if (digit && (int)typeof(DateTimePicker).GetField("editing_part_index", Mono).GetValue(this) < 0 && Picker("SelectNextPart") < part) Picker("SelectPreviousPart");
        }
        /// <summary>A click takes the keyboard, as the editor does (Mono's picker only selects the field clicked).</summary>
        protected override void OnMouseDown(MouseEventArgs e) { Focus(); base.OnMouseDown(e); }
        int Part() => (int)typeof(DateTimePicker).GetMethod("GetSelectedPartIndex", Mono).Invoke(this, null);
        int Picker(string method) { typeof(DateTimePicker).GetMethod(method, Mono).Invoke(this, null); return Part(); }

        /// <summary>Selection actions have no text to act on in a date picker; they only report success.</summary>
        public bool PerformAction(MaskedEditAction action, bool shift, bool control) => action != MaskedEditAction.None;

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); AfterEnterEditMode?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { None, Year, MonthAndYear, Reject }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorUIElement : Infragistics.Win.UIElement
    {
        internal EditorUIElement(Control c) : base(c, c, () => c.ClientRectangle) { }
        public Infragistics.Win.UIElement ElementFromPoint(System.Drawing.Point point) => this;
    }
}
