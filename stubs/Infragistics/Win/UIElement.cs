// Stand-in for Infragistics.Win UI elements: the light objects by which the suite tells code which
// part of a control (a ribbon tool, a group box header) is meant, plus draw filters and editors.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class UIElement
    {
        readonly Func<Rectangle> _rect;
        bool _enabled = true;

        public UIElement(Control control, object context, Func<Rectangle> rect) { Control = control; Context = context; _rect = rect; }

        public Control Control { get; }
        public object Context { get; }
        public UIElement Parent { get; internal set; }
        /// <summary>Bounds in the client coordinates of <see cref="Control"/>.</summary>
        public Rectangle Rect => _rect?.Invoke() ?? Rectangle.Empty;
        public Rectangle RectInScreen => Control != null && Control.IsHandleCreated ? Control.RectangleToScreen(Rect) : Rect;
        public event EventHandler EnabledChanged;
        public virtual bool Enabled { get => _enabled; set { if (_enabled == value) return; _enabled = value; EnabledChanged?.Invoke(this, EventArgs.Empty); } }

        public virtual object GetContext(Type type) =>
            Context != null && (type == null || type.IsInstanceOfType(Context)) ? Context : Parent?.GetContext(type);

        AccessibleObject _acc;
        public AccessibleObject AccessibilityInstanceResolved => _acc ?? (_acc = new ElementAccessible(this));

        sealed class ElementAccessible : AccessibleObject
        {
            readonly UIElement _e;
            public ElementAccessible(UIElement e) { _e = e; }
            public override Rectangle Bounds => _e.RectInScreen;
            public override string Name { get => _e.Context?.ToString(); set { } }
        }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }
    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    public struct UIElementDrawParams
    {
        public UIElement Element;
        public Graphics Graphics;
        public AppearanceBase AppearanceData;
    }

    /// <summary>The image-and-text element of a button (what a button draw filter is asked about).</summary>
    public class ImageAndTextUIElementEx : UIElement
    {
        public ImageAndTextUIElementEx(Control control) : base(control, control, () => control.ClientRectangle) { }
    }

    /// <summary>Asked before and after a control creates the child elements of an element (the grid asks it about each cell's text).</summary>
    public interface IUIElementCreationFilter
    {
        bool BeforeCreateChildElements(UIElement parent);
        void AfterCreateChildElements(UIElement parent);
    }

    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    internal static class DrawFilters
    {
        /// <summary>True when the filter asks to skip drawing the focus rectangle.</summary>
        public static bool HidesFocus(IUIElementDrawFilter f)
        {
            if (f == null) return false;
            var p = new UIElementDrawParams();
            return (f.GetPhasesToFilter(ref p) & DrawPhase.BeforeDrawFocus) != 0 && f.DrawElement(DrawPhase.BeforeDrawFocus, ref p);
        }
    }

    public abstract class EmbeddableEditorBase
    {
        public virtual string GetText(object value) => value?.ToString() ?? string.Empty;
        /// <summary>Asked for the display value of each value the editor shows.</summary>
        public IEditorDataFilter DataFilter { get; set; }
    }
    /// <summary>Settings an editor reads from its owner, e.g. the display format.</summary>
    public class DefaultEditorOwnerSettings
    {
        public string Format { get; set; }
    }

    public class DefaultEditorOwner
    {
        public DefaultEditorOwner(DefaultEditorOwnerSettings settings) { Settings = settings; }
        public DefaultEditorOwnerSettings Settings { get; }
    }

    public class EditorWithText : EmbeddableEditorBase
    {
        public EditorWithText() { }
        public EditorWithText(DefaultEditorOwner owner) { Owner = owner; }
        public DefaultEditorOwner Owner { get; }
        public override string GetText(object value) =>
            Owner?.Settings?.Format != null && value is System.IFormattable f ? f.ToString(Owner.Settings.Format, null) : base.GetText(value);
        /// <summary>The text box of the editor's host control, if it has one.</summary>
        public System.Windows.Forms.TextBox TextBox { get; internal set; }
    }
}
