/*
 * Builds and runs the trend screen's selection bar: combo boxes for room group, room, time range
 * and layout, from/to date and time editors, a last-refresh label, and refresh and export buttons.
 * Its event handlers pass user choices to the presenter, and the presenter pushes state back
 * through the public interface methods. The current time window is kept in _fromDateTime and
 * _toDateTime. Preset ranges are counted back from LastRefresh, while user-defined ranges are read
 * from the editors. The flags _localDateTimeSet and _reselect mute the change handlers while the
 * view changes its own controls, so those changes are not passed back to the presenter. The
 * presenter must be injected before OnLoad, because OnLoad calls it.
 */
using System;
using System.ComponentModel;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Helper;
using Pridenia.PBS.TrendAnalyzerModule.Properties;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;

namespace Pridenia.PBS.TrendAnalyzerModule
{
	/// <summary>
	/// Composite UI smart part whose presenter is built and injected through the Presenter setter
	/// at the bottom of the class.
	/// </summary>
	[SmartPart]
    public class SelectionAndFunctionsView : BaseView, ISelectionAndFunctionsView
    {
        /// <summary>
        /// Set only through the Presenter setter and disposed together with this view in Dispose.
        /// </summary>
        private SelectionAndFunctionsViewPresenter _presenter;
        /// <summary>
        /// End of the current time window; MinValue until a refresh time or range is set, and equal
        /// to LastRefresh while a preset range is active.
        /// </summary>
        private DateTime _toDateTime = DateTime.MinValue;
        /// <summary>
        /// Start of the current time window; for presets it is derived from _toDateTime in
        /// UpdateDateTimeControls.
        /// </summary>
        private DateTime _fromDateTime = DateTime.MinValue;
        /// <summary>
        /// True while the view itself writes the date and time editors, so their ValueChanged
        /// handlers return early instead of treating the write as a user-defined range.
        /// </summary>
        private bool _localDateTimeSet;
        /// <summary>
        /// True only while SelectRoomGroupItem clears the group selection, so the handler ignores
        /// that interim empty selection.
        /// </summary>
        private bool _reselect;
        private DateTime _lastRefresh = DateTime.MinValue;

        #region properties

        /// <summary>
        /// Gets the selected time range.
        /// </summary>
        /// <value>The selected time range.</value>
        public TimeRangeChooserValues SelectedTimeRange { get; private set; }


        /// <summary>
        /// Setting a new refresh time updates the label and, if the window ended at the old refresh
        /// time, slides the window forward so it ends at the new one.
        /// </summary>
        public DateTime LastRefresh
        {
            get { return _lastRefresh; }
            set
            {
                // An unchanged value is ignored, so the label is not redrawn and no filter is
                // sent.
                if(_lastRefresh != value)
                {
                    // saves whether or not "now" should be updated with new last refresh.
                    bool shouldUpdateNow = _lastRefresh == _toDateTime && Created;
                    
                    _lastRefresh = value;
                    SetLastRefresh();
                    if(shouldUpdateNow)
                    {
                        // new now is last refresh
                        TimeSpan span = _lastRefresh - _toDateTime;
                        // Both ends shift by the same span, so the window keeps its length; for
                        // example, 04:00–10:00 with a new refresh 30 minutes later becomes
                        // 04:30–10:30.
                        _toDateTime = _toDateTime.Add(span);
						_fromDateTime = _fromDateTime.Add(span);
                    }
                    // Presets are recomputed anyway; the force flag makes a user-defined window
                    // that followed the refresh time send its shifted range as well.
                    UpdateDateTimeFilter(shouldUpdateNow);
                }
            }
        }

        #endregion properties

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionAndFunctionsView"/> class.
        /// </summary>
        public SelectionAndFunctionsView()
        {
            InitializeComponent();
            // The value lists can only be built after InitializeComponent has created the combo
            // editors.
            CreateValueListForTimeRangeChooser();
            CreateValueListForLayoutChooser();

            // initialize standard layout
            ucbLayoutChooser.SelectedIndex = 0;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Load"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before base.OnLoad raises the Load event, so its first
            // state pushes reach the view before Load subscribers run.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);

            // Passives Aufräumen aufrufen, da bei Entnahme der Karte (SD-Karte) und Einfügen einer neuen Karte
            // allenfalls die referenzierten PCCs nicht abgebaut wurden.
            GC.Collect();
        }

        #region interface methods

        /// <summary>
        /// Enables the UI.
        /// </summary>
        /// <param name="roomSelectionEnabled">if set to <c>true</c> [room selection enabled].</param>
        /// <param name="sdCardUsable">if set to <c>true</c> [SD card usable].</param>
        /// <param name="updateInProgress">if set to <c>true</c> [update in progress].</param>
        public void EnableUI(bool roomSelectionEnabled, bool sdCardUsable, bool updateInProgress)
        {
            ucbRooms.Enabled = roomSelectionEnabled;
            // Refresh is possible only with a usable SD card and no update in progress; room
            // selection is switched separately.
            btnRefresh.Enabled = sdCardUsable && !updateInProgress;
        }
        
