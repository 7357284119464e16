using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pridenia.PBS.CommonModule.Controls;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Base of the list views shown in the list tab: a grid ugList (filter row, row selection,
    /// column chooser popup) whose selected row is reported to ListViewPresenter by its Key and
    /// DataObjectType. Derived views design ugList's band, name their columns with SetupColumn and
    /// give the key their grid layout is stored under (SettingsName, "{0}" is the setting key).
    /// </summary>
    public abstract class BaseListView : BaseView
    {
        protected UltraGrid ugList;
        private readonly Dictionary<string, KeyValuePair<ColumnWidthType, int>> _widths = new Dictionary<string, KeyValuePair<ColumnWidthType, int>>();
        private readonly Dictionary<Tuple<int, string>, string> _bandCaptions = new Dictionary<Tuple<int, string>, string>();
        private XmlDocument _defaultLayout;
        private ToolStripDropDown _optionsPopup;
        private LorrobexGridOptions _options;
        private bool _gridInitialized;

        protected BaseListView()
        {
            ugList = new UltraGrid { Name = "ugList", Dock = DockStyle.Fill };
            Controls.Add(ugList);
            ugList.AfterSelectChange += ugList_AfterSelectChange;
        }

        protected abstract IBaseListViewPresenter ListViewPresenter { get; }

        protected abstract string SettingsName { get; }

        protected virtual string[] ColumnsWithCellValueOnlyFilterDropdown => new string[0];

        /// <summary>Draws the rows of components that are not taught in grey.</summary>
        protected virtual IUIElementDrawFilter ListDrawFilter => new NotTeachedInDrawFilter();

        /// <summary>Called after a stored grid layout has been applied.</summary>
        protected virtual void AfterLoadSettings()
        {
        }

        #region Columns
        /// <summary>
        /// Captions a column of another band (e.g. a child band); applied again after each binding,
        /// since such a band only exists once rows are bound.
        /// </summary>
        protected void SetCaptionTextToColumn(int band, string key, string caption)
        {
            _bandCaptions[Tuple.Create(band, key)] = caption;
            ApplyBandCaptions();
        }

        private void ApplyBandCaptions()
        {
            foreach (KeyValuePair<Tuple<int, string>, string> entry in _bandCaptions)
                if (ugList.DisplayLayout.Bands.Count > entry.Key.Item1 && ugList.DisplayLayout.Bands[entry.Key.Item1].Columns.Exists(entry.Key.Item2))
                    ugList.DisplayLayout.Bands[entry.Key.Item1].Columns[entry.Key.Item2].Header.Caption = entry.Value;
        }

        protected void SetupColumn(string key, string caption)
        {
            SetupColumn(key, caption, ColumnWidthType.Fixed, 0, null);
        }

        protected void SetupColumn(string key, string caption, ColumnWidthType widthType)
        {
            SetupColumn(key, caption, widthType, 0, null);
        }

        protected void SetupColumn(string key, string caption, ColumnWidthType widthType, int width)
        {
            SetupColumn(key, caption, widthType, width, null);
        }

        protected void SetupColumn(string key, string caption, ValueList valueList)
        {
            SetupColumn(key, caption, ColumnWidthType.Fixed, 0, valueList);
        }

        protected void SetupColumn(string key, string caption, ColumnWidthType widthType, ValueList valueList)
        {
            SetupColumn(key, caption, widthType, 0, valueList);
        }

        /// <summary>
        /// Captions a column of band 0 and keeps how its width is set once rows are bound; a width
        /// above 0 is the column's width (Fixed) or its least width (the other kinds).
        /// </summary>
        private void SetupColumn(string key, string caption, ColumnWidthType widthType, int width, ValueList valueList)
        {
            UltraGridColumn column = ugList.DisplayLayout.Bands[0].Columns[key];
            column.Header.Caption = caption;
            if (valueList != null)
                column.ValueList = valueList;
            if (width > 0)
                column.Width = width;
            _widths[key] = new KeyValuePair<ColumnWidthType, int>(widthType, width);
        }

        private void ApplyColumnWidths()
        {
            if (ugList.DisplayLayout.Bands.Count == 0)
                return;
            ColumnsCollection columns = ugList.DisplayLayout.Bands[0].Columns;
            foreach (KeyValuePair<string, KeyValuePair<ColumnWidthType, int>> entry in _widths)
            {
                if (!columns.Exists(entry.Key) || columns[entry.Key].Hidden)
                    continue;
                UltraGridColumn column = columns[entry.Key];
                int least = entry.Value.Value;
                int header = TextRenderer.MeasureText(column.Header.Caption ?? column.Key, Font).Width + 20;
                switch (entry.Value.Key)
                {
                    case ColumnWidthType.Autosize:
                    case ColumnWidthType.AutosizeOnlyCellValues:
                        column.PerformAutoResize();
                        column.Width = Math.Max(column.Width, least);
                        break;
                    case ColumnWidthType.HeaderWidth:
                        column.Width = Math.Max(header, least);
                        break;
                    case ColumnWidthType.DoubleHeaderWidth:
                        column.Width = Math.Max(2 * header, least);
                        break;
                    default:
                        if (least > 0)
                            column.Width = least;
                        break;
                }
            }
        }
        #endregion

        #region IBaseListView implementation for the derived views
        /// <summary>
        /// Applies the list defaults (row selection, filter row, draw filter) once.
        /// </summary>
        protected void InitGrid()
        {
            if (_gridInitialized)
                return;
            _gridInitialized = true;

            GridHelperFunctions.SetupGridDefaultsForLists(ugList);
            ugList.DrawFilter = ListDrawFilter;
            if (ugList.DisplayLayout.Bands.Count > 0)
            {
                ColumnsCollection columns = ugList.DisplayLayout.Bands[0].Columns;
                GridHelperFunctions.SetFilterOperandDropDownItemsToCellValuesOnly(columns, ColumnsWithCellValueOnlyFilterDropdown.Where(columns.Exists).ToArray());
            }
            // Binding again builds the grid with the filter row the defaults ask for.
            ugList.DataBind();
        }

        /// <summary>
        /// Selects the row of the object with the key (and the type, where rows carry one);
        /// without such a row nothing stays selected.
        /// </summary>
        protected void Select(string key, DataObjectType dataObjectType)
        {
            UltraGridRow found = ugList.Rows.FirstOrDefault(r => KeyOf(r.ListObject) == key && TypeMatches(r.ListObject, dataObjectType));
            ugList.Selected.Rows.Clear();
            if (found == null || found.Hidden || found.IsFilteredOut)
                return;
            found.Activate();
            found.Selected = true;
            ugList.DisplayLayout.RowScrollRegions[0].ScrollRowIntoView(found);
        }

        protected void AfterBindToList()
        {
            ApplyColumnWidths();
            ApplyBandCaptions();
        }
        #endregion

        private static string KeyOf(object item)
        {
            ICslaBase csla = item as ICslaBase;
            if (csla != null)
                return csla.Key;
            return item == null ? null : item.GetType().GetProperty("Key")?.GetValue(item, null) as string;
        }

        private static DataObjectType? TypeOf(object item)
        {
            ICslaBase csla = item as ICslaBase;
            if (csla != null)
                return csla.DataObjectType;
            object value = item == null ? null : item.GetType().GetProperty("DataObjectType")?.GetValue(item, null);
            return value is DataObjectType ? (DataObjectType?)value : null;
        }

        private static bool TypeMatches(object item, DataObjectType type)
        {
            DataObjectType? own = TypeOf(item);
            return own == null || type == DataObjectType.NoObject || own.Value == type;
        }

        private void ugList_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ugList.Selected.Rows.Count != 1 || ListViewPresenter == null)
                return;
            object item = ugList.Selected.Rows[0].ListObject;
            string key = KeyOf(item);
            if (!string.IsNullOrEmpty(key))
                ListViewPresenter.SelectedValueChanged(key, TypeOf(item) ?? DataObjectType.NoObject);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitGrid();
        }

        #region Settings
        public override void LoadSettings(string settingKey)
        {
            if (_defaultLayout == null)
                _defaultLayout = LoadStoreUISetting.StoreGridSetting(ugList, LoadStoreUISetting.DefaultSavePropertyCategories);
            if (ConfigService != null)
                LoadStoreUISetting.LoadGridSetting(ugList, ConfigService.Load<XmlDocument>(string.Format(SettingsName, settingKey), Context.AppUser), LoadStoreUISetting.DefaultSavePropertyCategories);
            AfterLoadSettings();
        }

        public override void StoreSettings(string settingKey)
        {
            if (ConfigService != null)
                ConfigService.Store(string.Format(SettingsName, settingKey), Context.AppUser, LoadStoreUISetting.StoreGridSetting(ugList, LoadStoreUISetting.DefaultSavePropertyCategories));
        }
        #endregion

        /// <summary>
        /// Opens the grid options (column chooser, clear filters, default columns) with its upper
        /// right corner at the given screen point.
        /// </summary>
        public void ShowGridOptionsPopup(Point screenLocation)
        {
            if (_optionsPopup == null)
            {
                _options = new LorrobexGridOptions();
                _options.ResetToDefault += (s, e) =>
                {
                    if (_defaultLayout != null)
                        LoadStoreUISetting.LoadGridSetting(ugList, _defaultLayout, LoadStoreUISetting.DefaultSavePropertyCategories);
                };
                _optionsPopup = new ToolStripDropDown { Padding = Padding.Empty };
                _optionsPopup.Items.Add(new ToolStripControlHost(_options) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = _options.Size });
            }
            _options.SetGrid(ugList);
            _optionsPopup.Show(new Point(screenLocation.X - _optionsPopup.Width, screenLocation.Y));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _optionsPopup != null)
                _optionsPopup.Dispose();
            base.Dispose(disposing);
        }
    }
}
