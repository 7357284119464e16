// Stand-in for Infragistics.Win.UltraWinEditors.UltraComboEditor on the WinForms ComboBox: items
// are ValueListItems (data value + display text), or rows of a DataSource with Display/ValueMember;
// Value is the selected data value; SelectionChanged and ValueChanged follow the selection; a
// click drops the list.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        readonly AppearanceSlot _ap;
        ValueList _list;
        DropDownStyle _style;
        object _lastValue;
        bool _rebuilding;

        public UltraComboEditor()
        {
            _ap = new AppearanceSlot(this);
            ValueList = new ValueList();
            base.DropDownStyle = ComboBoxStyle.DropDown;
            DataBindings.CollectionChanged += (s, e) => { if (e.Action == CollectionChangeAction.Add && e.Element is Binding b) b.Parse += ToBoundType; };
        }

        /// <summary>An item value of another number type than the bound property (short items, a ushort?
        /// property) reaches the property as its type, and no item a nullable property as null; Mono's binding
        /// converts to no nullable type.</summary>
        static void ToBoundType(object sender, ConvertEventArgs e)
        {
            var t = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            if (e.Value is DBNull && t != e.DesiredType) e.Value = null; // no item chosen: a nullable property is null
            if (t.IsPrimitive && e.Value is IConvertible && !(e.Value is DBNull) && !(e.Value is string) && !t.IsInstanceOfType(e.Value))
                e.Value = Convert.ChangeType(e.Value, t, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>A click on the combo, also on its text, drops the list (Mono drops it only from the button).</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && Enabled && !base.DroppedDown) base.DroppedDown = true;
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;

        public AppearanceBase Appearance { get => _ap.Value; set => _ap.Value = value; }
        /// <summary>Suggest/append completion from the items, on the combo box's own completion.</summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode
        {
            get => _auto;
            set
            {
                _auto = value;
                base.AutoCompleteMode = value == Infragistics.Win.AutoCompleteMode.Suggest ? System.Windows.Forms.AutoCompleteMode.Suggest : value == Infragistics.Win.AutoCompleteMode.Append ? System.Windows.Forms.AutoCompleteMode.Append : value == Infragistics.Win.AutoCompleteMode.SuggestAppend ? System.Windows.Forms.AutoCompleteMode.SuggestAppend : System.Windows.Forms.AutoCompleteMode.None;
                base.AutoCompleteSource = value > Infragistics.Win.AutoCompleteMode.None ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
            }
        }
        Infragistics.Win.AutoCompleteMode _auto;
        /// <summary>Width of the drop-down list; 0 or less: as wide as the editor.</summary>
        // Only the combo being edited (it has the focus) drops its list; Mono would open any combo's popup.
        public new bool DroppedDown { get => base.DroppedDown; set => base.DroppedDown = value && (Focused || ContainsFocus); }
        public int DropDownListWidth { get => DropDownWidth; set { if (value > 0) DropDownWidth = value; } }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public string NullText { get; set; }
        public ValueListSortStyle SortStyle { get; set; }
        public bool LimitToList { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public bool IsInEditMode => Focused;

        /// <summary>Bound rows; rows of different types (a list of an interface) are bound through
        /// RowTypedList, since Mono reads every row with the properties of the first one.</summary>
        public new object DataSource
        {
            get => base.DataSource is RowTypedList rows ? rows.Inner : base.DataSource;
            set => base.DataSource = value is IBindingList list && list.Cast<object>().Select(r => r?.GetType()).Distinct().Count() > 1 ? new RowTypedList(list) : value;
        }

        /// <summary>The rows of a bound list, kept in step with it; each row's property is read on the row's own type.</summary>
        sealed class RowTypedList : BindingList<object>, ITypedList
        {
            public readonly IBindingList Inner;
            public RowTypedList(IBindingList inner) { Inner = inner; Fill(); inner.ListChanged += (s, e) => Fill(); }
            void Fill() { RaiseListChangedEvents = false; Clear(); foreach (object o in Inner) Add(o); RaiseListChangedEvents = true; ResetBindings(); }
            public string GetListName(PropertyDescriptor[] accessors) => "";
            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] accessors) => new PropertyDescriptorCollection(
                this.SelectMany(r => TypeDescriptor.GetProperties(r).Cast<PropertyDescriptor>()).GroupBy(p => p.Name).Select(g => (PropertyDescriptor)new RowProperty(g.First())).ToArray());

            sealed class RowProperty : PropertyDescriptor
            {
                readonly PropertyDescriptor _first;
                public RowProperty(PropertyDescriptor first) : base(first.Name, null) { _first = first; }
                public override object GetValue(object row) => TypeDescriptor.GetProperties(row)[Name]?.GetValue(row);
                public override Type ComponentType => typeof(object);
                public override bool IsReadOnly => true;
                public override Type PropertyType => _first.PropertyType;
                public override bool CanResetValue(object row) => false;
                public override void ResetValue(object row) { }
                public override void SetValue(object row, object value) { }
                public override bool ShouldSerializeValue(object row) => false;
            }
        }

        public ValueList ValueList
        {
            get => _list;
            set
            {
                if (_list != null) _list.ValueListItems.Changed -= OnItemsChanged;
                _list = value ?? new ValueList();
                _list.ValueListItems.Changed += OnItemsChanged;
                OnItemsChanged(null, EventArgs.Empty);
            }
        }

        /// <summary>The value list's items, or with a DataSource one item per bound row (ListObject is the row).</summary>
        public new ValueListItemsCollection Items => DataSource == null ? _list.ValueListItems : BoundItems();

        ValueListItemsCollection BoundItems()
        {
            var items = new ValueListItemsCollection();
            foreach (object row in base.Items) items.Add(new ValueListItem(Member(row, ValueMember), Convert.ToString(Member(row, DisplayMember))) { ListObject = row });
            return items;
        }

        // Read from each row's own type: a bound list may hold rows of several types.
        static object Member(object row, string member) => string.IsNullOrEmpty(member) || row == null ? row : TypeDescriptor.GetProperties(row)[member]?.GetValue(row) ?? row;

        public new DropDownStyle DropDownStyle
        {
            get => _style;
            set { _style = value; base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>Typed text that names an item stands for that item.</summary>
        ValueListItem ItemForText()
        {
            foreach (ValueListItem item in _list.ValueListItems)
                if (item.DisplayText == Text) return item;
            return null;
        }

        public new ValueListItem SelectedItem
        {
            get
            {
                if (SelectedIndex < 0) return DataSource == null ? ItemForText() : null;
                return DataSource == null ? base.SelectedItem as ValueListItem : new ValueListItem(SelectedValue, Text) { Tag = base.SelectedItem, ListObject = base.SelectedItem };
            }
            set
            {
                if (DataSource != null) { SelectedIndex = value == null ? -1 : value.ListObject != null ? base.Items.IndexOf(value.ListObject) : FindStringExact(value.DisplayText); return; }
                SelectedIndex = value == null ? -1 : base.Items.IndexOf(value);
                if (value == null && base.DropDownStyle != ComboBoxStyle.DropDownList) Text = string.Empty;
            }
        }

        public object Value
        {
            get
            {
                if (SelectedIndex >= 0) return DataSource != null ? SelectedValue : (base.SelectedItem as ValueListItem)?.DataValue;
                if (string.IsNullOrEmpty(Text)) return null;
                return ItemForText()?.DataValue ?? Text;
            }
            set
            {
                if (DataSource != null) { if (value == null) SelectedIndex = -1; else SelectedValue = value; return; }
                var item = _list.FindByDataValue(value);
                SelectedIndex = item == null ? -1 : base.Items.IndexOf(item);
                if (item == null && base.DropDownStyle != ComboBoxStyle.DropDownList) Text = value?.ToString() ?? string.Empty;
            }
        }

        void OnItemsChanged(object sender, EventArgs e)
        {
            if (DataSource != null) return;
            var keep = base.SelectedItem;
            _rebuilding = true;
            try
            {
                base.Items.Clear();
                foreach (var i in _list.ValueListItems) base.Items.Add(i);
                // An item taken out takes its text along, as the text would name it again.
                if (keep != null && base.Items.Contains(keep)) base.SelectedItem = keep; else if (keep != null) Text = string.Empty;
            }
            finally { _rebuilding = false; }
            RaiseValueChanged();
        }

        void RaiseValueChanged()
        {
            var v = Value;
            if (Equals(v, _lastValue)) return;
            _lastValue = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_rebuilding) return;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            RaiseValueChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_rebuilding && SelectedIndex < 0) RaiseValueChanged();
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); AfterEnterEditMode?.Invoke(this, EventArgs.Empty); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); AfterExitEditMode?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
