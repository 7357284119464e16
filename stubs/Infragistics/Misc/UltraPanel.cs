// Stand-in for Infragistics.Win.Misc.UltraPanel: a Panel with a border style, an Appearance (with its background picture) and a
// ClientArea child panel that holds the content (and sizes the outer panel when AutoSize is on);
// Infragistics.Win.IGPanel, a plain Panel.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraPanelClientArea : Panel
    {
        // Measured once the client area's own layout (a flow layout manager's, say) has placed the content.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            (Parent as UltraPanel)?.FollowContent();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int w = 0, h = 0;
            foreach (Control c in Controls)
            {
                if (!c.Visible) continue;
                var s = c.Dock == DockStyle.None ? new Size(c.Right, c.Bottom) : c.GetPreferredSize(Size.Empty);
                w = System.Math.Max(w, s.Width + c.Margin.Right);
                h = System.Math.Max(h, s.Height + c.Margin.Bottom);
            }
            return new Size(w + Padding.Horizontal, h + Padding.Vertical);
        }
    }

    public class UltraPanel : Panel
    {
        readonly AppearanceSlot _ap;
        UIElementBorderStyle _border;

        public UltraPanel()
        {
            // The appearance's background picture is drawn behind the content (a front panel, say).
            _ap = new AppearanceSlot(this, a => { if (ClientArea != null) ClientArea.BackgroundImage = a.ImageBackground; });
            ClientArea = new UltraPanelClientArea { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
            ClientArea.SizeChanged += (s, e) => FitClientArea();
            ClientArea.Click += (s, e) => ClickClient?.Invoke(this, e);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public UltraPanelClientArea ClientArea { get; }

        /// <summary>An auto-sized panel takes the size its content asks for.</summary>
        internal void FollowContent()
        {
            var p = GetPreferredSize(Size.Empty);
            if (AutoSize && p != Size) { Size = p; Parent?.PerformLayout(); }
        }

        // The client area fills the panel inside its border, also when the size was set while layout
        // was suspended or while the panel was hidden, and when Mono hands it back the size its window
        // had before (a window once sized 0 x 0 comes back as 3 x 3).
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            FitClientArea();
        }

        void FitClientArea()
        {
            if (ClientArea != null && ClientArea.Dock == DockStyle.Fill)
                ClientArea.Bounds = new Rectangle(Padding.Left, Padding.Top, System.Math.Max(0, Width - Padding.Horizontal), System.Math.Max(0, Height - Padding.Vertical));
        }
        /// <summary>Raised on a click on the client area (not on a child control).</summary>
        public event System.EventHandler ClickClient;
        public DefaultableBoolean UseOsThemes { get; set; }
        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public new bool AutoScroll { get => ClientArea.AutoScroll; set => ClientArea.AutoScroll = value; }

        public new UIElementBorderStyle BorderStyle
        {
            get => _border;
            set { _border = value; Padding = HasBorder ? new Padding(2) : Padding.Empty; Invalidate(); }
        }
        bool HasBorder => _border != UIElementBorderStyle.None && _border != UIElementBorderStyle.Default && _border != UIElementBorderStyle.NotSet;

        public override Size GetPreferredSize(Size proposedSize)
        {
            var s = ClientArea.GetPreferredSize(proposedSize);
            return new Size(s.Width + Padding.Horizontal, s.Height + Padding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!HasBorder) return;
            var r = ClientRectangle;
            var col = _ap.HasValue && !Appearance.BorderColor.IsEmpty ? Appearance.BorderColor : SystemColors.ControlDark;
            switch (_border)
            {
                case UIElementBorderStyle.Raised: case UIElementBorderStyle.RaisedSoft: ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.RaisedInner); break;
                case UIElementBorderStyle.Inset: case UIElementBorderStyle.InsetSoft: ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.SunkenOuter); break;
                case UIElementBorderStyle.Etched: ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.Etched); break;
                case UIElementBorderStyle.Dotted: ControlPaint.DrawBorder(e.Graphics, r, col, ButtonBorderStyle.Dotted); break;
                case UIElementBorderStyle.Dashed: ControlPaint.DrawBorder(e.Graphics, r, col, ButtonBorderStyle.Dashed); break;
                default: ControlPaint.DrawBorder(e.Graphics, r, col, ButtonBorderStyle.Solid); break;
            }
        }
    }
}

namespace Infragistics.Win
{
    public class IGPanel : Panel { }
}
