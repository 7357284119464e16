// Stand-in for Infragistics.Win.UltraWinEditors.UltraOptionSet (a row of radio buttons, one per
// ValueListItem; Value is the checked item's data value) and UltraCheckEditor (a CheckBox).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        object _value;

        public UltraOptionSet()
        {
            WrapContents = false;
            Items.Changed += (s, e) => BuildButtons();
        }

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        /// <summary>
        /// BorderStyle is only stored; the real option set draws its border with it.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        public int ItemSpacingHorizontal { get; set; }
        public int CheckedIndex => Items.IndexOf(Items.FindByDataValue(_value));

        public object Value
        {
            get => _value;
            set
            {
                if (Equals(_value, value)) return;
                _value = value;
                foreach (RadioButton rb in Controls) rb.Checked = Equals(((ValueListItem)rb.Tag).DataValue, value);
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void BuildButtons()
        {
            Controls.Clear();
            foreach (var item in Items)
            {
                var rb = new RadioButton { Text = item.DisplayText, Tag = item, AutoSize = true, Margin = new Padding(0, 0, ItemSpacingHorizontal, 0), Checked = Equals(item.DataValue, _value) };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) Value = item.DataValue; };
                Controls.Add(rb);
            }
        }

        public void BeginInit() { }
        public void EndInit() { BuildButtons(); }
    }

    public class UltraCheckEditor : CheckBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The check state as a value for binding: true, false, or null when indeterminate.</summary>
        [System.ComponentModel.Bindable(true)]
        public object CheckedValue
        {
            get => CheckState == CheckState.Indeterminate ? null : (object)Checked;
            set { if (value == null || value is DBNull) CheckState = CheckState.Indeterminate; else Checked = Convert.ToBoolean(value); }
        }
        public event EventHandler CheckedValueChanged;
        protected override void OnCheckStateChanged(EventArgs e) { base.OnCheckStateChanged(e); CheckedValueChanged?.Invoke(this, e); }
        // Mono's Checked setter raises CheckedChanged only, not CheckStateChanged.
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); CheckedValueChanged?.Invoke(this, e); }
        /// <summary>Raised before a click changes the check state; Cancel keeps the old state.</summary>
        public event Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler BeforeCheckStateChanged;
        protected override void OnClick(EventArgs e)
        {
            var c = new CancelEventArgs();
            BeforeCheckStateChanged?.Invoke(this, c);
            if (c.Cancel) { AutoCheck = false; base.OnClick(e); AutoCheck = true; } else base.OnClick(e);
        }
        /// <summary>
        /// StyleSetName and UseAppStyling are only stored, so no app styling is applied, unlike the
        /// real editor.
        /// </summary>
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
    }
}

namespace Infragistics.Win.UltraActivityIndicator
{
    /// <summary>Shows that work goes on without a known end (a marquee bar).</summary>
    public class UltraActivityIndicator : ProgressBar
    {
        public UltraActivityIndicator() { Style = ProgressBarStyle.Marquee; MarqueeAnimationSpeed = 0; }
        /// <summary>
        /// UseOsThemes, UseFlatMode, BorderStyle and both appearances are only stored here; the
        /// real indicator draws with them.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public AppearanceBase MarqueeFillAppearance { get; set; } = new Appearance();
        /// <summary>
        /// resetPosition is ignored: Start and Stop only set the marquee speed, while the real
        /// indicator can also put the marquee back to its start.
        /// </summary>
        public void Start(bool resetPosition) { MarqueeAnimationSpeed = 30; }
        public void Stop(bool resetPosition) { MarqueeAnimationSpeed = 0; }
    }
}

namespace Infragistics.Win
{
    public enum ConversionDirection { EditorToOwner, OwnerToEditor, EditorToDisplay, DisplayToEditor, EditorToData = EditorToOwner }

    public class EditorDataFilterConvertArgs
    {
        public EditorDataFilterConvertArgs(ConversionDirection direction, object value, object context) { Direction = direction; Value = value; Context = context; }
        public ConversionDirection Direction { get; }
        public object Value { get; }
        public object Context { get; }
        public bool Handled { get; set; }
        public bool IsValid { get; set; } = true;
    }

    /// <summary>Converts values between the owner (data), the editor and the display.</summary>
    public interface IEditorDataFilter
    {
        object Convert(EditorDataFilterConvertArgs conversionArgs);
    }
}

namespace Infragistics.Win.Design
{
    /// <summary>Design-time editor for multi-line string properties.</summary>
    public class MultiLineTextEditor : System.Drawing.Design.UITypeEditor { }
}

namespace Infragistics.Win.CheckEditor
{
    public delegate void BeforeCheckStateChangedHandler(object sender, System.ComponentModel.CancelEventArgs e);
}
