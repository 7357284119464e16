// Stand-in for the ribbon of Infragistics.Win.UltraWinToolbars: Ribbon -> Tabs (RibbonTab) ->
// Groups (RibbonGroup) -> Tools. Structure changes make the manager's ribbon strip rebuild.
using System;
using System.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public class RibbonTabEventArgs : EventArgs
    {
        public RibbonTabEventArgs(RibbonTab tab) { Tab = tab; }
        public RibbonTab Tab { get; }
    }
    public delegate void RibbonTabEventHandler(object sender, RibbonTabEventArgs e);

    public class Ribbon
    {
        RibbonTab _selected;
        bool _visible = true;
        string _caption;

        internal Ribbon(UltraToolbarsManager manager) { Manager = manager; Tabs = new RibbonTabCollection(this); TabItemToolbar = new RibbonTabItemToolbar(manager); }

        /// <summary>The tools shown at the right end of the tab row, on every tab.</summary>
        public RibbonTabItemToolbar TabItemToolbar { get; }

        public UltraToolbarsManager Manager { get; }
        public UltraToolbarsManager ToolbarsManager => Manager;
        public RibbonTabCollection Tabs { get; }
        /// <summary>
        /// The caption is stored and starts a rebuild, but nothing on the strip in this stub ever
        /// draws it, whereas the Infragistics ribbon shows its caption in its caption area.
        /// </summary>
        public string Caption { get => _caption; set { _caption = value; Manager.RequestRebuild(); } }
        public bool Visible { get => _visible; set { _visible = value; Manager.RibbonStrip.Visible = value; } }

        /// <summary>The tab whose groups are shown; setting it raises the manager's AfterRibbonTabSelected.</summary>
        public RibbonTab SelectedTab
        {
            get => _selected;
            set
            {
                if (value == _selected || value != null && value.Ribbon != this) return;
                _selected = value;
                Manager.RequestRebuild();
                if (value != null) Manager.OnAfterRibbonTabSelected(new RibbonTabEventArgs(value));
            }
        }

        /// <summary>Keeps a visible tab selected (the first one) when the selected tab goes away.</summary>
        internal void EnsureSelection()
        {
            if (_selected != null && _selected.Ribbon == this && _selected.Visible) return;
            SelectedTab = Tabs.FirstOrDefault(t => t.Visible);
        }
    }

    public class RibbonTabItemToolbar
    {
        internal RibbonTabItemToolbar(UltraToolbarsManager manager) { Tools = new TabItemToolsCollection(manager); }
        public ToolsCollection Tools { get; }
    }

    internal class TabItemToolsCollection : ToolsCollection
    {
        readonly UltraToolbarsManager _manager;
        internal TabItemToolsCollection(UltraToolbarsManager manager) : base(null, manager) { _manager = manager; }
        protected override void OnChanged() { base.OnChanged(); _manager.RequestRebuild(); }
    }

    public class RibbonTabCollection : KeyedList<RibbonTab>
    {
        internal RibbonTabCollection(Ribbon ribbon) { Ribbon = ribbon; }
        public Ribbon Ribbon { get; }
        public RibbonTab Add(string key, string caption) { var t = new RibbonTab(key, caption); Add(t); return t; }
        protected override void OnInserted(RibbonTab item) { item.ParentCollection = this; }
        protected override void OnRemoved(RibbonTab item) { if (item.ParentCollection == this) item.ParentCollection = null; }
        protected override void OnChanged() { base.OnChanged(); Ribbon.Manager.RequestRebuild(); }
    }

    public class RibbonTab : SubObjectBase
    {
        string _caption;
        bool _visible = true;
        UIElement _ui;

        public RibbonTab(string key) : this(key, key) { }
        public RibbonTab(string key, string caption) { Key = key; _caption = caption; Groups = new RibbonGroupCollection(this); }

        public RibbonTabCollection ParentCollection { get; internal set; }
        public Ribbon Ribbon => ParentCollection?.Ribbon;
        public RibbonGroupCollection Groups { get; }
        public int Index => ParentCollection?.IndexOf(this) ?? -1;
        public string Caption { get => _caption; set { _caption = value; Ribbon?.Manager.RequestRebuild(); } }
        public bool Visible { get => _visible; set { _visible = value; Ribbon?.Manager.RequestRebuild(); } }

        /// <summary>The tab header element once the tab is on a ribbon; its Enabled enables the tab header.</summary>
        public UIElement UIElement
        {
            get
            {
                var m = Ribbon?.Manager;
                if (m == null) return null;
                if (_ui == null)
                {
                    _ui = new UIElement(m.RibbonStrip.TabRow, this, () => m.RibbonStrip.TabBounds(this));
                    _ui.EnabledChanged += (s, e) => m.RibbonStrip.UpdateTab(this);
                }
                return _ui;
            }
        }

        public override string ToString() => Caption ?? Key;
    }

    public class RibbonGroupCollection : KeyedList<RibbonGroup>
    {
        internal RibbonGroupCollection(RibbonTab tab) { Tab = tab; }
        public RibbonTab Tab { get; }
        public RibbonGroup Add(string key, string caption) { var g = new RibbonGroup(key, caption); Add(g); return g; }
        protected override void OnInserted(RibbonGroup item) { item.ParentCollection = this; }
        protected override void OnRemoved(RibbonGroup item) { if (item.ParentCollection == this) item.ParentCollection = null; }
        protected override void OnChanged() { base.OnChanged(); Tab.Ribbon?.Manager.RequestRebuild(); }
    }

    public class RibbonGroup : SubObjectBase
    {
        string _caption;
        bool _visible = true;

        public RibbonGroup(string key) : this(key, key) { }
        public RibbonGroup(string key, string caption) { Key = key; _caption = caption; Tools = new ToolsCollection(this, null); }

        public RibbonGroupCollection ParentCollection { get; internal set; }
        public RibbonTab Tab => ParentCollection?.Tab;
        public ToolsCollection Tools { get; }
        public int Index => ParentCollection?.IndexOf(this) ?? -1;
        public string Caption { get => _caption; set { _caption = value; Tab?.Ribbon?.Manager.RequestRebuild(); } }
        public bool Visible { get => _visible; set { _visible = value; Tab?.Ribbon?.Manager.RequestRebuild(); } }
        public override string ToString() => Caption ?? Key;
    }
}
