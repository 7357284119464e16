// Stand-in for the rows and cells of Infragistics.Win.UltraWinGrid: thin wrappers over the rows of
// the grid's DataGridView (ListObject is the bound item, Activate/Selected drive the view).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        readonly UltraGrid _grid;
        AppearanceBase _appearance;
        internal UltraGridRow(UltraGrid grid, DataGridViewRow row) { _grid = grid; ViewRow = row; Cells = new CellsCollection(this); }

        internal DataGridViewRow ViewRow { get; }
        internal bool Initialized { get; set; }
        internal Dictionary<UltraGridColumn, AppearanceBase> CellAppearances { get; } = new Dictionary<UltraGridColumn, AppearanceBase>();
        internal Dictionary<UltraGridColumn, AppearanceBase> CellActiveAppearances { get; } = new Dictionary<UltraGridColumn, AppearanceBase>();
        internal Dictionary<UltraGridColumn, EmbeddableEditorBase> CellEditors { get; } = new Dictionary<UltraGridColumn, EmbeddableEditorBase>();
        internal Dictionary<UltraGridColumn, ValueList> CellValueLists { get; } = new Dictionary<UltraGridColumn, ValueList>();
        internal Dictionary<UltraGridColumn, ColumnStyle> CellStyles { get; } = new Dictionary<UltraGridColumn, ColumnStyle>();
        ChildBandsCollection _childBands;
        /// <summary>The child lists of the bound item, each as a grid of its own, shown below the row while it is expanded.</summary>
        public ChildBandsCollection ChildBands => _childBands ?? (_childBands = new ChildBandsCollection(this));
        bool _expanded;
        public bool Expanded { get => _expanded; set { if (_expanded == value) return; _expanded = value; _grid.LayoutNested(); } }
        public UltraGrid Grid => _grid;
        public object ListObject => ViewRow.DataBoundItem;
        public int Index => ViewRow.Index;
        public int ListIndex => ViewRow.Index;
        public UltraGridBand Band => _grid.DisplayLayout.Bands.Count > 0 ? _grid.DisplayLayout.Bands[0] : null;
        public CellsCollection Cells { get; }
        public bool IsDataRow => ViewRow.DataBoundItem != null;
        public bool IsActiveRow => _grid.View.CurrentRow == ViewRow;
        public bool Activated { get => IsActiveRow; set { if (value) Activate(); } }
        public object Tag { get; set; }

        public AppearanceBase Appearance
        {
            get => _appearance ?? (_appearance = new Appearance());
            set { _appearance = value; _grid.View.InvalidateRow(ViewRow.Index); }
        }
        internal AppearanceBase PeekAppearance => _appearance;
        /// <summary>Appearance of every cell of the row.</summary>
        public AppearanceBase CellAppearance { get => Appearance; set => Appearance = value; }

        public bool Selected
        {
            get => ViewRow.Selected;
            set
            {
                if (value && !_grid.View.MultiSelect) _grid.View.ClearSelection();
                ViewRow.Selected = value;
            }
        }

        bool _hidden, _filteredOut;
        /// <summary>Hidden by code; a row the column filters leave out is not shown either.</summary>
        public bool Hidden
        {
            get => _hidden;
            set { _hidden = value; ShowOrHide(); }
        }
        public bool IsFilteredOut => _filteredOut;
        internal bool FilteredOut { set { _filteredOut = value; ShowOrHide(); } }
        void ShowOrHide()
        {
            bool visible = !_hidden && !_filteredOut;
            if (ViewRow.Visible == visible) return;
            try { ViewRow.Visible = visible; } catch (System.InvalidOperationException) { if (_grid.MoveCurrentOff(ViewRow)) ViewRow.Visible = visible; else UltraGrid.SetBandVisible(ViewRow, visible); }
        }

        /// <summary>Makes this row the active (current) row; with row selection this also selects it.</summary>
        public bool Activate()
        {
            if (IsActiveRow) return true;
            var cell = ViewRow.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            if (cell == null) return false;
            _grid.View.CurrentCell = cell;
            return true;
        }

        public void Refresh() => _grid.View.InvalidateRow(ViewRow.Index);
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        DataGridViewCell ViewCell => Column.View == null ? null : Row.ViewRow.Cells[Column.View.Index];
        public object Value { get => ViewCell?.Value; set { if (ViewCell != null) ViewCell.Value = value; } }
        public string Text => ViewCell?.FormattedValue?.ToString() ?? string.Empty;
        public Activation Activation { get; set; }
        public bool Selected { get => ViewCell?.Selected ?? false; set { if (ViewCell != null) ViewCell.Selected = value; } }
        /// <summary>Time shows a DateTime value as its time only, DateTime as date and time.</summary>
        public ColumnStyle Style
        {
            get => Row.CellStyles.TryGetValue(Column, out var s) ? s : Column.Style;
            set { Row.CellStyles[Column] = value; Row.Refresh(); }
        }
        public AppearanceBase Appearance
        {
            get { if (!Row.CellAppearances.TryGetValue(Column, out var a)) Row.CellAppearances[Column] = a = new Appearance(); return a; }
            set { Row.CellAppearances[Column] = value; Row.Refresh(); }
        }
        /// <summary>Appearance of this cell while its row is the active (selected) one.</summary>
        public AppearanceBase ActiveAppearance
        {
            get { if (!Row.CellActiveAppearances.TryGetValue(Column, out var a)) Row.CellActiveAppearances[Column] = a = new Appearance(); return a; }
            set { Row.CellActiveAppearances[Column] = value; Row.Refresh(); }
        }
        public void Activate() { if (ViewCell != null && ViewCell.Visible) Row.Grid.View.CurrentCell = ViewCell; }
        /// <summary>Editor of this cell only (the column's when not set).</summary>
        public EmbeddableEditorBase Editor
        {
            get => Row.CellEditors.TryGetValue(Column, out var e) ? e : Column.Editor;
            set { Row.CellEditors[Column] = value; Row.Refresh(); }
        }
        /// <summary>Value list of this cell only (the column's when not set).</summary>
        public ValueList ValueList
        {
            get => Row.CellValueLists.TryGetValue(Column, out var v) ? v : Column.ValueList;
            set { Row.CellValueLists[Column] = value; Row.Refresh(); }
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow _row;
        internal CellsCollection(UltraGridRow row) { _row = row; }
        IEnumerable<UltraGridColumn> Cols => _row.Band?.Columns ?? Enumerable.Empty<UltraGridColumn>();
        public int Count => Cols.Count();
        public UltraGridCell this[string key] => new UltraGridCell(_row, _row.Band.Columns[key]);
        public UltraGridCell this[int index] => new UltraGridCell(_row, _row.Band.Columns[index]);
        public UltraGridCell this[UltraGridColumn column] => new UltraGridCell(_row, column);
        public IEnumerator<UltraGridCell> GetEnumerator() => Cols.Select(c => new UltraGridCell(_row, c)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid _grid;
        internal RowsCollection(UltraGrid grid) { _grid = grid; }
        // By index: the bound list may change the view's rows while they are read.
        IEnumerable<DataGridViewRow> Data => Enumerable.Range(0, _grid.View.Rows.Count).Select(i => i < _grid.View.Rows.Count ? _grid.View.Rows[i] : null).Where(r => r != null && !r.IsNewRow);
        public int Count => _grid.View.Rows.Count - (_grid.View.AllowUserToAddRows ? 1 : 0);
        public UltraGridRow this[int index] => _grid.Wrap(_grid.View.Rows[index]);
        public UltraGridRow GetRowWithListIndex(int listIndex) => listIndex >= 0 && listIndex < Count ? this[listIndex] : null;
        public void Refresh() { _grid.View.Refresh(); _grid.RaiseInitializeRows(true); }
        /// <summary>RefreshDisplay only repaints; the other actions also raise InitializeRow again.</summary>
        public void Refresh(RefreshRow action) { if (action == RefreshRow.RefreshDisplay) _grid.View.Refresh(); else Refresh(); }
        public ColumnFiltersCollection ColumnFilters => _grid.ColumnFilters;
        /// <summary>Expands every row (child grids have no bands below them to expand).</summary>
        public void ExpandAll(bool recursive) { foreach (var r in this) r.Expanded = true; }
        /// <summary>Over the rows as they stand now: a row's first InitializeRow may change the grid's rows.</summary>
        public IEnumerator<UltraGridRow> GetEnumerator() => Data.ToList().Select(_grid.Wrap).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid _grid;
        internal SelectedRowsCollection(UltraGrid grid) { _grid = grid; }
        List<UltraGridRow> List => _grid.View.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).OrderBy(r => r.Index).Select(_grid.Wrap).ToList();
        public int Count => List.Count;
        public UltraGridRow this[int index] => List[index];
        public void Clear() => _grid.View.ClearSelection();
        public void Add(UltraGridRow row) => row.Selected = true;
        public IEnumerator<UltraGridRow> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    /// <summary>The element of one grid cell, as draw filters see it.</summary>
    public class CellUIElement : UIElement
    {
        public CellUIElement(Control control, UltraGridCell cell, System.Func<System.Drawing.Rectangle> rect) : base(control, cell, rect) { }
        public UltraGridCell Cell => Context as UltraGridCell;
        /// <summary>The cell, its column or its row, as asked.</summary>
        public override object GetContext(System.Type type) =>
            type != null && type.IsInstanceOfType(Cell?.Column) ? Cell.Column : type != null && type.IsInstanceOfType(Cell?.Row) ? Cell.Row : base.GetContext(type);
    }

    public class ChildBandsCollection
    {
        readonly UltraGridRow _row;
        readonly Dictionary<string, UltraGridChildBand> _bands = new Dictionary<string, UltraGridChildBand>();
        internal ChildBandsCollection(UltraGridRow row) { _row = row; }
        public UltraGridChildBand this[string key] => _bands.TryGetValue(key, out var b) ? b : _bands[key] = new UltraGridChildBand(_row, key);
        /// <summary>The grids of the child bands (designed or given by the data) that are not hidden and whose list the item has.</summary>
        internal IEnumerable<UltraGrid> Shown => _row.Grid.DisplayLayout.Bands.Where(b => b.Index > 0 && !b.Hidden && _row.ListObject != null
            && System.ComponentModel.TypeDescriptor.GetProperties(_row.ListObject)[b.Key] != null).Select(b => this[b.Key].Grid);
    }

    /// <summary>The rows of one child list of a row: a grid bound to that list, with the columns
    /// the designer gave the band of the same key, shown while the row is expanded.</summary>
    public class UltraGridChildBand
    {
        readonly UltraGrid _grid = new UltraGrid { BindingContext = new BindingContext() };
        internal UltraGridChildBand(UltraGridRow row, string key)
        {
            var designed = row.Grid.DisplayLayout.Bands.FirstOrDefault(b => b.Key == key);
            var band = new UltraGridBand(key, 0) { ColHeadersVisible = designed?.ColHeadersVisible ?? true, Indentation = designed?.Indentation ?? 0 };
            _grid.DisplayLayout.Bands.Add(band);
            _grid.DisplayLayout.Override.RowSelectors = row.Grid.DisplayLayout.Override.RowSelectors;
            _grid.DisplayLayout.NewColumnLoadStyle = row.Grid.DisplayLayout.NewColumnLoadStyle;
            _grid.View.ScrollBars = ScrollBars.None;
            if (designed != null) foreach (var c in designed.Columns)
                {
                    var copy = new UltraGridColumn(c.Key) { DataType = c.DataType, Hidden = c.Hidden, CellActivation = c.CellActivation, Style = c.Style, MinWidth = c.RowLayoutColumnInfo.PreferredCellSize.Width, MaxWidth = c.RowLayoutColumnInfo.PreferredCellSize.Width, DefaultCellValue = c.DefaultCellValue ?? (c.DataType == typeof(bool) ? (object)false : null) };
                    band.Columns.Add(copy);
                    copy.Header.VisiblePosition = c.Header.VisiblePosition;
                }
            _grid.CreateControl();
            // Each row starts with the default values, also one that the list adds or the view rebuilds later.
            _grid.InitializeRow += (s, e) =>
            {
                foreach (var c in band.Columns.Where(c => c.DefaultCellValue != null))
                    if (e.Row.Cells[c].Value == null) e.Row.Cells[c].Value = c.DefaultCellValue;
            };
            _grid.DataSource = System.ComponentModel.TypeDescriptor.GetProperties(row.ListObject)[key]?.GetValue(row.ListObject);
        }
        public RowsCollection Rows => _grid.Rows;
        internal UltraGrid Grid => _grid;
    }
}
