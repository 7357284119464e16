// Stand-in for the suite's keyed sub-object collections: ordered, indexed by position or Key, and
// a plain IList so Composite UI extension sites can add to and remove from them.
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Shared;

namespace Infragistics.Win
{
    public class KeyedList<T> : IList, IEnumerable<T> where T : SubObjectBase
    {
        readonly List<T> _items = new List<T>();

        /// <summary>Raised after any add, insert, remove or clear.</summary>
        public event EventHandler Changed;

        public int Count => _items.Count;
        public T this[int index] => _items[index];
        public T this[string key] => Find(key) ?? throw new KeyNotFoundException("Key not found: " + key);
        public bool Exists(string key) => Find(key) != null;
        public int IndexOf(T item) => _items.IndexOf(item);
        public int IndexOf(string key) => _items.FindIndex(i => string.Equals(i.Key, key, StringComparison.OrdinalIgnoreCase));
        public bool Contains(T item) => _items.Contains(item);
        T Find(string key) { int i = IndexOf(key); return i < 0 ? null : _items[i]; }

        public int Add(T item) { Insert(_items.Count, item); return _items.Count - 1; }
        public void AddRange(IEnumerable items) { foreach (T i in items) Add(i); }
        public void Insert(int index, T item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            if (item.Key != null && Exists(item.Key)) throw new ArgumentException("Key already exists: " + item.Key);
            _items.Insert(index, item);
            OnInserted(item);
            OnChanged();
        }
        public void Remove(T item) { if (_items.Remove(item)) { OnRemoved(item); OnChanged(); } }
        public void Remove(string key) { var i = Find(key); if (i != null) Remove(i); }
        public void RemoveAt(int index) => Remove(_items[index]);
        public void Clear() { var old = _items.ToArray(); _items.Clear(); foreach (var i in old) OnRemoved(i); OnChanged(); }

        protected virtual void OnInserted(T item) { }
        protected virtual void OnRemoved(T item) { }
        protected virtual void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
        object IList.this[int index] { get => _items[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => Add((T)value);
        bool IList.Contains(object value) => value is T t && Contains(t);
        int IList.IndexOf(object value) => value is T t ? IndexOf(t) : -1;
        void IList.Insert(int index, object value) => Insert(index, (T)value);
        void IList.Remove(object value) { if (value is T t) Remove(t); }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
    }
}
