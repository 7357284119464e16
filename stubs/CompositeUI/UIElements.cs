// Stand-in for Microsoft.Practices.CompositeUI.UIElements (CAB): UI extension sites (named places
// such as a menu or a ribbon group where modules add elements through an adapter), adapter
// factories and their catalog. A site holds the elements added through its WorkItem, which
// removes them when it terminates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Practices.CompositeUI.UIElements
{
    public interface IUIElementAdapter
    {
        object Add(object uiElement);
        void Remove(object uiElement);
    }

    public abstract class UIElementAdapter<TUIElement> : IUIElementAdapter
    {
        object IUIElementAdapter.Add(object uiElement) { return Add(Cast(uiElement)); }
        void IUIElementAdapter.Remove(object uiElement) { Remove(Cast(uiElement)); }
        protected abstract TUIElement Add(TUIElement uiElement);
        protected abstract void Remove(TUIElement uiElement);

        private static TUIElement Cast(object o)
        {
            if (!(o is TUIElement)) throw new ArgumentException("Element must be a " + typeof(TUIElement));
            return (TUIElement)o;
        }
    }

    /// <summary>Adapter for any collection-like object with public Add(x)/Remove(x) methods
    /// (ToolStripItemCollection, ribbon tab and tool collections, IList). Used when no factory supports the element.</summary>
    public class CollectionUIAdapter : IUIElementAdapter
    {
        private readonly object _target;
        public CollectionUIAdapter(object target) { _target = target; }

        public static bool Supports(object target) { return target is IList || target.GetType().GetMethods().Any(m => m.Name == "Add" && m.GetParameters().Length == 1); }

        private MethodInfo Find(string name, object element)
        {
            return _target.GetType().GetMethods()
                .Where(m => m.Name == name && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(element))
                .OrderBy(m => m.GetParameters()[0].ParameterType == typeof(object) ? 1 : 0).FirstOrDefault();
        }

        public object Add(object uiElement)
        {
            MethodInfo m = Find("Add", uiElement);
            if (m == null) throw new ArgumentException("Cannot add " + uiElement.GetType() + " to " + _target.GetType());
            object r = Injector.Call(m, _target, new[] { uiElement });
            return r != null && uiElement.GetType().IsInstanceOfType(r) ? r : uiElement;
        }

        public void Remove(object uiElement)
        {
            MethodInfo m = Find("Remove", uiElement);
            if (m != null) Injector.Call(m, _target, new[] { uiElement });
        }
    }

    public interface IUIElementAdapterFactory
    {
        IUIElementAdapter GetAdapter(object uiElement);
        bool Supports(object uiElement);
    }

    public interface IUIElementAdapterFactoryCatalog
    {
        IList<IUIElementAdapterFactory> Factories { get; }
        IUIElementAdapterFactory GetFactory(object element);
        void RegisterFactory(IUIElementAdapterFactory factory);
    }

    /// <summary>Later registered factories win.</summary>
    public class UIElementAdapterFactoryCatalog : IUIElementAdapterFactoryCatalog
    {
        private readonly List<IUIElementAdapterFactory> _factories = new List<IUIElementAdapterFactory>();
        public IList<IUIElementAdapterFactory> Factories { get { return _factories.AsReadOnly(); } }
        public void RegisterFactory(IUIElementAdapterFactory factory) { _factories.Add(factory); }

        public IUIElementAdapterFactory GetFactory(object element)
        {
            for (int i = _factories.Count - 1; i >= 0; i--) if (_factories[i].Supports(element)) return _factories[i];
            throw new ArgumentException("No UI adapter factory supports " + element.GetType());
        }
    }

    public class UIExtensionSite : IEnumerable<object>
    {
        private readonly List<object> _items = new List<object>();
        internal UIExtensionSite(IUIElementAdapter adapter) { Adapter = adapter; }
        internal IUIElementAdapter Adapter { get; private set; }

        public int Count { get { return _items.Count; } }

        public TElement Add<TElement>(TElement uiElement)
        {
            object r = Adapter.Add(uiElement);
            TElement added = r is TElement ? (TElement)r : uiElement;
            _items.Add(added);
            return added;
        }

        public void Remove(object uiElement)
        {
            Adapter.Remove(uiElement);
            _items.Remove(uiElement);
        }

        public bool Contains(object uiElement) { return _items.Contains(uiElement); }

        public void Clear()
        {
            foreach (object o in _items.ToArray()) { try { Adapter.Remove(o); } catch (Exception) { } }
            _items.Clear();
        }

        public IEnumerator<object> GetEnumerator() { return _items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Sites are registered for the whole tree (held by the root); each WorkItem sees them
    /// through its own UIExtensionSite, which tracks what that WorkItem added.</summary>
    public class UIExtensionSiteCollection : IEnumerable<string>
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<string, IUIElementAdapter> _adapters = new Dictionary<string, IUIElementAdapter>();
        private readonly Dictionary<string, UIExtensionSite> _sites = new Dictionary<string, UIExtensionSite>();
        private readonly List<string> _registeredHere = new List<string>();

        internal UIExtensionSiteCollection(WorkItem owner) { _owner = owner; }

        private Dictionary<string, IUIElementAdapter> Registry { get { return _owner.RootWorkItem.UIExtensionSites._adapters; } }

        public void RegisterSite(string siteName, object uiElement)
        {
            if (uiElement == null) throw new ArgumentNullException("uiElement");
            var adapter = uiElement as IUIElementAdapter;
            if (adapter == null)
            {
                // CAB's own UIExtensionSiteCollection asks the adapter factory catalog service and
                // throws when no factory supports the element; this stub also tolerates a missing
                // catalog and then falls back to CollectionUIAdapter for any IList or any object
                // with a public one-argument Add method.
                var catalog = _owner.Services.Get<IUIElementAdapterFactoryCatalog>();
                IUIElementAdapterFactory factory = catalog == null ? null : catalog.Factories.LastOrDefault(f => f.Supports(uiElement));
                if (factory != null) adapter = factory.GetAdapter(uiElement);
                else if (CollectionUIAdapter.Supports(uiElement)) adapter = new CollectionUIAdapter(uiElement);
                else throw new ArgumentException("No UI adapter for " + uiElement.GetType());
            }
            RegisterSite(siteName, adapter);
        }

        public void RegisterSite(string siteName, IUIElementAdapter adapter)
        {
            if (string.IsNullOrEmpty(siteName)) throw new ArgumentException("siteName");
            if (Registry.ContainsKey(siteName)) throw new ArgumentException("UI extension site already registered: " + siteName);
            Registry[siteName] = adapter;
            _registeredHere.Add(siteName);
        }

        public void UnregisterSite(string siteName)
        {
            Registry.Remove(siteName);
            _registeredHere.Remove(siteName);
            _sites.Remove(siteName);
        }

        public bool Contains(string siteName) { return siteName != null && Registry.ContainsKey(siteName); }

        public int Count { get { return Registry.Count; } }

        public UIExtensionSite this[string siteName]
        {
            get
            {
                IUIElementAdapter adapter;
                if (siteName == null || !Registry.TryGetValue(siteName, out adapter))
                    throw new ArgumentException("UI extension site not registered: " + siteName);
                UIExtensionSite site;
                if (!_sites.TryGetValue(siteName, out site) || site.Adapter != adapter)
                    _sites[siteName] = site = new UIExtensionSite(adapter);
                return site;
            }
        }

        /// <summary>On termination: removes the elements this WorkItem added and the sites it registered.</summary>
        internal void RemoveAddedItems()
        {
            foreach (UIExtensionSite site in _sites.Values.ToArray()) site.Clear();
            _sites.Clear();
            foreach (string name in _registeredHere.ToArray()) Registry.Remove(name);
            _registeredHere.Clear();
        }

        public IEnumerator<string> GetEnumerator() { return Registry.Keys.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
