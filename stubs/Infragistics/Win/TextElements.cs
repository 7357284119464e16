// Stand-in for the text UI elements of Infragistics.Win and its formatted-text editor: the element
// kinds draw filters and hit tests look for (plain text, a text section, formatted text).
namespace Infragistics.Win
{
    public class TextUIElementBase : UIElement
    {
        public TextUIElementBase(System.Windows.Forms.Control control, object context, System.Func<System.Drawing.Rectangle> rect) : base(control, context, rect) { }
    }

    public class TextSectionUIElement : TextUIElementBase
    {
        public TextSectionUIElement(System.Windows.Forms.Control control, object context, System.Func<System.Drawing.Rectangle> rect) : base(control, context, rect) { }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    public class FormattedTextUIElement : UIElement
    {
        public FormattedTextUIElement(System.Windows.Forms.Control control, object context, System.Func<System.Drawing.Rectangle> rect) : base(control, context, rect) { }
    }

    /// <summary>Editor that shows formatted (markup) text; here it shows the text without markup.</summary>
    public class FormattedLinkEditor : EditorWithText
    {
        public FormattedLinkEditor() { }
        public FormattedLinkEditor(bool treatValueAsFormattedText) { TreatValueAsFormattedText = treatValueAsFormattedText; }
        public bool TreatValueAsFormattedText { get; set; }
    }
}
