// Stand-in for the layout objects of Infragistics.Win.UltraWinGrid: DisplayLayout, its Override,
// bands and columns (designed or built from the bound list), and scroll regions. Column changes are
// shown at once on the grid's DataGridView.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        readonly Dictionary<string, Appearance> _aps = new Dictionary<string, Appearance>();
        internal UltraGridLayout(UltraGrid grid) { Grid = grid; Bands = new BandsCollection(this); }

        public UltraGrid Grid { get; }
        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer => Bands;
        public RowsCollection Rows => Grid.Rows;
        public AppearancesCollection Appearances { get; } = new AppearancesCollection();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public AppearanceBase Appearance { get => Ap(); set => Ap(value); }
        public AppearanceBase CaptionAppearance { get => Ap(); set => Ap(value); }
        public AutoFitStyle AutoFitStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public NewBandLoadStyle NewBandLoadStyle { get; set; }
        public NewColumnLoadStyle NewColumnLoadStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public int InterBandSpacing { get; set; }
        public List<ColScrollRegion> ColScrollRegions { get; } = new List<ColScrollRegion>();
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public KeyedList<ValueList> ValueLists { get; } = new KeyedList<ValueList>();
        public RowScrollRegionsCollection RowScrollRegions => new RowScrollRegionsCollection(Grid);

        AppearanceBase Ap(AppearanceBase set = null, [System.Runtime.CompilerServices.CallerMemberName] string n = null)
        {
            if (set != null) _aps[n] = (Appearance)set;
            else if (!_aps.ContainsKey(n)) _aps[n] = new Appearance();
            return _aps[n];
        }
        internal AppearanceBase Peek(string n) => _aps.TryGetValue(n, out var a) ? a : null;

        /// <summary>Saves the columns of every band (key, hidden, width, position, caption) as XML.</summary>
        public void SaveAsXml(Stream stream, PropertyCategories categories = PropertyCategories.All)
        {
            // This stub ignores the categories argument and writes only each column's key, hidden
            // flag, width, position and caption, whereas Infragistics saves the chosen categories
            // of the whole layout, appearances and overrides among them.
            var w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false });
            w.WriteStartElement("GridLayout");
            foreach (var b in Bands)
            {
                w.WriteStartElement("Band"); w.WriteAttributeString("Key", b.Key ?? string.Empty);
                foreach (var c in b.Columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("Key", c.Key);
                    w.WriteAttributeString("Hidden", c.Hidden ? "true" : "false");
                    w.WriteAttributeString("Width", c.Width.ToString());
                    w.WriteAttributeString("VisiblePosition", c.Header.VisiblePosition.ToString());
                    if (c.Header.Caption != null) w.WriteAttributeString("Caption", c.Header.Caption);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.Flush();
        }

        public void LoadFromXml(Stream stream, PropertyCategories categories = PropertyCategories.All)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            // This stub reads only the GridLayout form that its own SaveAsXml writes. It matches
            // bands by order and columns by key, skips unknown keys and ignores categories,
            // whereas Infragistics loads only the chosen categories of a saved layout.
            if (doc.DocumentElement?.Name != "GridLayout") throw new FormatException("Not a grid layout.");
            int bi = 0;
            foreach (XmlElement be in doc.DocumentElement.SelectNodes("Band"))
            {
                if (bi >= Bands.Count) break;
                var band = Bands[bi++];
                foreach (XmlElement ce in be.SelectNodes("Column"))
                {
                    var key = ce.GetAttribute("Key");
                    if (!band.Columns.Exists(key)) continue;
                    var c = band.Columns[key];
                    c.Hidden = ce.GetAttribute("Hidden") == "true";
                    if (int.TryParse(ce.GetAttribute("Width"), out var wdt)) c.Width = wdt;
                    if (int.TryParse(ce.GetAttribute("VisiblePosition"), out var vp)) c.Header.VisiblePosition = vp;
                    if (ce.HasAttribute("Caption")) c.Header.Caption = ce.GetAttribute("Caption");
                }
            }
            Grid?.RebuildColumns();
        }
    }

    public class UltraGridOverride
    {
        readonly Dictionary<string, Appearance> _aps = new Dictionary<string, Appearance>();
        AppearanceBase Ap(AppearanceBase set = null, [System.Runtime.CompilerServices.CallerMemberName] string n = null)
        {
            if (set != null) _aps[n] = (Appearance)set;
            else if (!_aps.ContainsKey(n)) _aps[n] = new Appearance();
            return _aps[n];
        }
        internal AppearanceBase Peek(string n) => _aps.TryGetValue(n, out var a) ? a : null;

        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public int CellSpacing { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public int MinRowHeight { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider FilterUIProvider { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; } = FilterOperatorDefaultValue.Contains;
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public RowSizing RowSizing { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public int DefaultRowHeight { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutCellSpanSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutLabelSpanSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowMoving AllowRowLayoutColMoving { get; set; }
        public AppearanceBase ActiveCellAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase ActiveRowAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase CardAreaAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase CellAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase GroupByRowAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase HeaderAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase RowAlternateAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase RowAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase RowSelectorAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase SelectedRowAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase SelectedCellAppearance { get => Ap(); set => Ap(value); }
        public AppearanceBase TemplateAddRowAppearance { get => Ap(); set => Ap(value); }
    }

    public class GroupByBox
    {
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public AppearanceBase BandLabelAppearance { get; set; } = new Appearance();
        public AppearanceBase PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// The group-by box starts hidden in this stub, whereas in Infragistics it is shown by
        /// default.
        /// </summary>
        public bool Hidden { get; set; } = true;
        public string Prompt { get; set; }
    }

    public class BandsCollection : KeyedList<UltraGridBand>
    {
        readonly UltraGridLayout _layout;
        internal BandsCollection(UltraGridLayout layout) { _layout = layout; }
        protected override void OnInserted(UltraGridBand item) { item.Layout = _layout; }
    }

    public class UltraGridBand : SubObjectBase
    {
        /// <summary>
        /// This stub ignores parentIndex, whereas in Infragistics it gives the index of the band's
        /// parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection(this); }
        public UltraGridLayout Layout { get; internal set; }
        public ColumnsCollection Columns { get; }
        public int Index => Layout?.Bands.IndexOf(this) ?? -1;
        public bool Hidden { get; set; }
        public bool ColHeadersVisible { get; set; } = true;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        /// <summary>Child bands are not shown as nested rows here; these only keep the designed values.</summary>
        public bool Expandable { get; set; } = true;
        public int Indentation { get; set; }
        public int IndentationGroupByRow { get; set; }
        public int IndentationGroupByRowExpansionIndicator { get; set; }
    }

    public class ColumnsCollection : KeyedList<UltraGridColumn>
    {
        readonly UltraGridBand _band;
        internal ColumnsCollection(UltraGridBand band) { _band = band; }
        public UltraGridColumn Add(string key) { var c = new UltraGridColumn(key); Add(c); return c; }
        public UltraGridColumn Add(string key, string caption) { var c = Add(key); c.Header.Caption = caption; return c; }
        /// <summary>A column without a visible position set is placed after the others.</summary>
        protected override void OnInserted(UltraGridColumn item)
        {
            item.Band = _band;
            if (!item.Header.PositionSet) item.Header.VisiblePosition = this.Where(c => c != item).Select(c => c.Header.VisiblePosition + 1).DefaultIfEmpty(0).Max();
        }
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn _col;
        string _caption;
        internal ColumnHeader(UltraGridColumn col) { _col = col; }
        public UltraGridColumn Column => _col;
        public string Caption { get => _caption ?? _col.DefaultCaption; set { _caption = value; _col.Changed(); } }
        internal bool HasCaption => _caption != null;
        int _pos;
        public int VisiblePosition { get => _pos; set { PositionSet = true; if (_pos == value) return; _pos = value; _col.PropChanged(PropertyIds.VisiblePosition); } }
        internal bool PositionSet { get; private set; }
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }
    }

    public class UltraGridColumn : SubObjectBase
    {
        bool _hidden;
        int _width, _min, _max;
        ValueList _valueList;
        string _format;

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }
        public UltraGridColumn(string key, int index) : this(key) { }
        public UltraGridColumn(string key, int index, int valueListHandle) : this(key) { }
        public UltraGridColumn(string key, int index, object valueList, int sortPriority, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            _valueList = valueList as ValueList; SortIndicator = sortIndicator; _hidden = hidden;
        }

        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; }
        /// <summary>Cell placement in a row layout; the grid shows plain columns, so it is kept only.</summary>
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        /// <summary>True wraps long cell texts onto several lines.</summary>
        public DefaultableBoolean CellMultiLine { get => _multiLine; set { _multiLine = value; Changed(); } }
        DefaultableBoolean _multiLine;
        public int Index => Band?.Columns.IndexOf(this) ?? -1;
        public Type DataType { get; set; }
        internal string DefaultCaption { get; set; }
        internal System.Windows.Forms.DataGridViewColumn View { get; set; }

        /// <summary>Added from the bound list to a designed band: hidden while the layout's NewColumnLoadStyle is Hide, unless code sets Hidden.</summary>
        internal bool Loaded { get; set; }
        public bool Hidden
        {
            get => _hidden || Loaded && Band?.Layout?.NewColumnLoadStyle == NewColumnLoadStyle.Hide;
            set { if (Hidden == value) return; Loaded = false; _hidden = value; Changed(); NotifyPropChange(PropertyIds.Hidden); }
        }
        /// <summary>A column holding a child list (shown as a child band, not as cells).</summary>
        public bool IsChaptered => DataType != null && DataType != typeof(string) && typeof(System.Collections.IEnumerable).IsAssignableFrom(DataType);
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public int Width { get => View != null && View.Visible && View.Width > 0 ? View.Width : _width; set { _width = value; Changed(); } }
        /// <summary>The width the designer or code gave, not the one shown.</summary>
        internal int DesignedWidth => _width;
        public int MinWidth { get => _min; set { _min = value; Changed(); } }
        public int MaxWidth { get => _max; set { _max = value; Changed(); } }
        public string Format { get => _format; set { _format = value; View?.DataGridView?.Invalidate(); } }
        public ValueList ValueList { get => _valueList; set { _valueList = value; Band?.Layout?.Grid?.RebuildColumns(); } }
        public EmbeddableEditorBase Editor { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public Activation CellActivation { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public string NullText { get; set; }
        public AppearanceBase CellAppearance { get; set; } = new Appearance();
        public string MaskInput { get; set; }
        public FilterOperandDropDownItems FilterOperandDropDownItems { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public DefaultableBoolean FilterClearButtonVisible { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public ColumnStyle Style { get; set; }
        /// <summary>Value a cell of this (unbound) column starts with.</summary>
        public object DefaultCellValue { get; set; }
        public object EditorComponent { get; set; }

        internal void PropChanged(PropertyIds id) => NotifyPropChange(id);
        internal void Changed() { if (View != null) Band?.Layout?.Grid?.ApplyColumn(this); }
        public void PerformAutoResize() => View?.DataGridView?.AutoResizeColumn(View.Index);
    }

    public class VisibleRow
    {
        internal VisibleRow(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class RowScrollRegion
    {
        readonly UltraGrid _grid;
        internal RowScrollRegion(UltraGrid grid) { _grid = grid; }

        /// <summary>Rows now on screen (from the first displayed one).</summary>
        public List<VisibleRow> VisibleRows
        {
            get
            {
                var v = _grid.View;
                int n = _grid.Rows.Count, first = Math.Max(0, v.FirstDisplayedScrollingRowIndex);
                int count = v.IsHandleCreated ? v.DisplayedRowCount(true) : 0;
                if (count <= 0) count = n - first;
                return Enumerable.Range(first, Math.Max(0, Math.Min(count, n - first))).Select(i => new VisibleRow(_grid.Rows[i])).ToList();
            }
        }
        /// <summary>
        /// This stub makes the row the top one even when it is already on screen, whereas
        /// Infragistics scrolls only when the row is out of view.
        /// </summary>
        public void ScrollRowIntoView(UltraGridRow row) { if (row != null && row.Index >= 0) _grid.View.FirstDisplayedScrollingRowIndex = row.Index; }
    }

    public class RowScrollRegionsCollection
    {
        readonly UltraGrid _grid;
        internal RowScrollRegionsCollection(UltraGrid grid) { _grid = grid; }
        /// <summary>
        /// This stub always has one region, and RowScrollRegions builds a new collection on each
        /// read. In Infragistics the grid can be split into several row scroll regions, up to
        /// MaxRowScrollRegions.
        /// </summary>
        public int Count => 1;
        public RowScrollRegion this[int index] => index == 0 ? new RowScrollRegion(_grid) : throw new ArgumentOutOfRangeException(nameof(index));
    }

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public System.Drawing.Size PreferredCellSize { get; set; }
        public LabelPosition LabelPosition { get; set; }
        public RowLayoutSizing AllowCellSizing { get; set; }
        public RowLayoutSizing AllowLabelSizing { get; set; }
    }
}
