// Stand-in for the row filtering and sorting of Infragistics.Win.UltraWinGrid: column filters with
// their conditions, a filter row of text boxes over the columns (Override.FilterUIType FilterRow)
// that hides the rows whose shown text does not match, and sorting by a header click
// (HeaderClickAction SortSingle/SortMulti) through a sorted view of the bound list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSizing { Default, Fixed, Free, Synchronized, AutoFixed, AutoFree, Sychronized = Synchronized }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum FilterOperatorDefaultValue { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, Match, NotLike, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith, Contains, DoesNotContain }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, Match, NotLike, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith, Contains, DoesNotContain }
    public enum FilterClearButtonLocation { Default, Row, Cell, RowAndCell, Hidden }
    public enum RowSelectorNumberStyle { Default, None, RowIndex, VisibleIndex, ListIndex, SequenceNumber }
    public enum RowSelectorHeaderStyle { Default, None, SeparateElement, ExtendFirstColumn, ColumnChooserButton, ColumnChooserButtonFixedSize, WindowsXPCommand }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    [Flags] public enum FilterOperandDropDownItems { Default = 0, None = 1, All = 2, Blanks = 4, NonBlanks = 8, Errors = 16, NonErrors = 32, Custom = 64, CellValues = 128, ShowAll = All | Blanks | NonBlanks | CellValues }

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator op, object compareValue) { ComparisionOperator = op; CompareValue = compareValue; }
        public FilterComparisionOperator ComparisionOperator { get; }
        public object CompareValue { get; }

        internal bool Matches(string text)
        {
            string v = Convert.ToString(CompareValue) ?? string.Empty;
            text = text ?? string.Empty;
            var cmp = StringComparison.CurrentCultureIgnoreCase;
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return string.Equals(text, v, cmp);
                case FilterComparisionOperator.NotEquals: return !string.Equals(text, v, cmp);
                case FilterComparisionOperator.StartsWith: return text.StartsWith(v, cmp);
                case FilterComparisionOperator.EndsWith: return text.EndsWith(v, cmp);
                case FilterComparisionOperator.DoesNotContain: return text.IndexOf(v, cmp) < 0;
                // Every operator not named above, LessThan, GreaterThan, Like and Match among
                // them, tests in this stub only whether the shown text contains the value,
                // ignoring case; Infragistics compares LessThan and GreaterThan by value and
                // order, and Like and Match by pattern.
                default: return text.IndexOf(v, cmp) >= 0;
            }
        }
    }

    public class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        readonly List<FilterCondition> _list = new List<FilterCondition>();
        readonly Action _changed;
        internal FilterConditionsCollection(Action changed) { _changed = changed; }
        public int Count => _list.Count;
        public FilterCondition this[int index] => _list[index];
        public FilterCondition Add(FilterComparisionOperator op, object compareValue) { var c = new FilterCondition(op, compareValue); _list.Add(c); _changed(); return c; }
        public void Clear() { if (_list.Count == 0) return; _list.Clear(); _changed(); }
        public IEnumerator<FilterCondition> GetEnumerator() => _list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _list.GetEnumerator();
    }

    public class ColumnFilter
    {
        internal ColumnFilter(UltraGridColumn column, Action changed) { Column = column; FilterConditions = new FilterConditionsCollection(changed); }
        public UltraGridColumn Column { get; }
        public FilterConditionsCollection FilterConditions { get; }
        internal bool Matches(UltraGridRow row) => FilterConditions.Count == 0 || FilterConditions.All(c => c.Matches(row.Cells[Column].Text));
    }

    /// <summary>The grid's column filters; a row is shown only when every column's conditions hold.</summary>
    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        readonly UltraGrid _grid;
        readonly Dictionary<UltraGridColumn, ColumnFilter> _filters = new Dictionary<UltraGridColumn, ColumnFilter>();
        internal ColumnFiltersCollection(UltraGrid grid) { _grid = grid; }
        public ColumnFilter this[UltraGridColumn column]
        {
            get
            {
                if (!_filters.TryGetValue(column, out var f)) _filters[column] = f = new ColumnFilter(column, _grid.ApplyFilters);
                return f;
            }
        }
        public ColumnFilter this[string key] => this[_grid.DisplayLayout.Bands[0].Columns[key]];
        public void ClearAllFilters()
        {
            foreach (var f in _filters.Values.ToList()) f.FilterConditions.Clear();
            _grid.ClearFilterRow();
        }
        internal bool Matches(UltraGridRow row) => _filters.Values.All(f => f.Matches(row));
        public IEnumerator<ColumnFilter> GetEnumerator() => _filters.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A copy of the bound list's items in sorted order, kept in step with the list.</summary>
    internal class SortedListView : BindingList<object>, ITypedList
    {
        readonly IList _source;
        readonly PropertyDescriptorCollection _props;
        PropertyDescriptor _sortBy;
        ListSortDirection _dir;

        public SortedListView(IList source, PropertyDescriptorCollection props) { _source = source; _props = props; Sync(); }

        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => _sortBy != null;
        protected override PropertyDescriptor SortPropertyCore => _sortBy;
        protected override ListSortDirection SortDirectionCore => _dir;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction) { _sortBy = prop; _dir = direction; Sync(); }
        protected override void RemoveSortCore() { _sortBy = null; Sync(); }

        public void Sync()
        {
            var items = _source.Cast<object>().Where(o => o != null).ToList();
            if (_sortBy != null)
            {
                var key = _sortBy;
                items = items.OrderBy(o => key.GetValue(o) as IComparable, Comparer<IComparable>.Create(Compare)).ToList();
                if (_dir == ListSortDirection.Descending) items.Reverse();
            }
            RaiseListChangedEvents = false;
            Clear();
            foreach (var o in items) Add(o);
            RaiseListChangedEvents = true;
            ResetBindings();
        }

        static int Compare(IComparable a, IComparable b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            try { return a.CompareTo(b); } catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }

        public void ItemChanged(object item) { int i = IndexOf(item); if (i >= 0) ResetItem(i); }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) => _props;
        public string GetListName(PropertyDescriptor[] listAccessors) => string.Empty;
    }

    public partial class UltraGrid
    {
        ColumnFiltersCollection _columnFilters;
        Panel _filterRow;
        bool _clearing;
        SortedListView _sorted;

        internal ColumnFiltersCollection ColumnFilters => _columnFilters ?? (_columnFilters = new ColumnFiltersCollection(this));

        bool FilterRowWanted => DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True && DisplayLayout.Override.FilterUIType == FilterUIType.FilterRow;

        /// <summary>Shows or hides every row by the column filters (rows hidden by code stay hidden).</summary>
        internal void ApplyFilters()
        {
            if (_columnFilters == null) return;
            foreach (var row in Rows) row.FilteredOut = !_columnFilters.Matches(row);
        }

        /// <summary>
        /// The view cannot hide the row at its list position: the position moves to a row that stays
        /// shown, without raising the grid's events or changing the selection. With no such row, no
        /// cell stays current (false).
        /// </summary>
        internal bool MoveCurrentOff(DataGridViewRow row)
        {
            var to = Rows.FirstOrDefault(r => r.ViewRow != row && r.ViewRow.Visible && !r.Hidden && (_columnFilters == null || _columnFilters.Matches(r)));
            var cell = to?.ViewRow.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            var selected = _view.SelectedRows.Cast<DataGridViewRow>().ToList();
            _suppress++;
            try { _view.CurrentCell = cell; _view.ClearSelection(); selected.ForEach(r => r.Selected = true); }
            finally { _suppress--; }
            return cell != null;
        }

        /// <summary>Hides the row at the list position, which the view's row keeps shown, as its band hides a row.</summary>
        internal static readonly Action<DataGridViewRow, bool> SetBandVisible = BandVisibleSetter();

        static Action<DataGridViewRow, bool> BandVisibleSetter()
        {
            var m = new System.Reflection.Emit.DynamicMethod("SetBandVisible", null, new[] { typeof(DataGridViewRow), typeof(bool) }, typeof(UltraGrid).Module, true);
            var il = m.GetILGenerator();
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
            il.Emit(System.Reflection.Emit.OpCodes.Call, typeof(DataGridViewBand).GetProperty("Visible").GetSetMethod());
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            return (Action<DataGridViewRow, bool>)m.CreateDelegate(typeof(Action<DataGridViewRow, bool>));
        }

        /// <summary>Builds the text boxes of the filter row, one under each visible column.</summary>
        void BuildFilterRow()
        {
            if (!FilterRowWanted)
            {
                if (_filterRow != null) { Controls.Remove(_filterRow); _filterRow.Dispose(); _filterRow = null; }
                return;
            }
            if (_filterRow == null)
            {
                _filterRow = new Panel { Dock = DockStyle.Top, Height = 22 };
                Controls.Add(_filterRow);
                _view.ColumnWidthChanged += (s, e) => PlaceFilterBoxes();
                _view.ColumnDisplayIndexChanged += (s, e) => PlaceFilterBoxes();
                _view.RowHeadersWidthChanged += (s, e) => PlaceFilterBoxes();
                _view.Scroll += (s, e) => PlaceFilterBoxes();
                _view.ColumnStateChanged += (s, e) => PlaceFilterBoxes();
            }
            _filterRow.Controls.Clear();
            var clear = new Button { Text = "x", Tag = "clear", FlatStyle = FlatStyle.Flat, Visible = DisplayLayout.Override.FilterClearButtonLocation != FilterClearButtonLocation.Hidden };
            clear.Click += (s, e) => ColumnFilters.ClearAllFilters();
            _filterRow.Controls.Add(clear);
            foreach (DataGridViewColumn v in _view.Columns)
            {
                if (!(v.Tag is UltraGridColumn c)) continue;
                var box = new TextBox { Tag = v };
                box.TextChanged += (s, e) =>
                {
                    if (_clearing) return;
                    var f = ColumnFilters[c];
                    f.FilterConditions.Clear();
                    // Each box filters with the override's FilterOperatorDefaultValue only, as the
                    // enums share their order here; the filter row of Infragistics also lets the
                    // user pick an operator in each cell.
                    if (box.Text.Length > 0) f.FilterConditions.Add((FilterComparisionOperator)(int)DisplayLayout.Override.FilterOperatorDefaultValue, box.Text);
                };
                _filterRow.Controls.Add(box);
            }
            PlaceFilterBoxes();
        }

        /// <summary>Empty while the view is still adding its columns and does not lay this one out yet.</summary>
        Rectangle DisplayRectangle(DataGridViewColumn v)
        {
            try { return _view.GetColumnDisplayRectangle(v.Index, false); }
            catch (ArgumentOutOfRangeException) { return Rectangle.Empty; }
        }

        void PlaceFilterBoxes()
        {
            if (_filterRow == null) return;
            int left = _view.RowHeadersVisible ? _view.RowHeadersWidth : 0;
            foreach (Control box in _filterRow.Controls)
            {
                if (Equals(box.Tag, "clear")) { box.Bounds = new Rectangle(0, 0, Math.Max(left, 20), _filterRow.Height); continue; }
                var v = (DataGridViewColumn)box.Tag;
                var r = v.Visible && v.DataGridView == _view ? DisplayRectangle(v) : Rectangle.Empty;
                box.Visible = r.Width > 0;
                if (box.Visible) box.Bounds = new Rectangle(r.X, 0, r.Width, _filterRow.Height);
            }
        }

        internal void ClearFilterRow()
        {
            if (_filterRow == null) return;
            _clearing = true;
            try { foreach (Control c in _filterRow.Controls) if (c is TextBox) c.Text = string.Empty; }
            finally { _clearing = false; }
        }

        /// <summary>Sorts by the clicked column when the override asks for sorting on header clicks.</summary>
        void OnHeaderClick(DataGridViewCellMouseEventArgs e)
        {
            var hc = DisplayLayout.Override.HeaderClickAction;
            if (hc != HeaderClickAction.SortSingle && hc != HeaderClickAction.SortMulti || e.ColumnIndex < 0 || !string.IsNullOrEmpty(_dataMember)) return;
            var v = _view.Columns[e.ColumnIndex];
            if (!(v.Tag is UltraGridColumn c) || !(BoundList() is IList list)) return;
            var props = ItemProperties(_dataSource, _dataMember, out _);
            var prop = props[c.Key];
            if (prop == null) return;
            var dir = v.HeaderCell.SortGlyphDirection == SortOrder.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            var active = _view.CurrentRow?.DataBoundItem;
            var chosen = _view.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).ToList();
            _suppress++;
            try
            {
                if (_sorted == null) { _sorted = new SortedListView(list, props); _view.DataSource = _sorted; }
                ((IBindingList)_sorted).ApplySort(prop, dir);
                // The active and the selected rows stay so.
                var rows = _view.Rows.Cast<DataGridViewRow>().ToList();
                var cell = rows.FirstOrDefault(r => r.DataBoundItem == active)?.Cells.Cast<DataGridViewCell>().FirstOrDefault(x => x.Visible);
                if (cell != null) _view.CurrentCell = cell;
                _view.ClearSelection();
                rows.Where(r => chosen.Contains(r.DataBoundItem)).ToList().ForEach(r => r.Selected = true);
                // Every other column's glyph is cleared, so SortMulti sorts by one column just as
                // SortSingle does in this stub, whereas in Infragistics SortMulti lets a
                // Ctrl+click add further columns to the sort.
                foreach (DataGridViewColumn col in _view.Columns) col.HeaderCell.SortGlyphDirection = SortOrder.None;
                v.HeaderCell.SortGlyphDirection = dir == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                c.SortIndicator = dir == ListSortDirection.Ascending ? SortIndicator.Ascending : SortIndicator.Descending;
            }
            finally { _suppress--; }
            InitRowsLater();
        }
    }
}
