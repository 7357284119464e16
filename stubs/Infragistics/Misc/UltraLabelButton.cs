// Stand-in for Infragistics.Win.Misc.UltraLabel / UltraButton / UltraGroupBox on the WinForms
// Label, Button and GroupBox, showing their Appearance (colours, font, alignment, image).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        readonly AppearanceSlot _ap;
        bool _wrap = true;
        public UltraLabel()
        {
            _ap = new AppearanceSlot(this, a =>
            {
                if (a.TextHAlign != HAlign.Default || a.TextVAlign != VAlign.Default) TextAlign = AppearanceSlot.Align(a.TextHAlign, a.TextVAlign, TextAlign);
                if (a.Image != null) { Image = a.ImageAsImage; ImageAlign = AppearanceSlot.Align(a.ImageHAlign, a.ImageVAlign, ContentAlignment.MiddleLeft); }
                AutoEllipsis = !_wrap || a.TextTrimming != TextTrimming.Default && a.TextTrimming != TextTrimming.None;
            });
        }
        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        public bool WrapText { get => _wrap; set { _wrap = value; AutoEllipsis = !value; Invalidate(); } }
        public string StyleSetName { get; set; }
        /// <summary>Turned on again, the application's styling takes the colour back from the one set while it was off.</summary>
        public bool UseAppStyling { get => _styled; set { if (value && !_styled) Appearance.ForeColor = Color.Empty; _styled = value; } }
        bool _styled = true;
        public new UIElementBorderStyle BorderStyle
        {
            get => _border;
            set { _border = value; base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        UIElementBorderStyle _border;
        public UIElementBorderStyle BorderStyleOuter { get => BorderStyle; set => BorderStyle = value; }
        /// <summary>Space between the border and the text: Width left and right, Height top and bottom.</summary>
        public new Size Padding
        {
            get => new Size(base.Padding.Left, base.Padding.Top);
            set => base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height);
        }
    }

    public class UltraButton : Button
    {
        readonly AppearanceSlot _ap;
        public UltraButton()
        {
            _ap = new AppearanceSlot(this, a =>
            {
                if (a.Image != null) Image = a.ImageAsImage;
                if (a.TextHAlign != HAlign.Default || a.TextVAlign != VAlign.Default)
                    TextAlign = AppearanceSlot.Align(a.TextHAlign, a.TextVAlign, ContentAlignment.MiddleCenter);
                if (Image != null) { ImageAlign = AppearanceSlot.Align(a.ImageHAlign, a.ImageVAlign, ContentAlignment.MiddleLeft); TextImageRelation = TextImageRelation.ImageBeforeText; }
            });
        }
        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
        public Size ImageSize { get; set; }
        public bool WrapText { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        /// <summary>Asked before the button background is drawn; a filter may paint it itself.</summary>
        public IUIElementDrawFilter DrawFilter { get => _drawFilter; set { _drawFilter = value; Invalidate(); } }
        IUIElementDrawFilter _drawFilter;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_drawFilter == null) return;
            var p = new UIElementDrawParams { Element = new ImageAndTextUIElementEx(this), Graphics = e.Graphics, AppearanceData = Appearance };
            if ((_drawFilter.GetPhasesToFilter(ref p) & DrawPhase.BeforeDrawImageBackground) != 0 && _drawFilter.DrawElement(DrawPhase.BeforeDrawImageBackground, ref p))
            { TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor); }
        }
    }

    public enum GroupBoxViewStyle { Default, Office2000, OfficeXP, Office2003, Office2007, VisualStudio2005, XP, Vista }
    public enum GroupBoxHeaderPosition { Default, TopInsideBorder, TopOnBorder, TopOutsideBorder, LeftInsideBorder, LeftOnBorder, LeftOutsideBorder, RightInsideBorder, RightOnBorder, RightOutsideBorder, BottomInsideBorder, BottomOnBorder, BottomOutsideBorder }
    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularSolid, RectangularInset, RectangularDoubleSolid, RectangularDoubleInset, Rounded, HeaderDoubleSolid, HeaderSolid, HeaderDoubleInset, HeaderInset, Header3D, RoundedSolid = Rounded }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        readonly AppearanceSlot _ap, _header, _content;
        public UltraGroupBox()
        {
            _ap = new AppearanceSlot(this);
            _header = new AppearanceSlot(this, null, false);
            _content = new AppearanceSlot(this);
        }
        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        public AppearanceBase HeaderAppearance { get => _header.Value; set => _header.Value = value; }
        public AppearanceBase ContentAreaAppearance { get => _content.Value; set => _content.Value = value; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
