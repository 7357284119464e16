// Stand-in for Infragistics.Win.Misc.UltraExpandableGroupBox: a box with a header (indicator,
// image, caption) that collapses to the header and expands back to ExpandedSize. A click on the
// indicator toggles it; a press on the rest of the header marks the header element as having the
// mouse capture, for code that toggles on MouseClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class GroupBoxUIElement : UIElement
    {
        public GroupBoxUIElement(Control c) : base(c, c, () => c.ClientRectangle) { }
        public UIElement ElementWithMouseCapture { get; internal set; }
    }

    public class GroupBoxHeaderUIElement : UIElement
    {
        public GroupBoxHeaderUIElement(Control c, Func<Rectangle> rect) : base(c, c, rect) { }
    }

    public class UltraExpandableGroupBoxPanel : Panel { }

    public enum GroupBoxExpansionIndicator { Default, None, Near, Far }

    public class UltraExpandableGroupBox : Panel
    {
        readonly AppearanceSlot _ap, _header;
        readonly GroupBoxUIElement _ui;
        readonly GroupBoxHeaderUIElement _headerUi;
        bool _expanded = true, _internal;
        Size _expandedSize;

        public UltraExpandableGroupBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            _ap = new AppearanceSlot(this);
            _header = new AppearanceSlot(this, null, false);
            _ui = new GroupBoxUIElement(this);
            _headerUi = new GroupBoxHeaderUIElement(this, () => HeaderRect) { Parent = _ui };
        }

        public event CancelEventHandler ExpandedStateChanging;
        public event EventHandler ExpandedStateChanged;

        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        public AppearanceBase HeaderAppearance { get => _header.Value; set => _header.Value = value; }
        /// <summary>
        /// StyleSetName and UseAppStyling are only stored here and no app styling is ever applied,
        /// unlike Infragistics, where they pick and switch on the application style set.
        /// </summary>
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public bool ShowFocus { get; set; } = true;
        /// <summary>
        /// ViewStyle is only stored and painting ignores it, whereas the Infragistics control draws
        /// its border and header differently for each view style.
        /// </summary>
        public GroupBoxViewStyle ViewStyle { get; set; }
        /// <summary>
        /// This stub draws the indicator at the left even when the value is None, where only
        /// toggling on press is switched off; Near and Far do not move it, unlike Infragistics,
        /// which hides or places the indicator by this value.
        /// </summary>
        public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
        public GroupBoxUIElement UIElement => _ui;
        /// <summary>True: a long header caption breaks into lines; otherwise it stays on one line, cut with an ellipsis.</summary>
        public bool WrapText { get; set; }

        int HeaderHeight => Math.Max(22, HeaderFont.Height + 8);
        Font HeaderFont => _header != null && _header.HasValue ? HeaderAppearance.ResolveFont(Font) : Font;
        Rectangle HeaderRect => new Rectangle(0, 0, Width, HeaderHeight);
        Rectangle IndicatorRect => new Rectangle(4, (HeaderHeight - 11) / 2, 11, 11);

        public override Rectangle DisplayRectangle => new Rectangle(2, HeaderHeight, Math.Max(0, Width - 4), Math.Max(0, Height - HeaderHeight - 2));

        public Size ExpandedSize
        {
            get => _expandedSize.IsEmpty ? Size : _expandedSize;
            set { _expandedSize = value; if (_expanded) SetSize(value); }
        }

        public bool Expanded
        {
            get => _expanded;
            set
            {
                if (value == _expanded) return;
                var ce = new CancelEventArgs();
                ExpandedStateChanging?.Invoke(this, ce);
                if (ce.Cancel) return;
                if (!value) _expandedSize = Size;
                _expanded = value;
                SetSize(value ? ExpandedSize : new Size(Width, HeaderHeight));
                foreach (Control c in Controls) if (c is UltraExpandableGroupBoxPanel) c.Visible = value;
                Invalidate();
                ExpandedStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Toggle() => Expanded = !Expanded;

        void SetSize(Size s) { _internal = true; try { Size = s; } finally { _internal = false; } }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!_internal && (specified & BoundsSpecified.Size) != 0)
            {
                if (_expanded) _expandedSize = new Size(width, height);
                else { _expandedSize = new Size(width, height); height = HeaderHeight; }
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            bool header = HeaderRect.Contains(e.Location), indicator = IndicatorRect.Contains(e.Location) && ExpansionIndicator != GroupBoxExpansionIndicator.None;
            _ui.ElementWithMouseCapture = header && !indicator ? _headerUi : null;
            base.OnMouseDown(e);
            if (indicator && e.Button == MouseButtons.Left) Toggle();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            _ui.ElementWithMouseCapture = null;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var h = HeaderRect;
            var ha = _header.HasValue ? HeaderAppearance : null;
            var back = ha != null && !ha.BackColor.IsEmpty ? ha.BackColor : SystemColors.ControlLight;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, h);
            ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            var ind = IndicatorRect;
            g.DrawRectangle(SystemPens.ControlDarkDark, ind);
            g.DrawLine(SystemPens.ControlText, ind.Left + 2, ind.Top + 5, ind.Right - 2, ind.Top + 5);
            if (!_expanded) g.DrawLine(SystemPens.ControlText, ind.Left + 5, ind.Top + 2, ind.Left + 5, ind.Bottom - 2);
            int x = ind.Right + 6;
            if (ha?.ImageAsImage is Image img)
            {
                int ih = Math.Min(img.Height, h.Height - 4), iw = img.Height == 0 ? 0 : img.Width * ih / img.Height;
                g.DrawImage(img, new Rectangle(x, (h.Height - ih) / 2, iw, ih));
                x += iw + 4;
            }
            var fore = ha != null && !ha.ForeColor.IsEmpty ? ha.ForeColor : ForeColor;
            TextRenderer.DrawText(g, Text, HeaderFont, new Rectangle(x, 0, Math.Max(0, Width - x - 4), h.Height), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix | (WrapText ? TextFormatFlags.WordBreak : TextFormatFlags.EndEllipsis));
            if (ShowFocus && Focused) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(h, -2, -2));
        }
    }
}