        public void SetupUI(bool showLorrobexServiceParts)
        {
            // The layout panel and the spacer in front of the export panel are shown or hidden
            // together.
            pnlAlignMode.Visible = showLorrobexServiceParts;
            pnlSpace4.Visible = showLorrobexServiceParts;
        }

        /// <summary>
        /// Binds the room groups.
        /// </summary>
        /// <param name="groups">The room groups.</param>
        public void BindRoomGroups(BindingList<ILocationInfo> groups)
        {
            // Items bound here must implement ILocationInfo for the selection handler and
            // ICslaBase for GetValueListItemByKey, or the casts there fail.
            ucbRoomGroups.DataSource = groups;
        }

        /// <summary>
        /// Binds the rooms.
        /// </summary>
        /// <param name="rooms">The rooms.</param>
        public void BindRooms(Rooms rooms)
        {
            ucbRooms.DataSource = rooms;
        }

        /// <summary>
        /// Selects the room group item.
        /// </summary>
        /// <param name="key">The room key.</param>
        public void SelectRoomGroupItem(string key)
        {
            // Sets the group without clearing it first.
            SelectRoomGroupItem(key, false);
        }

        /// <summary>
        /// Selects the room group item.
        /// </summary>
        /// <param name="key">The room key.</param>
        /// <param name="reselect">if set to <c>true</c> [reselect].</param>
        public void SelectRoomGroupItem(string key, bool reselect)
        {
            // With reselect, the selection is first cleared while _reselect is true, so the
            // handler skips the empty state. Setting the item again is then a real change, which
            // the handler reports even when it is the same group.
            _reselect = reselect;

            // The object type is read from the key before the selection changes and decides at the
            // end whether the rooms combo stays enabled.
            DataObjectType type = Key.GetDataObjectType(key);
            if(reselect)
            {
                ucbRoomGroups.SelectedItem = null;
            }
            _reselect = false;

            // An empty or unknown key gives null, which clears the group selection; the handler
            // then reports an empty key.
            ValueListItem v = GetValueListItemByKey(ucbRoomGroups, key);
            ucbRoomGroups.SelectedItem = v;
            // Aufgrund internen Entscheid soll bei Einzelgeräte- oder PBS-Ansicht
            // sich nichts am Status der Anlagenauswahl ändern.
            // Das Deaktivieren der Anlagenauswahl geschieht ausschliesslich in der Gruppenansicht.
            ucbRooms.Enabled = type != DataObjectType.Group;
        }

        /// <summary>
        /// Selects the room item.
        /// </summary>
        /// <param name="key">The room key.</param>
        public void SelectRoomItem(string key)
        {
            // An empty or unknown key clears the room selection, and ucbRooms_SelectionChanged
            // then reports an empty key.
            ValueListItem v = GetValueListItemByKey(ucbRooms, key);
            ucbRooms.SelectedItem = v;
        }

        /// <summary>
        /// Sets the diagram target item key.
        /// </summary>
        /// <param name="key">The key.</param>
        public void SetDiagramTargetItemKey(string key)
        {
            _presenter.DiagramItemKey = key;
        }

        /// <summary>
        /// Selects the time range.
        /// </summary>
        /// <param name="timeRange">The time range.</param>
        public void SelectTimeRange(TimeRangeChooserValues timeRange)
        {
            // The list built in CreateValueListForTimeRangeChooser has no Userdefined item, so
            // selecting Userdefined finds no item and clears the combo;
            // ucbTimeRange_SelectionChanged maps that empty selection back to Userdefined.
            ValueListItem valueListItem = ucbTimeRange.ValueList.FindByDataValue(timeRange);
            ucbTimeRange.SelectedItem = valueListItem;
        }

        /// <summary>
        /// Updates the UI.
        /// </summary>
        /// <param name="lastUpdateTooLongAgo">if set to <c>true</c> [last update too long ago].</param>
        public void UpdateUI(bool lastUpdateTooLongAgo)
        {
            if (lastUpdateTooLongAgo)
            {
                // A stale refresh time is shown in red; otherwise the label's appearance goes back
                // to its defaults.
                ulLastRefreshDateTime.Appearance.ForeColor = Infrastructure.Interface.AppUtils.Colors.LorrobexRed();
            }
            else
            {
                ulLastRefreshDateTime.Appearance.Reset();
            }                
        }

        /// <summary>
        /// Sets the time range.
        /// </summary>
        /// <param name="fromDateTime">From date time.</param>
        /// <param name="toDateTime">To date time.</param>
        public void SetTimeRange(DateTime fromDateTime, DateTime toDateTime)
        {
            // Guards the four editor writes below so they are not reported as a user-defined
            // change.
            _localDateTimeSet = true;

            dtFromDate.DateTime = fromDateTime;
            dtFromTime.DateTime = fromDateTime;
            dtToDate.DateTime = toDateTime;
            dtToTime.DateTime = toDateTime;
            // The window is stored as given rather than combined from the editors, so seconds and
            // milliseconds are kept.
            _fromDateTime = fromDateTime;
            _toDateTime = toDateTime;
            
            // select user defined: elements are not disabled

            SelectTimeRange(TimeRangeChooserValues.Userdefined);
            // The flag is cleared only after SelectTimeRange. Because the range is Userdefined,
            // UpdateDateTimeFilter does nothing, so this method sends no filter to the presenter.
            _localDateTimeSet = false;
        }


