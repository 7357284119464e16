// Stand-in for Microsoft.Practices.CompositeUI.WorkItem (CAB): the WorkItem tree with its
// collections (Items, SmartParts, WorkItems, Workspaces, Services, Commands, EventTopics,
// UIExtensionSites, State), building objects through the builder chain, life cycle
// (Run, Activate, Deactivate, Terminate) and State with change events.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    public enum WorkItemStatus { Inactive, Active, Terminated }

    public class WorkItem : IBuilderAware, IDisposable
    {
        private static readonly ConditionalWeakTable<object, WorkItem> BuiltIn = new ConditionalWeakTable<object, WorkItem>();
        internal readonly List<KeyValuePair<string, object>> ItemStore = new List<KeyValuePair<string, object>>();
        internal readonly List<KeyValuePair<string, object>> WorkspaceStore = new List<KeyValuePair<string, object>>();
        internal readonly List<KeyValuePair<string, object>> CommandStore = new List<KeyValuePair<string, object>>();
        internal readonly List<KeyValuePair<string, object>> TopicStore = new List<KeyValuePair<string, object>>();
        internal readonly HashSet<object> MarkedSmartParts = new HashSet<object>(RefComparer.Instance);
        private readonly List<object> _owned = new List<object>();
        private readonly ManagedObjectCollection<object> _items, _smartParts;
        private readonly ManagedObjectCollection<WorkItem> _workItems;
        private readonly ManagedObjectCollection<IWorkspace> _workspaces;
        private readonly ManagedObjectCollection<Command> _commands;
        private readonly ManagedObjectCollection<EventTopic> _eventTopics;
        private readonly ServiceCollection _services;
        private readonly State _state = new State();
        private readonly UIExtensionSiteCollection _sites;
        private WorkItem _parent;
        private Builder _builder;
        private string _id;
        private WorkItemStatus _status = WorkItemStatus.Inactive;
        private bool _terminating;

        public WorkItem()
        {
            _items = new ManagedObjectCollection<object>(this, w => w.ItemStore, null, false, null, false);
            _smartParts = new ManagedObjectCollection<object>(this, w => w.ItemStore, IsSmartPart, false, null, true);
            _workItems = new ManagedObjectCollection<WorkItem>(this, w => w.ItemStore, o => o is WorkItem, false, null, false);
            _workspaces = new ManagedObjectCollection<IWorkspace>(this, w => w.WorkspaceStore, null, true, null, false);
            _commands = new ManagedObjectCollection<Command>(this, w => w.CommandStore, null, true, id => new Command(), false);
            _eventTopics = new ManagedObjectCollection<EventTopic>(this, w => w.TopicStore, null, false, id => new EventTopic(id), false);
            _services = new ServiceCollection(this);
            _sites = new UIExtensionSiteCollection(this);
        }

        public event EventHandler RunStarted, Activating, Activated, Deactivating, Deactivated, Terminating, Terminated;

        public string ID { get { return _id; } }
        public WorkItem Parent { get { return _parent; } }
        public WorkItem RootWorkItem { get { var w = this; while (w._parent != null) w = w._parent; return w; } }
        public WorkItemStatus Status { get { return _status; } }
        public ManagedObjectCollection<object> Items { get { return _items; } }
        public ManagedObjectCollection<object> SmartParts { get { return _smartParts; } }
        public ManagedObjectCollection<WorkItem> WorkItems { get { return _workItems; } }
        public ManagedObjectCollection<IWorkspace> Workspaces { get { return _workspaces; } }
        public ManagedObjectCollection<Command> Commands { get { return _commands; } }
        /// <summary>Event topics are one set for the whole tree, held by the root.</summary>
        public ManagedObjectCollection<EventTopic> EventTopics { get { return RootWorkItem._eventTopics; } }
        public ServiceCollection Services { get { return _services; } }
        public State State { get { return _state; } }
        public UIExtensionSiteCollection UIExtensionSites { get { return _sites; } }

        internal Builder Builder
        {
            get { return _builder ?? (_parent != null ? _parent.Builder : (_builder = new Builder())); }
        }

        public void InitializeRootWorkItem(Builder builder) { _builder = builder; }

        /// <summary>Builds the WorkItem itself (injection and event wiring) in its own context; used for the root.</summary>
        public void BuildUp() { BuildItem(GetType(), this, _id ?? Guid.NewGuid().ToString()); }

        internal void SetParent(WorkItem parent) { if (parent != this && _parent == null && _builder == null) _parent = parent; }

        private bool IsSmartPart(object o)
        {
            return MarkedSmartParts.Contains(o) || o.GetType().IsDefined(typeof(SmartPartAttribute), true);
        }

        private Locator MakeLocator()
        {
            var l = new Locator();
            l.Add(new DependencyResolutionLocatorKey(typeof(WorkItem), null), this);
            return l;
        }

        internal static WorkItem BuilderOf(object o) { WorkItem w; return o != null && BuiltIn.TryGetValue(o, out w) ? w : null; }

        /// <summary>Builds a new object (existing == null) or an existing one in this WorkItem; an object built before is returned as it is.</summary>
        internal object BuildItem(Type type, object existing, string id)
        {
            if (existing != null && BuilderOf(existing) != null) return existing;
            return Builder.BuildUp(MakeLocator(), type, id, existing);
        }

        /// <summary>Called by the creation strategy as soon as the object exists.</summary>
        internal void RecordBuilt(object o)
        {
            if (BuilderOf(o) != null) return;
            BuiltIn.Add(o, this);
            _owned.Add(o);
        }

        internal void TearDownItem(object o)
        {
            if (!_owned.Remove(o)) return;
            BuiltIn.Remove(o);
            Builder.TearDown(MakeLocator(), o);
        }

        public virtual void OnBuiltUp(string id) { _id = id ?? _id ?? Guid.NewGuid().ToString(); }

        /// <summary>Tearing a WorkItem down (removing it from its parent) terminates it.</summary>
        public virtual void OnTearingDown() { if (!_terminating && _status != WorkItemStatus.Terminated) Terminate(); }

        public void Run() { OnRunStarted(); }

        public void Activate()
        {
            if (_status == WorkItemStatus.Terminated) throw new InvalidOperationException("The WorkItem is terminated.");
            if (_status == WorkItemStatus.Active) return;
            OnActivating();
            _status = WorkItemStatus.Active;
            OnActivated();
        }

        public void Deactivate()
        {
            if (_status != WorkItemStatus.Active) return;
            OnDeactivating();
            _status = WorkItemStatus.Inactive;
            OnDeactivated();
        }

        public void Terminate() { if (_status != WorkItemStatus.Terminated && !_terminating) Dispose(); }

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        /// <summary>Terminates: children first, then tears itself out of the parent, removes its
        /// UI extension site elements, tears down and disposes everything built here.</summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing || _status == WorkItemStatus.Terminated || _terminating) return;
            _terminating = true;
            try
            {
                OnTerminating();
                foreach (var kv in ItemStore.ToArray())
                    if (kv.Value is WorkItem && kv.Value != this) ((WorkItem)kv.Value).Terminate();
                if (_parent != null) _parent.WorkItems.Remove(this);
                else TearDownItem(this);
                _sites.RemoveAddedItems();
                var owned = _owned.ToArray();
                for (int i = owned.Length - 1; i >= 0; i--) if (owned[i] != this) TearDownItem(owned[i]);
                ItemStore.Clear(); WorkspaceStore.Clear(); CommandStore.Clear(); MarkedSmartParts.Clear();
                _services.Clear();
                for (int i = owned.Length - 1; i >= 0; i--)
                {
                    var d = owned[i] as IDisposable;
                    if (d != null && !(owned[i] is WorkItem)) { try { d.Dispose(); } catch (ObjectDisposedException) { } }
                }
                _status = WorkItemStatus.Terminated;
            }
            finally { _terminating = false; }
            OnTerminated();
        }

        protected virtual void OnRunStarted() { Raise(RunStarted); }
        protected virtual void OnActivating() { Raise(Activating); }
        protected virtual void OnActivated() { Raise(Activated); }
        protected virtual void OnDeactivating() { Raise(Deactivating); }
        protected virtual void OnDeactivated() { Raise(Deactivated); }
        protected virtual void OnTerminating() { Raise(Terminating); }
        protected virtual void OnTerminated() { Raise(Terminated); }
        private void Raise(EventHandler h) { if (h != null) h(this, EventArgs.Empty); }
    }

    /// <summary>Key/value state of a WorkItem; a missing key reads as null; every set raises StateChanged.</summary>
    public class State
    {
        /// <summary>
        /// This stub only lets values be read and set, whereas the CAB State class also has members
        /// such as Remove, Count, HasChanges, AcceptChanges and StateID.
        /// </summary>
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        public event EventHandler<StateChangedEventArgs> StateChanged;

        public object this[string key]
        {
            get { object v; return key != null && _values.TryGetValue(key, out v) ? v : null; }
            set
            {
                object old = this[key];
                _values[key] = value;
                var h = StateChanged;
                if (h != null) h(this, new StateChangedEventArgs(key, value, old));
            }
        }

        public ICollection<string> Keys { get { return new List<string>(_values.Keys); } }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(string key, object newValue, object oldValue) { Key = key; NewValue = newValue; OldValue = oldValue; }
        public string Key { get; private set; }
        public object NewValue { get; private set; }
        public object OldValue { get; private set; }
    }

    public class ServiceMissingException : Exception
    {
        public ServiceMissingException(Type serviceType, object requestedBy)
            : base(string.Format("Service {0} is missing (requested by {1}).", serviceType, requestedBy)) { ServiceType = serviceType; }
        public Type ServiceType { get; private set; }
    }

    internal sealed class RefComparer : IEqualityComparer<object>
    {
        public static readonly RefComparer Instance = new RefComparer();
        public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
        public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
    }
}
