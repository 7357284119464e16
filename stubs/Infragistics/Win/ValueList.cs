// Stand-in for Infragistics.Win.ValueList: a list of data value / display text / image items that
// combo editors show and grid columns use to display cell values.
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Shared;

namespace Infragistics.Win
{
    public class ValueListItem : SubObjectBase
    {
        AppearanceBase _appearance;
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }

        public object DataValue { get; set; }
        /// <summary>The bound row the item stands for, in a combo bound to a DataSource.</summary>
        public object ListObject { get; internal set; }
        string _text;
        public string DisplayText { get => _text ?? DataValue?.ToString() ?? string.Empty; set => _text = value; }
        public AppearanceBase Appearance { get => _appearance ?? (_appearance = new Appearance()); set => _appearance = value; }
        internal bool HasAppearance => _appearance != null;
        public override string ToString() => DisplayText;
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>, IEnumerable
    {
        readonly List<ValueListItem> _items = new List<ValueListItem>();
        public event EventHandler Changed;

        public int Count => _items.Count;
        public ValueListItem this[int index] => _items[index];
        public ValueListItem Add(ValueListItem item) { _items.Add(item); Changed?.Invoke(this, EventArgs.Empty); return item; }
        public ValueListItem Add(object dataValue) => Add(new ValueListItem(dataValue));
        public ValueListItem Add(object dataValue, string displayText) => Add(new ValueListItem(dataValue, displayText));
        public void AddRange(params ValueListItem[] items) { _items.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
        public void Insert(int index, ValueListItem item) { _items.Insert(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(ValueListItem item) { if (_items.Remove(item)) Changed?.Invoke(this, EventArgs.Empty); }
        public void RemoveAt(int index) => Remove(_items[index]);
        public void Clear() { _items.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public int IndexOf(ValueListItem item) => _items.IndexOf(item);
        public IEnumerator<ValueListItem> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();

        /// <summary>Item whose DataValue equals the value (or, for enum/string mixes, names it or has the same text).</summary>
        public ValueListItem FindByDataValue(object value)
        {
            foreach (var i in _items) if (Equals(i.DataValue, value)) return i;
            if (value is Enum) foreach (var i in _items) if (i.DataValue is string d && Enum.IsDefined(value.GetType(), d) && Equals(Enum.Parse(value.GetType(), d), value)) return i;
            var s = value?.ToString();
            if (s == null) return null;
            foreach (var i in _items) if (i.DataValue != null && i.DataValue.ToString() == s) return i;
            return null;
        }
    }

    public class ValueList : SubObjectBase
    {
        public ValueList() { }
        public ValueList(int contextHandle) { }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public ValueListDisplayStyle DisplayStyle { get; set; }
        public string FormatString { get; set; }
        public ValueListItem FindByDataValue(object value) => ValueListItems.FindByDataValue(value);
    }
}