        #endregion interface methods
        #region eventhandlers

        private void ucbRoomGroups_SelectionChanged(object sender, EventArgs e)
        {
            // Skips the interim null selection made by SelectRoomGroupItem with reselect.
            if(_reselect)
            {
                return;
            }

            string key = string.Empty;
            // An empty selection reports an empty key; the bound item must be an ILocationInfo, or
            // the as-cast gives null and reading Key throws.
            if (ucbRoomGroups.SelectedItem != null) key = (ucbRoomGroups.SelectedItem.ListObject as ILocationInfo).Key;
            _presenter.RoomGroupSelectionChanged(key);
        }

        /// <summary>
        /// Handles the SelectionChanged event of the ucbRooms control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ucbRooms_SelectionChanged(object sender, EventArgs e)
        {
            string key = string.Empty;
            // Same pattern as for room groups; the bound item must be a Room.
            if (ucbRooms.SelectedItem != null) key = (ucbRooms.SelectedItem.ListObject as Room).Key;
            _presenter.RoomSelectionChanged(key);
        }

        /// <summary>
        /// Handles the SelectionChanged event of the ucbTimeRange control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ucbTimeRange_SelectionChanged(object sender, EventArgs e)
        {
            // An empty selection counts as Userdefined, in which case UpdateDateTimeFilter leaves
            // the window alone.
            SelectedTimeRange = ucbTimeRange.SelectedItem != null ? (TimeRangeChooserValues)ucbTimeRange.SelectedItem.DataValue : TimeRangeChooserValues.Userdefined;
            UpdateDateTimeFilter();
        }

        /// <summary>
        /// Handles the ValueChanged event of the dtFromDateTime control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dtFromDateTime_ValueChanged(object sender, EventArgs e)
        {
            // Ignores writes made by the view itself; any other change switches to a user-defined
            // range.
            if (_localDateTimeSet)
            {
                return;
            }

            UserDefinedTimeRangeChanged();
        }

        /// <summary>
        /// Handles the ValueChanged event of the dtToDateTime control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dtToDateTime_ValueChanged(object sender, EventArgs e)
        {
            if (_localDateTimeSet)
            {
                return;
            }

            UserDefinedTimeRangeChanged();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _presenter.RefreshData();
        }

        private void uceLayoutChooser_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected item's DataValue is the TrendAlignMode set in
            // CreateValueListForLayoutChooser; this handler runs on a committed choice.
            _presenter.SetTrendAlignMode((TrendAlignMode)ucbLayoutChooser.SelectedItem.DataValue);
        }

        private void btShowAdditionalData_Click(object sender, EventArgs e)
        {
            _presenter.ShowAdditionalDataWindow();
        }

        private void btnSaveAsPDF_Click(object sender, EventArgs e)
        {
            _presenter.ExportToPDF();
        }

        private void btnExportData_Click(object sender, EventArgs e)
        {
            // The suggested file name is built from the parent form's title, so the view must be
            // hosted in a form when this button is clicked.
            saveAsCsvDialog.FileName = ParentForm.Text + " Export.csv";

            if (saveAsCsvDialog.ShowDialog() == DialogResult.OK)
            {
                // Nothing is exported when the dialog is cancelled.
                _presenter.ExportData(saveAsCsvDialog.FileName);
            }
        }

        #endregion eventhandlers
        #region helper methods

        /// <summary>
        /// Updates the date time filter.
        /// </summary>
        private void UpdateDateTimeFilter()
        {
            // Without force, a user-defined range stays unchanged.
            UpdateDateTimeFilter(false);
        }

        /// <summary>
        /// Updates the date time filter.
        /// </summary>
        /// <param name="forceUpdate">if set to <c>true</c> [force update].</param>
        private void UpdateDateTimeFilter(bool forceUpdate)
        {
            // Preset ranges are always recomputed from LastRefresh; a user-defined range only when
            // the caller forces it.
            if(SelectedTimeRange != TimeRangeChooserValues.Userdefined || forceUpdate)
            {
                // The flag covers only the editor writes; SetTimeFilter runs after it is cleared.
                _localDateTimeSet = true;
                UpdateDateTimeControls();
                _localDateTimeSet = false;
                SetTimeFilter();
            }
        }

        /// <summary>
        /// Before any refresh, both ends are MinValue, so from &lt; to fails and the presenter gets
        /// nothing.
        /// </summary>
        private void SetTimeFilter()
        {
            // Just contact presenter where from/to is completely valid
            if (_fromDateTime < _toDateTime)
            {
                _presenter.SetTimeFilter(_fromDateTime, _toDateTime);
            }
        }

        private void SetLastRefresh()
        {
            // Shows day.month.year followed by 24-hour time, without seconds.
            ulLastRefreshDateTime.Text = LastRefresh.ToString("dd.MM.yyyy, HH:mm");
        }

