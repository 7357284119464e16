// Stand-in for Microsoft.Practices.CompositeUI.Collections (CAB): ManagedObjectCollection (the
// id-keyed views a WorkItem offers on its objects; adding builds the object up in the WorkItem,
// removing tears it down) and ServiceCollection (type-keyed services, looked up through parents).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.CompositeUI.Collections
{
    public class ManagedObjectCollection<TItem> : IEnumerable<KeyValuePair<string, TItem>>
    {
        private readonly WorkItem _owner;
        private readonly Func<WorkItem, List<KeyValuePair<string, object>>> _store;
        private readonly Func<object, bool> _filter;
        private readonly bool _searchUp, _markSmartPart;
        private readonly Func<string, TItem> _create;

        internal ManagedObjectCollection(WorkItem owner, Func<WorkItem, List<KeyValuePair<string, object>>> store,
            Func<object, bool> filter, bool searchUp, Func<string, TItem> create, bool markSmartPart)
        {
            _owner = owner; _store = store; _filter = filter; _searchUp = searchUp; _create = create; _markSmartPart = markSmartPart;
        }

        private List<KeyValuePair<string, object>> Local { get { return _store(_owner); } }
        private bool Pass(object o) { return o is TItem && (_filter == null || _filter(o)); }

        public int Count { get { return Local.Count(kv => Pass(kv.Value)); } }

        /// <summary>The item with this id (searching parents for workspaces and commands); commands and event topics are created on first use.</summary>
        public TItem this[string id]
        {
            get
            {
                TItem item = Get(id);
                if (item == null && _create != null)
                {
                    item = _create(id);
                    Local.Add(new KeyValuePair<string, object>(id, item));
                }
                return item;
            }
        }

        public TItem Get(string id)
        {
            for (WorkItem w = _owner; w != null; w = _searchUp ? w.Parent : null)
                foreach (var kv in _store(w))
                    if (kv.Key == id && Pass(kv.Value)) return (TItem)kv.Value;
            return default(TItem);
        }

        public TTypeToGet Get<TTypeToGet>(string id) where TTypeToGet : TItem
        {
            TItem item = Get(id);
            return item is TTypeToGet ? (TTypeToGet)item : default(TTypeToGet);
        }

        public bool Contains(string id) { return Get(id) != null; }
        public bool ContainsObject(TItem item) { return Local.Any(kv => ReferenceEquals(kv.Value, item) && Pass(kv.Value)); }

        public void Add(TItem item) { Add(item, null); }

        public void Add(TItem item, string id)
        {
            if (item == null) throw new ArgumentNullException("item");
            id = id ?? Guid.NewGuid().ToString();
            if (Local.Any(kv => kv.Key == id)) throw new ArgumentException("An object with this ID already exists: " + id, "id");
            var entry = new KeyValuePair<string, object>(id, item);
            Local.Add(entry);
            if (_markSmartPart) _owner.MarkedSmartParts.Add(item);
            try { _owner.BuildItem(item.GetType(), item, id); }
            catch { Local.Remove(entry); throw; }
            Watch(item);
        }

        /// <summary>A component disposed elsewhere (a view whose window was closed) leaves the WorkItem.</summary>
        private void Watch(object item)
        {
            var component = item as System.ComponentModel.IComponent;
            if (component != null) component.Disposed += (s, e) => { if (Local.RemoveAll(kv => ReferenceEquals(kv.Value, s)) > 0) _owner.MarkedSmartParts.Remove(s); };
        }

        public TTypeToBuild AddNew<TTypeToBuild>() where TTypeToBuild : TItem { return (TTypeToBuild)AddNew(typeof(TTypeToBuild), null); }
        public TTypeToBuild AddNew<TTypeToBuild>(string id) where TTypeToBuild : TItem { return (TTypeToBuild)AddNew(typeof(TTypeToBuild), id); }
        public TItem AddNew(Type typeToBuild) { return AddNew(typeToBuild, null); }

        public TItem AddNew(Type typeToBuild, string id)
        {
            id = id ?? Guid.NewGuid().ToString();
            if (Local.Any(kv => kv.Key == id)) throw new ArgumentException("An object with this ID already exists: " + id, "id");
            object item = _owner.BuildItem(typeToBuild, null, id);
            Local.Add(new KeyValuePair<string, object>(id, item));
            if (_markSmartPart) _owner.MarkedSmartParts.Add(item);
            Watch(item);
            return (TItem)item;
        }

        /// <summary>Removes every entry of the object; an object built in this WorkItem is torn down.</summary>
        public void Remove(TItem item)
        {
            if (item == null || Local.RemoveAll(kv => ReferenceEquals(kv.Value, item)) == 0) return;
            _owner.MarkedSmartParts.Remove(item);
            _owner.TearDownItem(item);
        }

        /// <summary>Drops the entry with this id without tearing its object down.</summary>
        internal void Forget(string id) { Local.RemoveAll(kv => kv.Key == id); }

        public IEnumerator<KeyValuePair<string, TItem>> GetEnumerator()
        {
            return Local.Where(kv => Pass(kv.Value)).Select(kv => new KeyValuePair<string, TItem>(kv.Key, (TItem)kv.Value)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Services by registered type; Get searches the parents.</summary>
    public class ServiceCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        internal ServiceCollection(WorkItem owner) { _owner = owner; }

        public void Add<TService>(TService serviceInstance) { Add(typeof(TService), serviceInstance); }

        public void Add(Type serviceType, object serviceInstance)
        {
            if (serviceType == null) throw new ArgumentNullException("serviceType");
            if (serviceInstance == null) throw new ArgumentNullException("serviceInstance");
            if (ContainsLocal(serviceType)) throw new ArgumentException("A service of this type already exists: " + serviceType);
            _services[serviceType] = serviceInstance;
            try { _owner.BuildItem(serviceInstance.GetType(), serviceInstance, null); }
            catch { _services.Remove(serviceType); throw; }
        }

        public TService AddNew<TService>() { return (TService)AddNew(typeof(TService), typeof(TService)); }
        public TService AddNew<TService, TRegisterAs>() where TService : TRegisterAs { return (TService)AddNew(typeof(TService), typeof(TRegisterAs)); }
        public object AddNew(Type serviceType) { return AddNew(serviceType, serviceType); }

        public object AddNew(Type serviceType, Type registerAs)
        {
            if (ContainsLocal(registerAs)) throw new ArgumentException("A service of this type already exists: " + registerAs);
            object svc = _owner.BuildItem(serviceType, null, null);
            _services[registerAs] = svc;
            return svc;
        }

        public TService Get<TService>() { return (TService)Get(typeof(TService), false); }
        public TService Get<TService>(bool ensureExists) { return (TService)Get(typeof(TService), ensureExists); }
        public object Get(Type serviceType) { return Get(serviceType, false); }

        public object Get(Type serviceType, bool ensureExists)
        {
            for (WorkItem w = _owner; w != null; w = w.Parent)
            {
                object svc = w.Services.GetLocal(serviceType);
                if (svc != null) return svc;
            }
            if (ensureExists) throw new ServiceMissingException(serviceType, _owner);
            return null;
        }

        private object GetLocal(Type serviceType)
        {
            object svc;
            return _services.TryGetValue(serviceType, out svc) ? svc : null;
        }

        public bool Contains(Type serviceType) { return Get(serviceType, false) != null; }
        public bool ContainsLocal(Type serviceType) { return _services.ContainsKey(serviceType); }

        public void Remove<TService>() { Remove(typeof(TService)); }

        public void Remove(Type serviceType)
        {
            object svc;
            if (!_services.TryGetValue(serviceType, out svc)) return;
            _services.Remove(serviceType);
            if (!_services.Values.Contains(svc)) _owner.TearDownItem(svc);
        }

        internal void Clear() { _services.Clear(); }
    }
}
