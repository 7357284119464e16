// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: a control hosting a DataGridView bound to
// DataSource. Band 0's columns (designed, or built from the list's properties) become the view's
// columns; ValueLists translate cell values to texts/images; rows raise InitializeRow, and
// activation / selection changes raise AfterRowActivate / AfterSelectChange.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid : Control, ISupportInitialize
    {
        readonly DataGridView _view;
        object _dataSource;
        string _dataMember = string.Empty;
        bool _initializing;
        int _suppress;
        DataGridViewRow _lastActive;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
            _view = new GridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
            };
            _view.RowsAdded += (s, e) => InitRowsLater();
            _view.HandleCreated += (s, e) => InitRowsLater();
            _view.CurrentCellChanged += (s, e) => OnViewCurrentChanged();
            // AfterSelectChange is always raised with UltraGridRow as the selected type, even when
            // the view is in cell selection mode. Infragistics instead passes the type of what was
            // selected: cells, rows or columns.
            _view.SelectionChanged += (s, e) => { if (_suppress == 0) AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow))); };
            _view.CellFormatting += OnCellFormatting;
            _view.CellPainting += OnCellPainting;
            _view.DataError += (s, e) => e.ThrowException = false;
            _view.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && _view.Columns[e.ColumnIndex].Tag is UltraGridColumn c) ClickCell?.Invoke(this, new ClickCellEventArgs(new UltraGridCell(Wrap(_view.Rows[e.RowIndex]), c))); };
            _view.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(Wrap(_view.Rows[e.RowIndex]))); };
            _view.CellValueChanged += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && _view.Columns[e.ColumnIndex].Tag is UltraGridColumn c) AfterCellUpdate?.Invoke(this, new CellEventArgs(new UltraGridCell(Wrap(_view.Rows[e.RowIndex]), c))); };
            _view.CurrentCellDirtyStateChanged += (s, e) => { if (_view.IsCurrentCellDirty && ActiveCell != null) CellChange?.Invoke(this, new CellEventArgs(ActiveCell)); };
            // A check box the click toggled changes its cell and commits the edit at once.
            _view.CellContentClick += (s, e) =>
            {
                if (!(_view.CurrentCell is DataGridViewCheckBoxCell) || !_view.IsCurrentCellInEditMode) return;
                if (ActiveCell != null) CellChange?.Invoke(this, new CellEventArgs(ActiveCell));
                _view.EndEdit();
            };
            _view.CellEndEdit += (s, e) => AfterExitEditMode?.Invoke(this, EventArgs.Empty);
            _view.ColumnHeaderMouseClick += (s, e) => OnHeaderClick(e);
            _view.MouseDown += (s, e) => OnMouseDown(e);
            _view.MouseUp += (s, e) => OnMouseUp(e);
            _view.MouseClick += (s, e) => OnMouseClick(e);
            _view.Click += (s, e) => OnClick(e);
            _view.DoubleClick += (s, e) => OnDoubleClick(e);
            _view.KeyDown += (s, e) => OnKeyDown(e);
            _view.KeyUp += (s, e) => OnKeyUp(e);
            _view.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(_view);
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event EventHandler AfterRowActivate;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event CellEventHandler AfterCellUpdate;
        /// <summary>Raised while the user edits the active cell (before the value is committed).</summary>
        public event CellEventHandler CellChange;
        public event EventHandler AfterExitEditMode;
        /// <summary>
        /// UseFlatMode, StyleSetName and UseAppStyling are only stored, and no drawing in this stub
        /// reads them. In Infragistics they choose flat drawing, the style set and whether
        /// application styling applies.
        /// </summary>
        public DefaultableBoolean UseFlatMode { get; set; }

        /// <summary>EnterEditMode / ExitEditMode on the active cell; ToggleCheckbox flips a yes/no active cell.</summary>
        public bool PerformAction(UltraGridAction action)
        {
            if (ActiveNested != null) return ActiveNested.PerformAction(action);
            var cell = _view.CurrentCell;
            if (cell == null) return false;
            switch (action)
            {
                case UltraGridAction.EnterEditMode: return _view.BeginEdit(true);
                case UltraGridAction.ExitEditMode: return _view.EndEdit();
                // Any action other than entering or leaving edit mode lands here and is taken as a
                // check box toggle. So in this stub an action such as moving to the next or
                // previous row flips a yes/no active cell, or returns false for any other value.
                // In Infragistics, each UltraGridAction does its own work.
                default:
                    if (!(cell.Value is bool b) && cell.Value != null) return false;
                    cell.Value = !(cell.Value is bool v && v);
                    return true;
            }
        }

        internal DataGridView View => _view;
        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        public Selected Selected { get; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        /// <summary>Handed the text element of each cell drawn: the text it leaves is shown, the value stays.</summary>
        public IUIElementCreationFilter CreationFilter { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;

        public object DataSource { get => _dataSource; set { _dataSource = value; Bind(); } }
        public string DataMember { get => _dataMember; set { _dataMember = value ?? string.Empty; Bind(); } }
        public void SetDataBinding(object dataSource, string dataMember) { _dataSource = dataSource; DataMember = dataMember; }
        public void DataBind() => Bind();

        public UltraGridRow ActiveRow
        {
            get => _view.CurrentRow == null || _view.CurrentRow.IsNewRow ? null : Wrap(_view.CurrentRow);
            set
            {
                // Mono's grid is still moving to the new row while AfterRowActivate runs: a row
                // cleared from that handler is cleared once the move is done.
                if (value != null) value.Activate();
                else if (_activating) SynchronizationContext.Current.Post(_ => _view.CurrentCell = null, null);
                else _view.CurrentCell = null;
            }
        }

        bool _activating;

        public UltraGridCell ActiveCell =>
            _view.CurrentCell != null && _view.Columns[_view.CurrentCell.ColumnIndex].Tag is UltraGridColumn c ? new UltraGridCell(Wrap(_view.CurrentRow), c) : null;

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; Bind(); }

        public void UpdateData() => _view.EndEdit();

        /// <summary>The row object of a view row; a data row gets its InitializeRow before anyone sees it.</summary>
        internal UltraGridRow Wrap(DataGridViewRow r)
        {
            var w = r.Tag as UltraGridRow;
            if (w == null || w.ViewRow != r) r.Tag = w = new UltraGridRow(this, r); // a cloned row carries its template's Tag
            if (!w.Initialized && !r.IsNewRow && r.Index >= 0 && r.DataBoundItem != null)
            {
                w.Initialized = true;
                InitializeRow?.Invoke(this, new InitializeRowEventArgs(w, false));
            }
            return w;
        }

        bool _initPending;
        /// <summary>Initializes all rows once the view has taken in a list change.</summary>
        void InitRowsLater()
        {
            if (!_view.IsHandleCreated) { InitAllRows(); return; }
            if (_initPending) return;
            _initPending = true;
            _view.BeginInvoke((MethodInvoker)(() => { _initPending = false; InitAllRows(); }));
        }

        void InitAllRows() { for (int i = 0; i < _view.Rows.Count; i++) if (!_view.Rows[i].IsNewRow) Wrap(_view.Rows[i]); ApplyFilters(); LayoutNested(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); _view.Focus(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); _view.ContextMenuStrip = ContextMenuStrip; }

        IBindingList _watched;
        object _boundList;

        object BoundList() { return _dataSource is BindingSource bs ? bs.List : _dataSource; }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (_sorted != null && sender is System.Collections.IList src)
            {
                if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < src.Count)
                {
                    var item = src[e.NewIndex];
                    _sorted.ItemChanged(item);
                    RaiseInitializeRow(_sorted.IndexOf(item), true);
                    return;
                }
                if (BoundList() == _boundList) { _sorted.Sync(); InitRowsLater(); return; }
            }
            if (e.ListChangedType == ListChangedType.ItemChanged) { RaiseInitializeRow(e.NewIndex, true); return; }
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                var band = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
                var props = ItemProperties(_dataSource, _dataMember, out _);
                if (BoundList() != _boundList)
                {
                    // The source now holds another list: the view must take its item
                    // properties from scratch, as it keeps the old ones otherwise.
                    Bind();
                    return;
                }
                if (band != null && props.Cast<PropertyDescriptor>().Any(p => !band.Columns.Exists(p.Name) || band.Columns[p.Name].DataType == null))
                {
                    EnsureBand();
                    RebuildColumns();
                }
            }
            InitRowsLater();
        }

        void Bind()
        {
            if (_initializing) return;
            if (_watched != null) _watched.ListChanged -= OnListChanged;
            _watched = _dataSource as IBindingList;
            if (_watched != null) _watched.ListChanged += OnListChanged;
            _suppress++;
            try
            {
                _view.DataSource = null;
                _sorted = null;
                _view.Columns.Clear();
                _lastActive = null;
                if (_dataSource == null) return;
                EnsureBand();
                _boundList = BoundList();
                InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
                BuildColumns();
                _view.DataMember = _dataMember;
                _view.DataSource = _dataSource;
                BuildFilterRow();
                // Binding selects no row: the user (or the code) selects one.
                _view.ClearSelection();
            }
            finally { _suppress--; }
            InitRowsLater();
        }

        void EnsureBand()
        {
            var props = ItemProperties(_dataSource, _dataMember, out var itemType);
            var bands = DisplayLayout.Bands;
            if (bands.Count == 0) bands.Add(new UltraGridBand(itemType?.Name ?? "Band 0", -1));
            var band = bands[0];
            bool designed = band.Columns.Count > 0;
            foreach (PropertyDescriptor p in props)
            {
                if (!band.Columns.Exists(p.Name))
                    band.Columns.Add(new UltraGridColumn(p.Name) { Loaded = designed });
                var c = band.Columns[p.Name];
                c.DataType = p.PropertyType;
                c.DefaultCaption = p.DisplayName;
            }
            // Without designed child bands, each list property of the items is a child band, as the data gives it.
            if (bands.Count > 1) return;
            foreach (PropertyDescriptor p in props)
            {
                var items = p.PropertyType == typeof(string) || !typeof(System.Collections.IList).IsAssignableFrom(p.PropertyType) ? null : ElementType(p.PropertyType);
                if (items == null || bands.Exists(p.Name)) continue;
                var child = new UltraGridBand(p.Name, 0);
                bands.Add(child);
                foreach (PropertyDescriptor cp in Browsable(items))
                    child.Columns.Add(new UltraGridColumn(cp.Name) { DataType = cp.PropertyType, DefaultCaption = cp.DisplayName });
            }
        }

        /// <summary>Properties of the items of a bound source (list, BindingSource, IListSource, ITypedList or list type).</summary>
        static PropertyDescriptorCollection ItemProperties(object src, string member, out Type itemType)
        {
            itemType = null;
            if (src is BindingSource bs)
            {
                if (bs.DataSource is Type dt && string.IsNullOrEmpty(bs.DataMember)) { itemType = ElementType(dt) ?? dt; return Browsable(itemType); }
                src = bs.List;
            }
            else
            {
                if (src is IListSource ls) src = ls.GetList();
                if (!string.IsNullOrEmpty(member) && src != null) src = TypeDescriptor.GetProperties(src)[member]?.GetValue(src);
                if (src is IListSource l2) src = l2.GetList();
            }
            if (src is ITypedList tl) return tl.GetItemProperties(null);
            var t = src as Type ?? src?.GetType();
            if (t == null) return PropertyDescriptorCollection.Empty;
            itemType = ElementType(t) ?? t;
            if (itemType == typeof(object) && src is System.Collections.IList l && l.Count > 0 && l[0] != null) itemType = l[0].GetType();
            return Browsable(itemType);
        }

        /// <summary>The browsable properties of an item type, as a bound list gives them.</summary>
        static PropertyDescriptorCollection Browsable(Type t) => TypeDescriptor.GetProperties(t, new Attribute[] { BrowsableAttribute.Yes });

        static Type ElementType(Type t)
        {
            if (!typeof(System.Collections.IEnumerable).IsAssignableFrom(t) || t == typeof(string)) return null;
            var idx = t.GetProperties().FirstOrDefault(p => p.Name == "Item" && p.GetIndexParameters().Length == 1 && p.GetIndexParameters()[0].ParameterType == typeof(int));
            if (idx != null && idx.PropertyType != typeof(object)) return idx.PropertyType;
            var ie = t.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerable<>));
            return ie?.GetGenericArguments()[0] ?? typeof(object);
        }

        /// <summary>Recreates the view's columns from band 0 (after a ValueList or layout change).</summary>
        internal void RebuildColumns()
        {
            if (_initializing || DisplayLayout.Bands.Count == 0 || _view.DataSource == null) return;
            _suppress++;
            try { BuildColumns(); BuildFilterRow(); } finally { _suppress--; }
        }

        void BuildColumns()
        {
            var o = DisplayLayout.Override;
            _view.Columns.Clear();
            _view.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            _view.ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
            _view.AllowUserToDeleteRows = o.AllowDelete == DefaultableBoolean.True;
            _view.MultiSelect = o.SelectTypeRow != SelectType.Single && o.SelectTypeRow != SelectType.SingleAutoDrag && o.SelectTypeRow != SelectType.None;
            _view.RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            _view.AllowUserToOrderColumns = o.AllowColMoving != AllowColMoving.NotAllowed && o.AllowColMoving != AllowColMoving.Default;
            _view.SelectionMode = o.CellClickAction == CellClickAction.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            var band = DisplayLayout.Bands[0];
            _view.ColumnHeadersVisible = band.ColHeadersVisible;
            Style(_view.DefaultCellStyle, DisplayLayout.Peek("Appearance"));
            Style(_view.RowsDefaultCellStyle, o.Peek("RowAppearance"));
            var ha = o.Peek("HeaderAppearance");
            if (ha != null && !ha.BackColor.IsEmpty) _view.EnableHeadersVisualStyles = false;
            Style(_view.ColumnHeadersDefaultCellStyle, ha);
            var back = DisplayLayout.Peek("Appearance")?.BackColor ?? Color.Empty;
            _view.BackgroundColor = back.IsEmpty ? SystemColors.Window : back;
            foreach (var c in band.Columns.OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList())
            {
                DataGridViewColumn v = (c.DataType == typeof(bool) || c.DataType == typeof(bool?)) && c.ValueList == null ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                v.Name = c.Key; v.DataPropertyName = c.Key; v.Tag = c;
                v.SortMode = o.HeaderClickAction == HeaderClickAction.SortSingle || o.HeaderClickAction == HeaderClickAction.SortMulti ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
                c.View = v;
                _view.Columns.Add(v);
                ApplyColumn(c);
            }
            // ExtendLastColumn: the last shown column takes the room the others leave (Mono's GetLastColumn finds none).
            var last = DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn ? _view.Columns.Cast<DataGridViewColumn>().LastOrDefault(v => v.Visible) : null;
            if (last != null) { last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; ApplyColumn((UltraGridColumn)last.Tag); }
            // Mono shares the room out among filling columns again only on a layout after their widths are set.
            _view.PerformLayout();
        }

        static void Style(DataGridViewCellStyle s, AppearanceBase a)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty) s.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            var f = a.ResolveFont(Control.DefaultFont);
            if (f != Control.DefaultFont) s.Font = f;
        }

        internal void ApplyColumn(UltraGridColumn c)
        {
            var v = c.View;
            if (v == null || v.DataGridView != _view) return;
            v.HeaderText = c.Header.Caption ?? c.Key;
            // A chaptered column is shown as the rows of its child band, never as cells.
            v.Visible = !c.Hidden && !c.IsChaptered;
            bool fixedWidth = c.MaxWidth > 0 && c.MaxWidth <= Math.Max(c.MinWidth, 2);
            v.MinimumWidth = Math.Max(2, c.MinWidth);
            int w = fixedWidth ? c.MaxWidth : c.DesignedWidth > 0 ? c.DesignedWidth : UndesignedWidth(c);
            if (fixedWidth) { v.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; v.Resizable = DataGridViewTriState.False; }
            v.FillWeight = Math.Max(1, w);
            // Mono counts a hidden column's width when it works out the columns that fit.
            v.Width = v.Visible ? Math.Max(v.MinimumWidth, w) : v.MinimumWidth;
            // An extended last column keeps at least its own width where the others leave less.
            if (v.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) v.MinimumWidth = Math.Max(v.MinimumWidth, w);
            // An option set shown in the cell is chosen by the code's own toggle, not by the click.
            v.ReadOnly = c.CellActivation != Activation.AllowEdit || c.EditorComponent is Infragistics.Win.UltraWinEditors.UltraOptionSet;
            v.DefaultCellStyle.WrapMode = c.CellMultiLine == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            if (v.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) _view.PerformLayout();
        }

        // A column given no width is sized by its data: wide enough for each text of its value list.
        int UndesignedWidth(UltraGridColumn c) =>
            c.ValueList == null || c.ValueList.DisplayStyle == ValueListDisplayStyle.Picture ? 100
                : c.ValueList.ValueListItems.Select(i => TextRenderer.MeasureText(i.DisplayText, _view.Font).Width + 8).Concat(new[] { 100 }).Max();

        internal void RaiseInitializeRows(bool reinit)
        {
            for (int i = 0; i < _view.Rows.Count; i++) RaiseInitializeRow(i, reinit);
        }

        void RaiseInitializeRow(int index, bool reinit)
        {
            if (InitializeRow == null || index < 0 || index >= _view.Rows.Count || _view.Rows[index].IsNewRow) return;
            var row = _view.Rows[index];
            if (row.DataBoundItem == null) return;
            var w = Wrap(row);
            if (reinit) InitializeRow(this, new InitializeRowEventArgs(w, true));
        }

        void OnViewCurrentChanged()
        {
            var cur = _view.CurrentRow;
            if (cur == _lastActive) return;
            _lastActive = cur;
            if (_suppress != 0 || cur == null || cur.IsNewRow) return;
            _activating = true;
            try { AfterRowActivate?.Invoke(this, EventArgs.Empty); }
            finally { _activating = false; }
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(_view.Columns[e.ColumnIndex].Tag is UltraGridColumn c)) return;
            var row = Wrap(_view.Rows[e.RowIndex]);
            var cell = row.Cells[c];
            var editor = cell.Editor;
            var list = cell.ValueList;
            if (editor?.DataFilter != null)
            {
                var args = new EditorDataFilterConvertArgs(ConversionDirection.EditorToDisplay, e.Value, cell);
                var shown = editor.DataFilter.Convert(args);
                if (args.Handled) { e.Value = shown ?? string.Empty; e.FormattingApplied = true; return; }
            }
            if (list != null)
            {
                var item = list.FindByDataValue(e.Value);
                e.Value = list.DisplayStyle == ValueListDisplayStyle.Picture ? string.Empty : item?.DisplayText ?? e.Value?.ToString();
                e.FormattingApplied = true;
            }
            else if (editor is FormattedLinkLabel.FormattedLinkEditor) { e.Value = FormattedLinkLabel.FormattedLinkEditor.PlainText(e.Value?.ToString()); e.FormattingApplied = true; }
            else if (editor is EditorWithText et && et.Owner != null) { e.Value = editor.GetText(e.Value); e.FormattingApplied = true; }
            else if (e.Value is DateTime dt && (cell.Style == ColumnStyle.Time || cell.Style == ColumnStyle.DateTime)) { e.Value = cell.Style == ColumnStyle.Time ? dt.ToShortTimeString() : dt.ToString("g"); e.FormattingApplied = true; }
            else if (c.Format != null && e.Value is IFormattable f) { e.Value = f.ToString(c.Format, null); e.FormattingApplied = true; }
            if (CreationFilter != null && _view.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                var text = new TextUIElement(new CellUIElement(_view, cell, null), Convert.ToString(e.Value));
                if (!CreationFilter.BeforeCreateChildElements(text)) CreationFilter.AfterCreateChildElements(text);
                if (text.Text != Convert.ToString(e.Value)) { e.Value = text.Text; e.FormattingApplied = true; }
            }
            Apply(e.CellStyle, row.PeekAppearance, false);
            if (row.CellAppearances.TryGetValue(c, out var ca)) Apply(e.CellStyle, ca, false);
            if (row.IsActiveRow) Apply(e.CellStyle, DisplayLayout.Override.Peek("ActiveRowAppearance"), true);
            if (row.IsActiveRow && row.CellActiveAppearances.TryGetValue(c, out var aa)) Apply(e.CellStyle, aa, true);
        }

        static void Apply(DataGridViewCellStyle s, AppearanceBase a, bool selection)
        {
            if (a == null) return;
            if (!a.ForeColor.IsEmpty) { if (selection) s.SelectionForeColor = a.ForeColor; else s.ForeColor = a.ForeColor; }
            if (!a.BackColor.IsEmpty) { if (selection) s.SelectionBackColor = a.BackColor; else s.BackColor = a.BackColor; }
            var f = a.ResolveFont(s.Font ?? Control.DefaultFont);
            if (f != (s.Font ?? Control.DefaultFont)) s.Font = f;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var parts = DrawFilters.HidesFocus(DrawFilter) ? e.PaintParts & ~DataGridViewPaintParts.Focus : e.PaintParts;
            var vl = e.RowIndex >= 0 && e.ColumnIndex >= 0 && _view.Columns[e.ColumnIndex].Tag is UltraGridColumn pc ? Wrap(_view.Rows[e.RowIndex]).Cells[pc].ValueList : null;
            bool pic = vl != null && (vl.DisplayStyle == ValueListDisplayStyle.Picture || vl.DisplayStyle == ValueListDisplayStyle.DisplayTextAndPicture);
            if (vl == null && e.RowIndex >= 0 && e.ColumnIndex >= 0 && _view.Columns[e.ColumnIndex].Tag is UltraGridColumn fc && Wrap(_view.Rows[e.RowIndex]).Cells[fc].Editor is FormattedLinkLabel.FormattedLinkEditor)
            {
                e.Paint(e.CellBounds, parts & ~DataGridViewPaintParts.ContentForeground);
                bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
                FormattedLinkLabel.FormattedLinkEditor.Draw(e.Graphics, e.Value?.ToString(), e.CellStyle.Font, sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, e.CellBounds);
                e.Handled = true;
                return;
            }
            if (!pic) { if (parts != e.PaintParts) { e.Paint(e.CellBounds, parts); e.Handled = true; } return; }
            var item = vl.FindByDataValue(e.Value);
            var img = item != null && item.HasAppearance ? item.Appearance.ImageAsImage : null;
            e.Paint(e.CellBounds, parts & ~DataGridViewPaintParts.ContentForeground);
            var r = e.CellBounds;
            int x = r.X + 2;
            if (img != null)
            {
                int h = Math.Min(img.Height, r.Height - 2), w = img.Height == 0 ? 0 : img.Width * h / img.Height;
                if (vl.DisplayStyle == ValueListDisplayStyle.Picture) x = r.X + (r.Width - w) / 2;
                e.Graphics.DrawImage(img, new Rectangle(x, r.Y + (r.Height - h) / 2, w, h));
                x += w + 3;
            }
            if (vl.DisplayStyle == ValueListDisplayStyle.DisplayTextAndPicture && item != null)
            {
                bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, item.DisplayText, e.CellStyle.Font, new Rectangle(x, r.Y, Math.Max(0, r.Right - x), r.Height),
                    sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.Handled = true;
        }
    }

    /// <summary>
    /// Mono's grid scrolls the cell pressed on a row shown only in part into view, and then takes the
    /// release, the click and a check box's toggle at the mouse's place, on the cell that now lies
    /// there; the release and the click are handed on where the pressed cell has moved to.
    /// </summary>
    sealed class GridView : DataGridView
    {
        Point _moved;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.X, e.Y);
            bool onCell = hit.Type == DataGridViewHitTestType.Cell;
            Point before = onCell ? GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false).Location : Point.Empty;
            base.OnMouseDown(e);
            _moved = Point.Empty;
            if (onCell && hit.RowIndex < Rows.Count && hit.ColumnIndex < Columns.Count)
            {
                Point after = GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false).Location;
                _moved = new Point(after.X - before.X, after.Y - before.Y);
            }
        }

        MouseEventArgs Moved(MouseEventArgs e) => _moved.IsEmpty ? e : new MouseEventArgs(e.Button, e.Clicks, e.X + _moved.X, e.Y + _moved.Y, e.Delta);
        protected override void OnMouseUp(MouseEventArgs e) => base.OnMouseUp(Moved(e));
        protected override void OnMouseClick(MouseEventArgs e) => base.OnMouseClick(Moved(e));
    }
}