        /// <summary>
        /// Gets the value list item by key.
        /// </summary>
        /// <param name="comboEditor">The combo editor.</param>
        /// <param name="key">The item key.</param>
        /// <returns></returns>
        private ValueListItem GetValueListItemByKey(UltraComboEditor comboEditor, string key)
        {
            // An empty or null key never matches, so it clears the combo selection.
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            foreach (ValueListItem item in comboEditor.Items)
            {
                // Each bound item must implement ICslaBase; the first item with the same key is
                // returned.
                if (((ICslaBase)item.ListObject).Key == key)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Updates the date time controls.
        /// </summary>
        private void UpdateDateTimeControls()
        {
            // The end is set to LastRefresh before the check, so with no refresh it becomes
            // MinValue and the editors are left untouched.
            _toDateTime = LastRefresh;
            if(LastRefresh == DateTime.MinValue)
            {
                return;
            }

            switch(SelectedTimeRange)
            {
                case TimeRangeChooserValues.Last6Hours:
                    // Example: a refresh time of 14:00 with Last6Hours gives a start of 08:00 on
                    // the same day.
                    _fromDateTime = _toDateTime.Subtract(new TimeSpan(6, 0, 0));
                    break;

                case TimeRangeChooserValues.Last12Hours:
                    _fromDateTime = _toDateTime.Subtract(new TimeSpan(12, 0, 0));
                    break;

                case TimeRangeChooserValues.Last24Hours:
                    _fromDateTime = _toDateTime.Subtract(new TimeSpan(24, 0, 0));
                    break;

                case TimeRangeChooserValues.Last2Days:
                    // The day-based ranges use the four-argument TimeSpan, so Last2Days goes back
                    // exactly 48 hours.
                    _fromDateTime = _toDateTime.Subtract(new TimeSpan(2, 0, 0, 0));
                    break;

                case TimeRangeChooserValues.Last3Days:
                    _fromDateTime = _toDateTime.Subtract(new TimeSpan(3, 0, 0, 0));
                    break;

                case TimeRangeChooserValues.Last4Days:
                    _fromDateTime = _toDateTime.Subtract(new TimeSpan(4, 0, 0, 0));
                    break;

                case TimeRangeChooserValues.Last5Days:
                    _fromDateTime = _toDateTime.Subtract(new TimeSpan(5, 0, 0, 0));
                    break;

                case TimeRangeChooserValues.Last6Days:
                    _fromDateTime = _toDateTime.Subtract(new TimeSpan(6, 0, 0, 0));
                    break;

                case TimeRangeChooserValues.Last7Days:
                    _fromDateTime = _toDateTime.Subtract(new TimeSpan(7, 0, 0, 0));
                    break;

                case TimeRangeChooserValues.AllAvailableData:
                    // All available data is a fixed ten days back from the last refresh.
                    _fromDateTime = _toDateTime.Subtract(new TimeSpan(10, 0, 0, 0));
                    break;

                // A user-defined start stays as it is; only the end has been moved to LastRefresh
                // above.
                case TimeRangeChooserValues.Userdefined:
                    break;
            }

            // Each end is written to both its date editor and its time editor; each editor shows
            // its own part of the same DateTime.
            dtFromDate.DateTime = _fromDateTime;
            dtFromTime.DateTime = _fromDateTime;
            dtToDate.DateTime = _toDateTime;
            dtToTime.DateTime = _toDateTime;
        }

        /// <summary>
        /// Creates the value list for time range chooser.
        /// </summary>
        private void CreateValueListForTimeRangeChooser()
        {
            ValueList valueList = GridHelperFunctions.GetTextValueList((int)DefaultableBoolean.Default, string.Empty);
            // No Userdefined item is added; that state is shown as an empty selection (see
            // SelectTimeRange).
            valueList.ValueListItems.AddRange(new[] 
            {
                GridHelperFunctions.GetValueListItem(TimeRangeChooserValues.Last6Hours, Resources.TimeRangeChooserLast6Hours),
                GridHelperFunctions.GetValueListItem(TimeRangeChooserValues.Last12Hours, Resources.TimeRangeChooserLast12Hours),
                GridHelperFunctions.GetValueListItem(TimeRangeChooserValues.Last24Hours, Resources.TimeRangeChooserLast24Hours),
                GridHelperFunctions.GetValueListItem(TimeRangeChooserValues.Last2Days, Resources.TimeRangeChooserLast2Days),
                GridHelperFunctions.GetValueListItem(TimeRangeChooserValues.Last3Days, Resources.TimeRangeChooserLast3Days),
                GridHelperFunctions.GetValueListItem(TimeRangeChooserValues.Last4Days, Resources.TimeRangeChooserLast4Days),
                GridHelperFunctions.GetValueListItem(TimeRangeChooserValues.Last5Days, Resources.TimeRangeChooserLast5Days),
                GridHelperFunctions.GetValueListItem(TimeRangeChooserValues.Last6Days, Resources.TimeRangeChooserLast6Days),
                GridHelperFunctions.GetValueListItem(TimeRangeChooserValues.Last7Days, Resources.TimeRangeChooserLast7Days),
                GridHelperFunctions.GetValueListItem(TimeRangeChooserValues.AllAvailableData, Resources.TimeRangeChooserAllAvailableData)
            });

            this.ucbTimeRange.ValueList = valueList;
            // The drop-down height matches the ten entries, so the list needs no scrolling.
            this.ucbTimeRange.MaxDropDownItems = valueList.ValueListItems.Count;
        }

        /// <summary>
        /// Creates the value list for layout chooser.
        /// </summary>
        private void CreateValueListForLayoutChooser()
        {
            ValueList valueList = GridHelperFunctions.GetTextValueList((int)DefaultableBoolean.Default, string.Empty);
            valueList.ValueListItems.AddRange(new[] 
            {
                GridHelperFunctions.GetValueListItem(TrendAlignMode.OneColumn, Resources.LayoutChooserOneColumn),
                GridHelperFunctions.GetValueListItem(TrendAlignMode.TwoColumnsTopDown, Resources.LayoutChooserTwoColumnsTopDown),
                GridHelperFunctions.GetValueListItem(TrendAlignMode.TwoColumnsLeftRight, Resources.LayoutChooserTwoColumnsLeftRight)
            });
            // OneColumn is first, so the constructor's SelectedIndex 0 starts in the one-column
            // layout.
            ucbLayoutChooser.ValueList = valueList;
        }

        /// <summary>
        /// Handles the case, where the user selected a userdefined time range
        /// </summary>
        private void UserDefinedTimeRangeChanged()
        {
            // Clearing the time range combo runs ucbTimeRange_SelectionChanged with Userdefined,
            // which leaves the editor values alone.
            SelectTimeRange(TimeRangeChooserValues.Userdefined);
            // Each end takes its date from the date editor and its time from the time editor.
            _fromDateTime = CombineDateTime(dtFromDate.DateTime, dtFromTime.DateTime);
            _toDateTime = CombineDateTime(dtToDate.DateTime, dtToTime.DateTime);
            SetTimeFilter();
        }

        /// <summary>
        /// Combines the date time.
        /// </summary>
        /// <param name="fromDate">The date.</param>
        /// <param name="fromTime">The time.</param>
        /// <returns></returns>
        private DateTime CombineDateTime(DateTime fromDate, DateTime fromTime)
        {
            // Takes year, month and day from the first value and hour, minute and second from the
            // second; milliseconds are dropped.
            return new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, fromTime.Hour, fromTime.Minute, fromTime.Second);
        }

        #endregion helper methods

        #region dispose impl. & form designer code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns its presenter and disposes it together with the designer
                // components.
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer container for components; it may stay null, which Dispose checks.
        /// </summary>
        private IContainer components = null;
        private UltraButton btnExportData;
        private UltraButton btnSaveAsPDF;
        private UltraButton btShowAdditionalData;
        private UltraLabel ulLastRefreshDateTime;
        private UltraLabel ulLastRefresh;
        private UltraButton btnRefresh;
        private UltraDateTimeEditor dtToDate;
        private UltraDateTimeEditor dtToTime;
        private UltraLabel ulTo;
        private UltraDateTimeEditor dtFromDate;
        private UltraDateTimeEditor dtFromTime;
        private UltraLabel ulFrom;
        private UltraComboEditor ucbTimeRange;
        private UltraLabel ulTimerange;
        private UltraComboEditor ucbRooms;
        private UltraLabel ulRoom;
        private UltraComboEditor ucbRoomGroups;
        private UltraLabel ulRoomgroup;
        private UltraPanel pnlSpace4;
        private UltraPanel pnlSpace1;
        private UltraPanel pnlSpace3;
        private UltraPanel pnlSpace2;
        private UltraPanel pnlSelection;
        private FlowLayoutPanel layoutPanel;
        private UltraPanel pnlTime;
        private UltraPanel pnlDataUpdate;
        private UltraPanel pnlAlignMode;
        private UltraPanel pnlExport;
        private UltraComboEditor ucbLayoutChooser;
        private UltraLabel ulLayout;
        private SaveFileDialog saveAsCsvDialog;

        /// <summary>
        /// Each end's date and time editors share one ValueChanged handler, and the order in which
        /// panels are added to layoutPanel sets their left-to-right flow.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectionAndFunctionsView));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.btnExportData = new UltraButton();
            this.btnSaveAsPDF = new UltraButton();
            this.btShowAdditionalData = new UltraButton();
            this.ulLastRefreshDateTime = new UltraLabel();
            this.ulLastRefresh = new UltraLabel();
            this.btnRefresh = new UltraButton();
            this.dtToDate = new UltraDateTimeEditor();
            this.dtToTime = new UltraDateTimeEditor();
            this.ulTo = new UltraLabel();
            this.dtFromDate = new UltraDateTimeEditor();
            this.dtFromTime = new UltraDateTimeEditor();
            this.ulFrom = new UltraLabel();
            this.ucbTimeRange = new UltraComboEditor();
            this.ulTimerange = new UltraLabel();
            this.ucbRooms = new UltraComboEditor();
            this.ulRoom = new UltraLabel();
            this.ucbRoomGroups = new UltraComboEditor();
            this.ulRoomgroup = new UltraLabel();
            this.pnlSpace1 = new UltraPanel();
            this.pnlSpace2 = new UltraPanel();
            this.pnlSpace3 = new UltraPanel();
            this.pnlSpace4 = new UltraPanel();
            this.layoutPanel = new FlowLayoutPanel();
            this.pnlSelection = new UltraPanel();
            this.pnlTime = new UltraPanel();
            this.pnlDataUpdate = new UltraPanel();
            this.pnlAlignMode = new UltraPanel();
            this.ulLayout = new UltraLabel();
            this.ucbLayoutChooser = new UltraComboEditor();
            this.pnlExport = new UltraPanel();
            this.saveAsCsvDialog = new SaveFileDialog();
            ((ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((ISupportInitialize)(this.dtToDate)).BeginInit();
            ((ISupportInitialize)(this.dtToTime)).BeginInit();
            ((ISupportInitialize)(this.dtFromDate)).BeginInit();
            ((ISupportInitialize)(this.dtFromTime)).BeginInit();
            ((ISupportInitialize)(this.ucbTimeRange)).BeginInit();
            ((ISupportInitialize)(this.ucbRooms)).BeginInit();
            ((ISupportInitialize)(this.ucbRoomGroups)).BeginInit();
            this.pnlSpace1.SuspendLayout();
            this.pnlSpace2.SuspendLayout();
            this.pnlSpace3.SuspendLayout();
            this.pnlSpace4.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.pnlSelection.ClientArea.SuspendLayout();
            this.pnlSelection.SuspendLayout();
            this.pnlTime.ClientArea.SuspendLayout();
            this.pnlTime.SuspendLayout();
            this.pnlDataUpdate.ClientArea.SuspendLayout();
            this.pnlDataUpdate.SuspendLayout();
            this.pnlAlignMode.ClientArea.SuspendLayout();
            this.pnlAlignMode.SuspendLayout();
            ((ISupportInitialize)(this.ucbLayoutChooser)).BeginInit();
            this.pnlExport.ClientArea.SuspendLayout();
            this.pnlExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExportData
            // 
            resources.ApplyResources(this.btnExportData, "btnExportData");
            this.btnExportData.Name = "btnExportData";
            this.btnExportData.Click += new EventHandler(this.btnExportData_Click);
            // 
            // btnSaveAsPDF
            // 
            resources.ApplyResources(this.btnSaveAsPDF, "btnSaveAsPDF");
            this.btnSaveAsPDF.Name = "btnSaveAsPDF";
            this.btnSaveAsPDF.Click += new EventHandler(this.btnSaveAsPDF_Click);
            // 
            // btShowAdditionalData
            // 
            resources.ApplyResources(this.btShowAdditionalData, "btShowAdditionalData");
            this.btShowAdditionalData.Name = "btShowAdditionalData";
            this.btShowAdditionalData.Click += new EventHandler(this.btShowAdditionalData_Click);
            // 
            // ulLastRefreshDateTime
            // 
            resources.ApplyResources(this.ulLastRefreshDateTime, "ulLastRefreshDateTime");
            this.ulLastRefreshDateTime.Name = "ulLastRefreshDateTime";
            this.ulLastRefreshDateTime.StyleSetName = "SelectionAndFunction";
            // 
            // ulLastRefresh
            // 
            resources.ApplyResources(this.ulLastRefresh, "ulLastRefresh");
            this.ulLastRefresh.Name = "ulLastRefresh";
            // 
            // btnRefresh
            // 
            appearance4.Image = Resources.I104_Aktualisierung_PBS_16;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.btnRefresh.Appearance = appearance4;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // dtToDate
            // 
            resources.ApplyResources(this.dtToDate, "dtToDate");
            this.dtToDate.MaskInput = "{date}";
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.PromptChar = ' ';
            this.dtToDate.SpinWrap = true;
            this.dtToDate.TabNavigation = MaskedEditTabNavigation.NextSection;
            this.dtToDate.ValueChanged += new EventHandler(this.dtToDateTime_ValueChanged);
            // 
            // dtToTime
            // 
            this.dtToTime.AutoFillDate = AutoFillDate.MonthAndYear;
            this.dtToTime.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
            resources.ApplyResources(this.dtToTime, "dtToTime");
            this.dtToTime.MaskInput = "{LOC}hh:mm";
            this.dtToTime.Name = "dtToTime";
            this.dtToTime.PromptChar = ' ';
            this.dtToTime.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
            this.dtToTime.SpinWrap = true;
            this.dtToTime.TabNavigation = MaskedEditTabNavigation.NextSection;
            this.dtToTime.ValueChanged += new EventHandler(this.dtToDateTime_ValueChanged);
            // 
            // ulTo
            // 
            resources.ApplyResources(this.ulTo, "ulTo");
            this.ulTo.Name = "ulTo";
            // 
            // dtFromDate
            // 
            resources.ApplyResources(this.dtFromDate, "dtFromDate");
            this.dtFromDate.MaskInput = "{date}";
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.PromptChar = ' ';
            this.dtFromDate.SpinWrap = true;
            this.dtFromDate.TabNavigation = MaskedEditTabNavigation.NextSection;
            this.dtFromDate.ValueChanged += new EventHandler(this.dtFromDateTime_ValueChanged);
            // 
            // dtFromTime
            // 
            this.dtFromTime.AutoFillDate = AutoFillDate.MonthAndYear;
            this.dtFromTime.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
            resources.ApplyResources(this.dtFromTime, "dtFromTime");
            this.dtFromTime.MaskInput = "{LOC}hh:mm";
            this.dtFromTime.Name = "dtFromTime";
            this.dtFromTime.PromptChar = ' ';
            this.dtFromTime.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
            this.dtFromTime.SpinWrap = true;
            this.dtFromTime.TabNavigation = MaskedEditTabNavigation.NextSection;
            this.dtFromTime.ValueChanged += new EventHandler(this.dtFromDateTime_ValueChanged);
            // 
            // ulFrom
            // 
            resources.ApplyResources(this.ulFrom, "ulFrom");
            this.ulFrom.Name = "ulFrom";
            // 
            // ucbTimeRange
            // 
            this.ucbTimeRange.DropDownStyle = DropDownStyle.DropDownList;
            resources.ApplyResources(this.ucbTimeRange, "ucbTimeRange");
            this.ucbTimeRange.Name = "ucbTimeRange";
            this.ucbTimeRange.SelectionChanged += new EventHandler(this.ucbTimeRange_SelectionChanged);
            // 
            // ulTimerange
            // 
            resources.ApplyResources(this.ulTimerange, "ulTimerange");
            this.ulTimerange.Name = "ulTimerange";
            // 
            // ucbRooms
            // 
            this.ucbRooms.DisplayMember = "Name";
            this.ucbRooms.DropDownListWidth = -1;
            this.ucbRooms.DropDownStyle = DropDownStyle.DropDownList;
            resources.ApplyResources(this.ucbRooms, "ucbRooms");
            this.ucbRooms.MaxDropDownItems = 12;
            this.ucbRooms.Name = "ucbRooms";
            this.ucbRooms.SelectionChanged += new EventHandler(this.ucbRooms_SelectionChanged);
            // 
            // ulRoom
            // 
            resources.ApplyResources(this.ulRoom, "ulRoom");
            this.ulRoom.Name = "ulRoom";
            // 
            // ucbRoomGroups
            // 
            this.ucbRoomGroups.DisplayMember = "Name";
            this.ucbRoomGroups.DropDownListWidth = -1;
            this.ucbRoomGroups.DropDownStyle = DropDownStyle.DropDownList;
            resources.ApplyResources(this.ucbRoomGroups, "ucbRoomGroups");
            this.ucbRoomGroups.MaxDropDownItems = 12;
            this.ucbRoomGroups.Name = "ucbRoomGroups";
            this.ucbRoomGroups.SelectionChanged += new EventHandler(this.ucbRoomGroups_SelectionChanged);
            // 
            // ulRoomgroup
            // 
            resources.ApplyResources(this.ulRoomgroup, "ulRoomgroup");
            this.ulRoomgroup.Name = "ulRoomgroup";
            // 
            // pnlSpace1
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.pnlSpace1.Appearance = appearance5;
            resources.ApplyResources(this.pnlSpace1, "pnlSpace1");
            this.pnlSpace1.Name = "pnlSpace1";
            // 
            // pnlSpace2
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.pnlSpace2.Appearance = appearance2;
            resources.ApplyResources(this.pnlSpace2, "pnlSpace2");
            this.pnlSpace2.Name = "pnlSpace2";
            // 
            // pnlSpace3
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.pnlSpace3.Appearance = appearance3;
            resources.ApplyResources(this.pnlSpace3, "pnlSpace3");
            this.pnlSpace3.Name = "pnlSpace3";
            // 
            // pnlSpace4
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.pnlSpace4.Appearance = appearance1;
            resources.ApplyResources(this.pnlSpace4, "pnlSpace4");
            this.pnlSpace4.Name = "pnlSpace4";
            // 
            // layoutPanel
            // 
            this.layoutPanel.BackColor = System.Drawing.Color.White;
            this.layoutPanel.Controls.Add(this.pnlSelection);
            this.layoutPanel.Controls.Add(this.pnlSpace1);
            this.layoutPanel.Controls.Add(this.pnlTime);
            this.layoutPanel.Controls.Add(this.pnlSpace2);
            this.layoutPanel.Controls.Add(this.pnlDataUpdate);
            this.layoutPanel.Controls.Add(this.pnlSpace3);
            this.layoutPanel.Controls.Add(this.pnlAlignMode);
            this.layoutPanel.Controls.Add(this.pnlSpace4);
            this.layoutPanel.Controls.Add(this.pnlExport);
            resources.ApplyResources(this.layoutPanel, "layoutPanel");
            this.layoutPanel.Name = "layoutPanel";
            this.inboxControlStyler1.SetStyleSettings(this.layoutPanel, new InboxControlStyleSettings(DefaultableBoolean.Default));
            // 
            // pnlSelection
            // 
            this.pnlSelection.ClientArea.Controls.Add(this.ulRoomgroup);
            this.pnlSelection.ClientArea.Controls.Add(this.ucbRoomGroups);
            this.pnlSelection.ClientArea.Controls.Add(this.ulRoom);
            this.pnlSelection.ClientArea.Controls.Add(this.ucbRooms);
            resources.ApplyResources(this.pnlSelection, "pnlSelection");
            this.pnlSelection.Name = "pnlSelection";
            // 
            // pnlTime
            // 
            this.pnlTime.ClientArea.Controls.Add(this.ulTimerange);
            this.pnlTime.ClientArea.Controls.Add(this.ucbTimeRange);
            this.pnlTime.ClientArea.Controls.Add(this.ulFrom);
            this.pnlTime.ClientArea.Controls.Add(this.dtFromTime);
            this.pnlTime.ClientArea.Controls.Add(this.dtFromDate);
            this.pnlTime.ClientArea.Controls.Add(this.ulTo);
            this.pnlTime.ClientArea.Controls.Add(this.dtToTime);
            this.pnlTime.ClientArea.Controls.Add(this.dtToDate);
            resources.ApplyResources(this.pnlTime, "pnlTime");
            this.pnlTime.Name = "pnlTime";
            // 
            // pnlDataUpdate
            // 
            this.pnlDataUpdate.ClientArea.Controls.Add(this.ulLastRefresh);
            this.pnlDataUpdate.ClientArea.Controls.Add(this.btnRefresh);
            this.pnlDataUpdate.ClientArea.Controls.Add(this.ulLastRefreshDateTime);
            resources.ApplyResources(this.pnlDataUpdate, "pnlDataUpdate");
            this.pnlDataUpdate.Name = "pnlDataUpdate";
            // 
            // pnlAlignMode
            // 
            this.pnlAlignMode.ClientArea.Controls.Add(this.ulLayout);
            this.pnlAlignMode.ClientArea.Controls.Add(this.ucbLayoutChooser);
            this.pnlAlignMode.ClientArea.Controls.Add(this.btShowAdditionalData);
            resources.ApplyResources(this.pnlAlignMode, "pnlAlignMode");
            this.pnlAlignMode.Name = "pnlAlignMode";
            // 
            // ulLayout
            // 
            resources.ApplyResources(this.ulLayout, "ulLayout");
            this.ulLayout.Name = "ulLayout";
            // 
            // ucbLayoutChooser
            // 
            this.ucbLayoutChooser.DropDownStyle = DropDownStyle.DropDownList;
            resources.ApplyResources(this.ucbLayoutChooser, "ucbLayoutChooser");
            this.ucbLayoutChooser.Name = "ucbLayoutChooser";
            this.ucbLayoutChooser.SelectionChangeCommitted += new EventHandler(this.uceLayoutChooser_SelectionChangeCommitted);
            // 
            // pnlExport
            // 
            this.pnlExport.ClientArea.Controls.Add(this.btnSaveAsPDF);
            this.pnlExport.ClientArea.Controls.Add(this.btnExportData);
            resources.ApplyResources(this.pnlExport, "pnlExport");
            this.pnlExport.Name = "pnlExport";
            // 
            // saveAsCsvDialog
            // 
            resources.ApplyResources(this.saveAsCsvDialog, "saveAsCsvDialog");
            // 
            // SelectionAndFunctionsView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.layoutPanel);
            this.Name = "SelectionAndFunctionsView";
            this.inboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings(DefaultableBoolean.Default));
            ((ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((ISupportInitialize)(this.dtToDate)).EndInit();
            ((ISupportInitialize)(this.dtToTime)).EndInit();
            ((ISupportInitialize)(this.dtFromDate)).EndInit();
            ((ISupportInitialize)(this.dtFromTime)).EndInit();
            ((ISupportInitialize)(this.ucbTimeRange)).EndInit();
            ((ISupportInitialize)(this.ucbRooms)).EndInit();
            ((ISupportInitialize)(this.ucbRoomGroups)).EndInit();
            this.pnlSpace1.ResumeLayout(false);
            this.pnlSpace2.ResumeLayout(false);
            this.pnlSpace3.ResumeLayout(false);
            this.pnlSpace4.ResumeLayout(false);
            this.layoutPanel.ResumeLayout(false);
            this.pnlSelection.ClientArea.ResumeLayout(false);
            this.pnlSelection.ClientArea.PerformLayout();
            this.pnlSelection.ResumeLayout(false);
            this.pnlTime.ClientArea.ResumeLayout(false);
            this.pnlTime.ClientArea.PerformLayout();
            this.pnlTime.ResumeLayout(false);
            this.pnlDataUpdate.ClientArea.ResumeLayout(false);
            this.pnlDataUpdate.ResumeLayout(false);
            this.pnlAlignMode.ClientArea.ResumeLayout(false);
            this.pnlAlignMode.ClientArea.PerformLayout();
            this.pnlAlignMode.ResumeLayout(false);
            ((ISupportInitialize)(this.ucbLayoutChooser)).EndInit();
            this.pnlExport.ClientArea.ResumeLayout(false);
            this.pnlExport.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion dispose impl. & form designer code

        /// <summary>
        /// Sets the presenter.
        /// </summary>
        /// <value>The presenter.</value>
        [CreateNew]
        public SelectionAndFunctionsViewPresenter Presenter
        {
            set
            {
                // The back reference lets the presenter call this view's interface methods; the
                // CreateNew attribute has a new presenter built and injected here.
                _presenter = value;
                _presenter.View = this;
            }
        }
	}    
}
