// Stand-in for Infragistics.Win.UltraWinTabControl (a tab control whose tabs can be hidden, each
// with its own page) and Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace (a CAB
// workspace showing each smart part on a tab of its own, titled from UltraTabSmartPartInfo).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Infragistics.Win
{
    public struct DefaultableInteger
    {
        public DefaultableInteger(int value) { Value = value; IsDefault = false; }
        public int Value { get; }
        public bool IsDefault { get; }
        public static implicit operator DefaultableInteger(int value) => new DefaultableInteger(value);
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabLayoutStyle { SingleRowAutoSize, SingleRowFixed, SingleRowSizeToFit, MultiRowAutoSize, MultiRowSizeToFit }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
        public UltraTabControlBase TabControl { get; internal set; }
    }

    public class UltraTabSharedControlsPage : UltraTabPageControl { }

    public class UltraTab : SubObjectBase
    {
        UltraTabControlBase _owner;
        UltraTabPageControl _page;
        bool _visible = true;
        string _text;

        /// <summary>A tab not yet in a control (added later through Tabs.Add/AddRange).</summary>
        public UltraTab() : this(null, null, string.Empty) { }

        internal UltraTab(UltraTabControlBase owner, string key, string text)
        {
            _owner = owner; Key = key; _text = text;
            TabPage = new UltraTabPageControl();
            Header = new RadioButton { Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Text = text, Tag = this, AutoCheck = false };
            Header.Click += (s, e) => Active = true;
        }

        internal RadioButton Header { get; }
        internal UltraTabControlBase Owner { set { _owner = value; _page.TabControl = value; } }
        public UltraTabPageControl TabPage
        {
            get => _page;
            set { _page = value; value.Tab = this; value.TabControl = _owner; value.Dock = DockStyle.Fill; value.Visible = _owner != null && Active; }
        }
        public int Index => _owner?.Tabs.IndexOf(this) ?? -1;
        public string Text { get => _text; set { _text = value; Header.Text = value; } }

        public bool Visible
        {
            get => _visible;
            set
            {
                if (_visible == value) return;
                _visible = value;
                Header.Visible = value;
                if (!value && Active) _owner.ActivateFirstVisible(this);
            }
        }

        public bool Active
        {
            get => _owner?.ActiveTab == this;
            set { if (value) _owner.ActiveTab = this; }
        }

        public bool Selected
        {
            get => _owner?.SelectedTab == this;
            set { if (value) _owner.ActiveTab = this; }
        }
    }

    public class UltraTabsCollection : KeyedList<UltraTab>
    {
        readonly UltraTabControlBase _owner;
        internal UltraTabsCollection(UltraTabControlBase owner) { _owner = owner; }
        public UltraTab Add(string key, string text) { var t = new UltraTab(_owner, key, text); Add(t); return t; }
        public UltraTab Add() => Add(null, string.Empty);
        protected override void OnInserted(UltraTab item) { item.Owner = _owner; _owner.TabAdded(item); }
        protected override void OnRemoved(UltraTab item) => _owner.TabRemoved(item);
    }

    /// <summary>The tabs whose headers are shown, in order.</summary>
    public class VisibleTabsCollection
    {
        readonly UltraTabControlBase _owner;
        internal VisibleTabsCollection(UltraTabControlBase owner) { _owner = owner; }
        public int Count => _owner.Tabs.Count(t => t.Visible);
        public UltraTab FirstSelectableTab => _owner.Tabs.FirstOrDefault(t => t.Visible);
    }

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
    public class SelectedTabChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    /// <summary>A strip of tab buttons over the page of the active tab.</summary>
    public class UltraTabControlBase : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel _strip = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
        readonly Panel _pages = new Panel { Dock = DockStyle.Fill };
        UltraTab _active;

        public UltraTabControlBase()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(_pages);
            Controls.Add(_strip);
        }

        public event ActiveTabChangedEventHandler ActiveTabChanged;
        /// <summary>Raised before another tab becomes active; Cancel keeps the current one.</summary>
        public event SelectedTabChangingEventHandler SelectedTabChanging;

        public UltraTabsCollection Tabs { get; }
        UltraTabSharedControlsPage _shared;
        /// <summary>Controls shown on every tab in the original; kept hidden here.</summary>
        public UltraTabSharedControlsPage SharedControlsPage { get => _shared; set { _shared = value; if (value != null) { value.Visible = false; value.TabControl = this; } } }
        /// <summary>
        /// ShowToolTips, StyleSetName and TabPadding are only stored in this stub and change
        /// nothing on screen, unlike Infragistics, where they drive header tooltips, application
        /// styling and header padding.
        /// </summary>
        public bool ShowToolTips { get; set; }
        public string StyleSetName { get; set; }
        /// <summary>
        /// This stub stores the style but never applies it: the headers always sit in one flow
        /// strip that wraps. In Infragistics, this style decides whether tabs form one row or
        /// several and how they are sized.
        /// </summary>
        public Infragistics.Win.UltraWinTabs.TabLayoutStyle TabLayoutStyle { get; set; }
        public DefaultableInteger SpaceBeforeTabs { get => new DefaultableInteger(_strip.Padding.Left); set => _strip.Padding = new Padding(value.Value, 0, 0, 0); }
        public Size TabPadding { get; set; }
        Size _tabSize;
        /// <summary>A width above 0 gives every tab header that fixed width.</summary>
        public Size TabSize { get => _tabSize; set { _tabSize = value; foreach (var t in Tabs) FitHeader(t); } }

        void FitHeader(UltraTab tab)
        {
            if (_tabSize.Width <= 0) return;
            tab.Header.AutoSize = false;
            tab.Header.Width = _tabSize.Width;
            tab.Header.Margin = new Padding(0, tab.Header.Margin.Top, 0, tab.Header.Margin.Bottom);
        }
        public UltraTab SelectedTab => _active;
        public VisibleTabsCollection VisibleTabs => new VisibleTabsCollection(this);

        /// <summary>While SelectedTabChanging runs, the clicked tab is already the active one and SelectedTab still the old one.</summary>
        UltraTab _activating;

        public UltraTab ActiveTab
        {
            get => _activating ?? _active;
            set
            {
                if (_active == value) return;
                var ch = new SelectedTabChangingEventArgs(value);
                if (value != null && _active != null)
                {
                    _activating = value;
                    try { SelectedTabChanging?.Invoke(this, ch); }
                    finally { _activating = null; }
                    if (ch.Cancel) return;
                }
                if (_active != null) { _active.TabPage.Visible = false; _active.Header.Checked = false; }
                _active = value;
                if (_active != null) { _active.TabPage.Visible = true; _active.TabPage.BringToFront(); _active.Header.Checked = true; }
                OnActiveTabChanged(new ActiveTabChangedEventArgs(_active));
            }
        }

        protected virtual void OnActiveTabChanged(ActiveTabChangedEventArgs e)
        {
            if (e.Tab != null) ActiveTabChanged?.Invoke(this, e);
        }

        internal void ActivateFirstVisible(UltraTab except) => ActiveTab = Tabs.FirstOrDefault(t => t != except && t.Visible);

        internal void TabAdded(UltraTab tab)
        {
            FitHeader(tab);
            _strip.Controls.Add(tab.Header);
            _strip.Controls.SetChildIndex(tab.Header, Tabs.IndexOf(tab));
            _pages.Controls.Add(tab.TabPage);
            if (_active == null) ActiveTab = tab;
        }

        internal void TabRemoved(UltraTab tab)
        {
            _strip.Controls.Remove(tab.Header);
            _pages.Controls.Remove(tab.TabPage);
            if (_active == tab) { _active = null; ActivateFirstVisible(tab); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraTabControl : UltraTabControlBase { }
}

namespace Infragistics.Practices.CompositeUI.WinForms
{
    public class UltraTabSmartPartInfo : SmartPartInfo { }

    /// <summary>Shows every smart part docked on a tab of its own; activating a tab activates its smart part.</summary>
    public class UltraTabWorkspace : UltraTabControl, IComposableWorkspace<Control, UltraTabSmartPartInfo>
    {
        readonly WorkspaceComposer<Control, UltraTabSmartPartInfo> _composer;
        bool _activating;

        public UltraTabWorkspace() { _composer = new WorkspaceComposer<Control, UltraTabSmartPartInfo>(this); }

        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;
        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;

        [ServiceDependency]
        public WorkItem WorkItem { set { _composer.WorkItem = value; } }

        public System.Collections.ObjectModel.ReadOnlyCollection<object> SmartParts => _composer.SmartParts;
        public object ActiveSmartPart => _composer.ActiveSmartPart;

        public void Activate(object smartPart) => _composer.Activate(smartPart);
        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo) => _composer.ApplySmartPartInfo(smartPart, smartPartInfo);
        public void Close(object smartPart) => _composer.Close(smartPart);
        public void Hide(object smartPart) => _composer.Hide(smartPart);
        public void Show(object smartPart, ISmartPartInfo smartPartInfo) => _composer.Show(smartPart, smartPartInfo);
        public void Show(object smartPart) => _composer.Show(smartPart);

        UltraTab TabOf(Control smartPart) => Tabs.FirstOrDefault(t => t.TabPage.Controls.Contains(smartPart));

        protected override void OnActiveTabChanged(ActiveTabChangedEventArgs e)
        {
            base.OnActiveTabChanged(e);
            var sp = e.Tab?.TabPage.Controls.Cast<Control>().FirstOrDefault(c => _composer.SmartParts.Contains(c));
            if (sp != null && !_activating) _composer.Activate(sp);
        }

        void IComposableWorkspace<Control, UltraTabSmartPartInfo>.OnShow(Control smartPart, UltraTabSmartPartInfo info)
        {
            var tab = Tabs.Add(null, info?.Title ?? smartPart.Text);
            smartPart.Dock = DockStyle.Fill;
            tab.TabPage.Controls.Add(smartPart);
            Activate(smartPart);
        }

        void IComposableWorkspace<Control, UltraTabSmartPartInfo>.OnActivate(Control smartPart)
        {
            var tab = TabOf(smartPart);
            if (tab == null) return;
            _activating = true;
            try { tab.Visible = true; ActiveTab = tab; }
            finally { _activating = false; }
        }

        void IComposableWorkspace<Control, UltraTabSmartPartInfo>.OnHide(Control smartPart)
        {
            var tab = TabOf(smartPart);
            if (tab != null) tab.Visible = false;
        }

        void IComposableWorkspace<Control, UltraTabSmartPartInfo>.OnClose(Control smartPart)
        {
            var tab = TabOf(smartPart);
            if (tab == null) return;
            tab.TabPage.Controls.Remove(smartPart);
            Tabs.Remove(tab);
        }

        void IComposableWorkspace<Control, UltraTabSmartPartInfo>.OnApplySmartPartInfo(Control smartPart, UltraTabSmartPartInfo info)
        {
            var tab = TabOf(smartPart);
            if (tab != null && info?.Title != null) tab.Text = info.Title;
        }

        void IComposableWorkspace<Control, UltraTabSmartPartInfo>.RaiseSmartPartActivated(WorkspaceEventArgs e) => SmartPartActivated?.Invoke(this, e);
        void IComposableWorkspace<Control, UltraTabSmartPartInfo>.RaiseSmartPartClosing(WorkspaceCancelEventArgs e) => SmartPartClosing?.Invoke(this, e);
        UltraTabSmartPartInfo IComposableWorkspace<Control, UltraTabSmartPartInfo>.ConvertFrom(ISmartPartInfo source) => SmartPartInfo.ConvertTo<UltraTabSmartPartInfo>(source);
    }
}
