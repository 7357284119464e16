/*
 * Shows a RoomGroups collection in the designer-built grid through roomGroupsBindingSource, on top
 * of the shared BaseListView behaviour. The constructor builds the designer layout and then gives
 * the columns captions, widths and value lists. The base class reads the overridden properties
 * here for the presenter, settings name, filter and draw filter, and calls AfterLoadSettings back.
 * On load the presenter is told the view is ready before the base load runs. Bind swaps in the
 * data, and Dispose releases the presenter before the designer components.
 */
using System;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.LocationModule.Properties;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.CommonModule.Helpers;
using Infragistics.Win;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public partial class RoomGroupListView : BaseListView, IRoomGroupListView
    {
        /// <summary>
        /// Set only through the Presenter setter; OnLoad and ListViewPresenter use it without a
        /// null check, so injection must happen before the view loads.
        /// </summary>
        private RoomGroupListViewPresenter _presenter;

        /// <summary>
        /// Static, so every instance shares this one array; it is handed to the base class through
        /// ColumnsWithCellValueOnlyFilterDropdown.
        /// </summary>
        private static string[] columnsWithCellValueOnlyFilterDropdown = new string[] { "HeatingMode" };

        protected override string[] ColumnsWithCellValueOnlyFilterDropdown
        {
            get
            {
                return columnsWithCellValueOnlyFilterDropdown;
            }
        }

        protected override string SettingsName
        {
            get
            {
                // Returned as a format string with a {0} placeholder, not as a finished settings
                // key.
                return "{0}.RoomGroupListGridLayout";
            }
        }

        /// <summary>
        /// ObjectBuilder creates a fresh presenter for this attribute and passes it here; setting
        /// View links presenter and view to each other.
        /// </summary>
        [CreateNew]
        public RoomGroupListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #region IRoomGroupListView Members

        /// <summary>
        /// These explicit interface members only forward to the base class, so callers reach them
        /// through IBaseListView.
        /// </summary>
        void IBaseListView.InitGrid()
        {
            base.InitGrid();
        }

        void IBaseListView.Select(string key, Core.Contract.DataObjectType dataObjectType)
        {
            base.Select(key, dataObjectType);
        }

        void IBaseListView.AfterBindToList()
        {
            base.AfterBindToList();
        }

        protected override IBaseListViewPresenter ListViewPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// A new InheritActiveDrawFilter is created on each read of this property.
        /// </summary>
        protected override IUIElementDrawFilter ListDrawFilter
        {
            get
            {
                return new InheritActiveDrawFilter();
            }

        }

        /// <summary>
        /// InitializeComponent must run first, because SetupColumns configures columns that the
        /// designer layout adds to the bands.
        /// </summary>
        public RoomGroupListView()
        {
            InitializeComponent();

            SetupColumns();
        }

        private void SetupColumns()
        {
            // Name
            SetupColumn("Name", Resources.RoomGroupList_Name, ColumnWidthType.Smart, 130);

            // Rooms
            SetupColumn("RoomCount", Resources.RoomGroupList_RoomCount);

            // Room Heat.State
            SetupColumn("RoomsHeatingStates", Resources.RoomGroupList_RoomsHeatingStates);

            // Heating Mode
            SetupColumn("HeatingMode", Resources.RoomGroupList_HeatingMode, ColumnWidthType.Smart, GridHelperFunctions.CreateHeatingModeValueList());

            SetupColumn("RoomCountNotExcludedFromGlobal", Resources.RoomGroupList_RoomCountNotExcludedFromGlobal, ColumnWidthType.Smart);
            
            SetupColumn("RoomCountSchedule", Resources.RoomGroupList_RoomCountSchedule);
            SetupColumn("RoomCountPresent", Resources.RoomGroupList_RoomCountPresent);
            SetupColumn("RoomCountAbsent", Resources.RoomGroupList_RoomCountAbsent);
            SetupColumn("RoomCountException", Resources.RoomGroupList_RoomCountException);

            // Error
            SetupColumn("ErrorText", Resources.RoomGroupList_ErrorText, ColumnWidthType.Star);

            // RUI
            SetupColumn("WindowContactCount", Resources.RoomGroupList_WindowContactCount, ColumnWidthType.Smart);

            // Pump
            SetupColumn("PlannedPumps", Resources.RoomGroupList_PlannedPumps, ColumnWidthType.Smart);

            // Heat optimization
            SetupColumn("HeatOptStatus", Resources.RoomGroupList_HeatOptimizationName, GridHelperFunctions.CreateOnOffValueList());

            // Heat off optimization
            SetupColumn("HeatOffOptStatus", Resources.RoomGroupList_HeatOffOptimizationName, GridHelperFunctions.CreateOnOffValueList());


            // Weekprofile Source
            SetupColumn("WeekprofileSource", Resources.RoomGroupList_WeekprofileSourceName);

            // Heating
            SetupColumn("MaxTemp", string.Format(Resources.RoomGroupList_MaxTempName, Resources.Heating));
            // Heating and cooling captions share one format resource, with Resources.Heating or
            // Resources.Cooling filled into it.
            SetupColumn("ComfortTemp", string.Format(Resources.RoomGroupList_ConfortTempName, Resources.Heating));
            SetupColumn("EcoTemp", string.Format(Resources.RoomGroupList_EcoTempName, Resources.Heating));
            SetupColumn("MinTemp", string.Format(Resources.RoomGroupList_MinTempName, Resources.Heating));
            // AntiFreezeTemp takes its caption as is and has no cooling column.
            SetupColumn("AntiFreezeTemp", Resources.RoomGroupList_AntiFreezeTempName);

            // Cooling
            SetupColumn("MaxTempCooling", string.Format(Resources.RoomGroupList_MaxTempName, Resources.Cooling));
            SetupColumn("EcoTempCooling", string.Format(Resources.RoomGroupList_EcoTempName, Resources.Cooling));
            SetupColumn("ComfortTempCooling", string.Format(Resources.RoomGroupList_ConfortTempName, Resources.Cooling));
            SetupColumn("MinTempCooling", string.Format(Resources.RoomGroupList_MinTempName, Resources.Cooling));

            SetupColumn("DayEndFormatted", Resources.RoomGroupList_DayEndFormattedName);
            SetupColumn("NightEndFormatted", Resources.RoomGroupList_NightEndFormattedName);
        }

        /// <summary>
        /// The editor is assigned after the base settings load, so it is set on the layout as
        /// loaded; Bands[0] is the RoomGroup band.
        /// </summary>
        protected override void AfterLoadSettings()
        {
            base.AfterLoadSettings();
            // use a FormattedLinkLabelEditor for the roomsHeatingStates column
            this.ugList.DisplayLayout.Bands[0].Columns["RoomsHeatingStates"].Editor = new Infragistics.Win.FormattedLinkLabel.FormattedLinkEditor(false);

        }


        protected override void OnLoad(System.EventArgs e)
        {
            // This Call is deligated to the "OnViewReady()" of the View. So the
            // visibilities of the Buttons can be calculated right at the beginning.
            _presenter.OnViewReady();

            // The presenter call comes before base.OnLoad, so handlers of the Load event run after
            // OnViewReady.
            base.OnLoad(e);

        }
        #endregion

        #region IRoomGroupListView Members

        /// <summary>
        /// Bind the RoomGroup collection to the List view
        /// </summary>
        /// <param name="roomGroups">RoomGroupCollection</param>
        public void Bind(RoomGroups roomGroups)
        {
            // The source was typed to RoomGroups in the designer, so the grid has its columns
            // before any data; assigning a collection here rebinds the grid.
            roomGroupsBindingSource.DataSource = roomGroups;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The colour goes on the column's CellAppearance, not on the row, so each initialized row
        /// sets the same column-wide value again.
        /// </summary>
        private void ugList_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Check if any row is available at all
            if (e.Row != null)
            {
                // Set Color of "Error Text" column
                e.Row.Band.Columns["ErrorText"].CellAppearance.ForeColor = Pridenia.PBS.Infrastructure.Interface.AppUtils.Colors.RotationErrorBackColor();
            }
        }
        #endregion

        /// <summary>
        /// The presenter is disposed first, then the designer components, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
