// Stand-in for Infragistics.Win.UltraWinToolbars.UltraToolbarsManager with its ribbon, shown on a
// RibbonStrip control: a row of tab buttons (one per visible RibbonTab) above a ToolStrip with the
// selected tab's groups (their tools, then the caption); the tab item toolbar's tools sit at the right of the tab row.
// Setting DockWithinContainer docks the strip at the top of that
// container (a form may also add manager.RibbonStrip itself).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsVista, Office2010, Office2013 }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        Control _container;

        public UltraToolbarsManager() { Ribbon = new Ribbon(this); Tools = new ToolsCollection(null, this); RibbonStrip = new RibbonStrip(this); }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public event ToolClickEventHandler ToolClick;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;
        public event RibbonTabEventHandler AfterRibbonTabSelected;

        public Ribbon Ribbon { get; }
        public ToolsCollection Tools { get; }
        /// <summary>The control that shows the ribbon.</summary>
        public RibbonStrip RibbonStrip { get; }
        /// <summary>
        /// The style is only stored here and never changes how the strip looks, whereas in
        /// Infragistics this setting picks the visual style the toolbars and ribbon are drawn in.
        /// </summary>
        public ToolbarStyle Style { get; set; }
        /// <summary>
        /// In this stub only the tool row follows this setting; tools placed at the right of the
        /// tab row keep the tab row's own tooltip setting, whereas Infragistics applies
        /// ShowToolTips to the tools of the whole manager.
        /// </summary>
        public bool ShowToolTips { get => RibbonStrip.ToolRow.ShowItemToolTips; set => RibbonStrip.ToolRow.ShowItemToolTips = value; }

        public Control DockWithinContainer
        {
            get => _container;
            set
            {
                if (_container == value) return;
                _container?.Controls.Remove(RibbonStrip);
                _container = value;
                if (value != null) { RibbonStrip.Dock = DockStyle.Top; value.Controls.Add(RibbonStrip); }
            }
        }

        internal void OnToolClick(ToolClickEventArgs e) => ToolClick?.Invoke(this, e);
        internal void OnAfterRibbonTabSelected(RibbonTabEventArgs e) => AfterRibbonTabSelected?.Invoke(this, e);
        internal void OnMouseEnterElement(UIElement e) { if (e != null) MouseEnterElement?.Invoke(this, new UIElementEventArgs(e)); }
        internal void OnMouseLeaveElement(UIElement e) { if (e != null) MouseLeaveElement?.Invoke(this, new UIElementEventArgs(e)); }
        internal void OnToolChanged(ToolBase tool, bool structure) { if (structure) RequestRebuild(); else RibbonStrip.UpdateTool(tool); }
        internal void RequestRebuild() => RibbonStrip.RequestRebuild();

        public void BeginInit() { }
        public void EndInit() => RequestRebuild();

        protected override void Dispose(bool disposing) { if (disposing) RibbonStrip.Dispose(); base.Dispose(disposing); }
    }

    public class RibbonStrip : Panel
    {
        readonly UltraToolbarsManager _m;
        readonly Dictionary<RibbonTab, ToolStripButton> _tabButtons = new Dictionary<RibbonTab, ToolStripButton>();
        bool _building, _again, _pending;

        internal RibbonStrip(UltraToolbarsManager m)
        {
            _m = m;
            ToolRow = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), Padding = new Padding(4, 2, 4, 2) };
            TabRow = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Padding = new Padding(4, 0, 4, 0) };
            Controls.Add(ToolRow);
            Controls.Add(TabRow);
            ToolRow.SizeChanged += (s, e) => FitHeight();
            TabRow.SizeChanged += (s, e) => FitHeight();
            FitHeight();
        }

        public ToolStrip TabRow { get; }
        public ToolStrip ToolRow { get; }

        void FitHeight() => Height = TabRow.Height + ToolRow.Height;

        internal Rectangle TabBounds(RibbonTab tab) => _tabButtons.TryGetValue(tab, out var b) ? b.Bounds : Rectangle.Empty;

        internal void UpdateTab(RibbonTab tab)
        {
            if (_tabButtons.TryGetValue(tab, out var b)) b.Enabled = tab.UIElement?.Enabled ?? true;
        }

        internal void UpdateTool(ToolBase t)
        {
            if (!(t.Item is ToolStripButton b) || b.Owner != ToolRow && b.Owner != TabRow) return;
            var sp = t.SharedProps;
            b.Text = sp.Caption ?? t.Key;
            b.Image = sp.AppearancesLarge.Image ?? sp.AppearancesSmall.Image;
            b.TextImageRelation = sp.AppearancesLarge.Image != null ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            b.ToolTipText = sp.ToolTipText;
            b.Enabled = sp.Enabled;
            b.Available = sp.Visible;
            b.Checked = t is StateButtonTool st && st.Checked;
        }

        /// <summary>Rebuilds now, or (once the strip is on screen) after the current event, so a click handler may change the ribbon.</summary>
        internal void RequestRebuild()
        {
            if (!IsHandleCreated) { Rebuild(); return; }
            if (_pending) return;
            _pending = true;
            BeginInvoke((MethodInvoker)(() => { _pending = false; Rebuild(); }));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        void Rebuild()
        {
            if (_building) { _again = true; return; }
            _building = true;
            try
            {
                do
                {
                    _again = false;
                    var ribbon = _m.Ribbon;
                    ribbon.EnsureSelection();
                    TabRow.SuspendLayout(); ToolRow.SuspendLayout();
                    foreach (ToolStripItem i in ToolRow.Items.Cast<ToolStripItem>().Concat(TabRow.Items.Cast<ToolStripItem>())) if (i.Tag is ToolBase old && old.Item == i) old.Item = null;
                    TabRow.Items.Clear(); ToolRow.Items.Clear(); _tabButtons.Clear();
                    foreach (var tab in ribbon.Tabs.Where(t => t.Visible))
                    {
                        var tb = new ToolStripButton(tab.Caption ?? tab.Key) { Tag = tab, Checked = tab == ribbon.SelectedTab, Enabled = tab.UIElement.Enabled };
                        var target = tab;
                        tb.Click += (s, e) => ribbon.SelectedTab = target;
                        _tabButtons[tab] = tb;
                        TabRow.Items.Add(tb);
                    }
                    foreach (var t in ribbon.TabItemToolbar.Tools)
                    {
                        var item = MakeItem(t);
                        item.Alignment = ToolStripItemAlignment.Right;
                        TabRow.Items.Add(item);
                        UpdateTool(t);
                    }
                    var sel = ribbon.SelectedTab;
                    if (sel != null)
                        foreach (var g in sel.Groups.Where(g => g.Visible))
                        {
                            if (ToolRow.Items.Count > 0) ToolRow.Items.Add(new ToolStripSeparator());
                            foreach (var t in g.Tools) { ToolRow.Items.Add(MakeItem(t)); UpdateTool(t); }
                            ToolRow.Items.Add(new ToolStripLabel(g.Caption) { Tag = g, ForeColor = SystemColors.GrayText });
                        }
                    TabRow.ResumeLayout(); ToolRow.ResumeLayout();
                    // A hosted control takes its size only once it sits on the strip.
                    foreach (var h in TabRow.Items.OfType<ToolStripControlHost>().Concat(ToolRow.Items.OfType<ToolStripControlHost>())) (h.Tag as ControlContainerTool)?.Fit();
                } while (_again);
            }
            finally { _building = false; }
            FitHeight();
        }

        ToolStripItem MakeItem(ToolBase t)
        {
            if (t is ControlContainerTool c && c.Control != null) return c.MakeItem(TabRow.BackColor);
            var b = new ToolStripButton { Tag = t, ImageScaling = ToolStripItemImageScaling.None, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText, AutoToolTip = false };
            t.Item = b;
            b.Click += (s, e) => t.PerformClick();
            b.MouseEnter += (s, e) => _m.OnMouseEnterElement(t.UIElement);
            b.MouseLeave += (s, e) => _m.OnMouseLeaveElement(t.UIElement);
            return b;
        }
    }
}
