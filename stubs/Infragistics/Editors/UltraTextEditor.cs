// Stand-in for Infragistics.Win.UltraWinEditors.UltraTextEditor on the WinForms TextBox: Value
// mirrors Text (bindable through ValueChanged), edit-mode events follow focus.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        readonly AppearanceSlot _ap;
        UIElementBorderStyle _border;
        public UltraTextEditor() { _ap = new AppearanceSlot(this, a => { if (a.TextHAlign != HAlign.Default) TextAlign = a.TextHAlign == HAlign.Center ? HorizontalAlignment.Center : a.TextHAlign == HAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left; }); }

        public event EventHandler ValueChanged;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;

        // A value that is no text (an array) is kept and handed back while the text still shows it.
        object _value;
        public object Value { get => _value != null && !(_value is string) && _value.ToString() == Text ? _value : Text; set { _value = value; Text = value?.ToString() ?? string.Empty; } }
        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        /// <summary>
        /// NullText and its appearance are only stored; the real editor shows NullText while the
        /// value is empty.
        /// </summary>
        public string NullText { get; set; }
        public AppearanceBase NullTextAppearance { get; set; } = new Appearance();
        /// <summary>
        /// AlwaysInEditMode is only stored; edit mode here simply follows focus.
        /// </summary>
        public bool AlwaysInEditMode { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public new UIElementBorderStyle BorderStyle
        {
            get => _border;
            set { _border = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
        }
        public bool IsInEditMode => Focused;
        EditorWithText _editor;
        /// <summary>The editor that shows the value; its TextBox is this control.</summary>
        public EditorWithText Editor => _editor ?? (_editor = new EditorWithText { TextBox = this });

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); AfterEnterEditMode?.Invoke(this, EventArgs.Empty); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); AfterExitEditMode?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
