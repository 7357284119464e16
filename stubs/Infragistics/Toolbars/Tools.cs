// Stand-in for the tools of Infragistics.Win.UltraWinToolbars: ButtonTool and StateButtonTool with
// their SharedProps (caption, enabled, visible, images, tooltip). Every change is reported to the
// owning UltraToolbarsManager so its ribbon strip shows it at once.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum RibbonToolSize { Default, ImageOnly, Normal, Large }
    public enum ToolDisplayStyle { Default, DefaultForToolType, ImageOnlyOnToolbars, ImageAndText, TextOnlyAlways, TextOnlyInMenus }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolAppearances
    {
        readonly ToolBase _tool;
        AppearanceBase _ap;
        internal ToolAppearances(ToolBase tool) { _tool = tool; }
        public AppearanceBase Appearance
        {
            get { if (_ap == null) Appearance = new Appearance(); return _ap; }
            set { if (_ap != null) _ap.Changed -= Changed; _ap = value; if (_ap != null) _ap.Changed += Changed; _tool.Notify(false); }
        }
        internal Image Image => _ap?.ImageAsImage;
        void Changed(object s, EventArgs e) => _tool.Notify(false);
    }

    public class SharedProps
    {
        readonly ToolBase _tool;
        string _caption, _tip;
        bool _enabled = true, _visible = true;
        internal SharedProps(ToolBase tool) { _tool = tool; AppearancesLarge = new ToolAppearances(tool); AppearancesSmall = new ToolAppearances(tool); }
        public string Caption { get => _caption; set { _caption = value; _tool.Notify(false); } }
        public bool Enabled { get => _enabled; set { _enabled = value; _tool.Notify(false); } }
        public bool Visible { get => _visible; set { _visible = value; _tool.Notify(false); } }
        public string ToolTipText { get => _tip; set { _tip = value; _tool.Notify(false); } }
        public string ToolTipTitle { get; set; }
        public string Category { get; set; }
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public ToolAppearances AppearancesLarge { get; }
        public ToolAppearances AppearancesSmall { get; }
    }

    public class InstanceProps
    {
        public RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public RibbonToolSize MaximumSizeOnRibbon { get; set; }
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase : SubObjectBase
    {
        UltraToolbarsManager _rootManager;
        UIElement _ui;

        protected ToolBase(string key) { Key = key; SharedProps = new SharedProps(this); }

        public event ToolClickEventHandler ToolClick;
        public SharedProps SharedProps { get; }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public RibbonGroup OwningRibbonGroup { get; internal set; }
        public UltraToolbarsManager ToolbarsManager => OwningRibbonGroup?.Tab?.Ribbon?.Manager ?? _rootManager;
        internal void SetRootManager(UltraToolbarsManager m) => _rootManager = m;

        /// <summary>Same as SharedProps.Enabled / Visible (lets generic command adapters drive the tool).</summary>
        public bool Enabled { get => SharedProps.Enabled; set => SharedProps.Enabled = value; }
        public bool Visible { get => SharedProps.Visible; set => SharedProps.Visible = value; }
        public bool EnabledResolved => SharedProps.Enabled && (OwningRibbonGroup?.Tab?.UIElement?.Enabled ?? true);
        public bool VisibleResolved => UIElement != null;

        /// <summary>The strip item showing this tool; set by the ribbon strip.</summary>
        internal ToolStripItem Item { get; set; }
        /// <summary>The element of the tool while it is shown on the ribbon, otherwise null.</summary>
        public UIElement UIElement
        {
            get
            {
                var item = Item;
                if (item == null || item.Owner == null || !item.Visible) return null;
                return _ui ?? (_ui = new UIElement(item.Owner, this, () => Item?.Bounds ?? Rectangle.Empty));
            }
        }
        /// <summary>Screen bounds of the shown tool.</summary>
        public Rectangle Bounds => UIElement?.RectInScreen ?? Rectangle.Empty;

        internal void Notify(bool structure) => ToolbarsManager?.OnToolChanged(this, structure);

        /// <summary>What a user click does: raise ToolClick (state tools toggle, which raises it).</summary>
        protected internal virtual void PerformClick() { if (SharedProps.Enabled) RaiseToolClick(); }

        static bool _clicking;

        /// <summary>Not raised again while a ToolClick is being handled: a handler that sets the
        /// Checked state of state buttons does not start their commands as well.</summary>
        protected void RaiseToolClick()
        {
            if (_clicking) return;
            _clicking = true;
            try
            {
                var e = new ToolClickEventArgs(this);
                ToolClick?.Invoke(this, e);
                ToolbarsManager?.OnToolClick(e);
            }
            finally { _clicking = false; }
        }

        public override string ToString() => SharedProps.Caption ?? Key;
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>A button that stays pressed; changing Checked (by click or by code) raises ToolClick,
    /// except from within a ToolClick handler.</summary>
    public class StateButtonTool : ButtonTool
    {
        bool _checked;
        public StateButtonTool(string key) : base(key) { }

        public bool Checked
        {
            get => _checked;
            set { if (_checked == value) return; _checked = value; Notify(false); RaiseToolClick(); }
        }

        protected internal override void PerformClick() { if (SharedProps.Enabled) Checked = !Checked; }
    }

    public class ToolsCollection : KeyedList<ToolBase>
    {
        readonly RibbonGroup _group;
        readonly UltraToolbarsManager _manager;
        internal ToolsCollection(RibbonGroup group, UltraToolbarsManager manager) { _group = group; _manager = manager; }
        protected override void OnInserted(ToolBase item) { if (_group != null) item.OwningRibbonGroup = _group; else item.SetRootManager(_manager); }
        protected override void OnRemoved(ToolBase item) { if (_group != null && item.OwningRibbonGroup == _group) item.OwningRibbonGroup = null; }
        protected override void OnChanged() { base.OnChanged(); (_group?.Tab?.Ribbon?.Manager)?.RequestRebuild(); }
    }
}
