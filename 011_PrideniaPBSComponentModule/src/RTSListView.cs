using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library;

using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;

using Pridenia.PBS.ComponentModule.Properties;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// UserControl with a grid to display RTS data.
    /// </summary>
    [SmartPart]
    public partial class RTSListView : BaseListView, IRTSListView
    {
        /// <summary>
        /// Columns that get their own editor data filter.
        /// </summary>
        private static string[] ColumnsWithOwnEditor =
            { "HardwareVersionNumberFormatted", "FirmwareVersionFormatted" };

        /// <summary>
        /// Setup of columns with excluded filter functionality.
        /// </summary>
        private static string[] columnsWithCellValueOnlyFilterDropdown =
            { "RoomHeatingMode", "RoomHeatingState" };
        private RTSListViewPresenter _presenter;

        /// <summary>
        /// Columns where only cell values are displayed in the filter dropdown list.
        /// </summary>
        protected override string[] ColumnsWithCellValueOnlyFilterDropdown
        {
            get { return columnsWithCellValueOnlyFilterDropdown; }
        }

        /// <summary>
        /// Name of the settings entry holding the grid layout.
        /// </summary>
        protected override string SettingsName
        {
            // The "{0}" placeholder is left for the base class to fill in, so each context stores
            // its own grid layout under this suffix.
            get { return "{0}.RtsListGridLayout"; }
        }

        /// <summary>
        /// The presenter of this list view.
        /// </summary>
        protected override IBaseListViewPresenter ListViewPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// The draw filter used by the grid.
        /// </summary>
        protected override IUIElementDrawFilter ListDrawFilter
        {
            // A new draw filter is created on each read of this property.
            get { return new NotTeachedInDrawFilter(); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RTSListView()
        {
            InitializeComponent();
            SetupColumns();
        }

        #region methods

        /// <summary>
        /// Order of these calls has no effect on display position; the designer's
        /// Header.VisiblePosition values (RoomName 0, RoomGroupName 1, temperatures 2 and 3,
        /// heating state 4, mode 5) set the column order.
        /// </summary>
        private void SetupColumns()
        {
            SetupColumn("RoomName", Resources.RtsList_RoomName, ColumnWidthType.Preferred, 130);
            SetupColumn("RoomGroupName", Resources.RtsList_RoomGroupName, ColumnWidthType.Preferred, 130);
            SetupColumn("TeachedRoomCurrentTemperature", Resources.RtsList_RoomCurrentTemperature);
            SetupColumn("RoomSetTemperature", Resources.RtsList_RoomSetTemperature);
            SetupColumn("RoomHeatingState", Resources.RtsList_RoomHeatingState, ColumnWidthType.Locked, GridHelperFunctions.CreateHeatingStateValueList());
            SetupColumn("RoomHeatingMode", Resources.RtsList_RoomHeatingMode, ColumnWidthType.Locked, GridHelperFunctions.CreateHeatingModeValueList());
            SetupColumn("RoomIsWindowOpen", Resources.RtsList_RoomIsWindowOpen, ColumnWidthType.AutoSize, GridHelperFunctions.CreateRoomWindowOpenValueList());
            SetupColumn("RoomIsFpActive", Resources.RtsList_RoomIsFpActive, GridHelperFunctions.CreateRoomAntifreezeProtectionValueList());
            SetupColumn("CurrentTempCompensationOffset", Resources.RtsList_CurrentTempCompensationOffset);
            SetupColumn("FirmwareVersionFormatted", Resources.RtsList_FirmwareVersionFormatted);
            SetupColumn("HardwareVersionNumberFormatted", Resources.RtsList_HardwareVersionNumberFormatted);
            SetupColumn("ErrorState", Resources.RtsList_ErrorState);
        }

        /// <summary>
        /// Inheritanced method to initialize the control
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told first so it can bind its data before the base class finishes
            // loading and restores the saved layout.
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #endregion

        #region data binding

        /// <summary>
        /// Method called after the BindingSource has been initialized
        /// </summary>
        protected override void AfterLoadSettings()
        {
            // Only band 0 is touched; the grid holds a single band, so the filters apply to the
            // firmware and hardware version columns listed in ColumnsWithOwnEditor.
            new GridNotTeachedInEditorDataFilter().SetEditorDataFilterToColumns(ugList.DisplayLayout.Bands[0].Columns,
                ColumnsWithOwnEditor);
        }

        /// <summary>
        /// Method to bind given data to the BindingSource
        /// </summary>
        /// <param name="list">The data to bind</param>
        public void Bind(RTSs list)
        {
            // Assigning the list rebinds ugList, which raises InitializeLayout and so reapplies
            // the column editor filters.
            rUIBindingSource.DataSource = list;
        }

        #endregion

        #region eventhandling

        /// <summary>
        /// Runs every time the grid builds its layout, including after a new data source is bound,
        /// so the editor data filters are reapplied to the freshly created columns each time.
        /// </summary>
        private void ugList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            AfterLoadSettings();
        }

        #endregion

        /// <summary>
        /// Disposing the presenter and cleaning used resources from memory.
        /// </summary>
        /// <param name="disposing">True to dispose</param>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only on an explicit dispose; a finalizer call skips
            // straight to the base.
            if (disposing)
            {
                //Dispose presenter
                if (_presenter != null)
                {
                    // The presenter is disposed before the designer components, while the view it
                    // points to still holds its binding source.
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Web Client Designer generated code

        /// <summary>
        /// Hack to be able to access InitGrid from within the Presenter.
        /// This is required since the CAB does not support events raised
        /// from lower parts of the object tree.
        /// </summary>
        void IBaseListView.InitGrid()
        {
            // Explicit interface members forward to the base class, keeping these calls reachable
            // from the presenter without making them public on the view.
            InitGrid();
        }

        /// <summary>
        /// Hack to be able to access Select from within the presenter.
        /// This is required since the CAB does not support events raised
        /// from lower parts of the object tree.
        /// </summary>
        /// <param name="key">the grid entry key</param>
        /// <param name="dataObjectType">The <see cref="DataObjectType"/> connected to the key, if value <see cref="DataObjectType.Component" /> isn't given, it's possible to select a RUI or RTS</param>
        /// <exception cref="ArgumentNullException">will be thrown when the key is null</exception>
        /// <exception cref="NotSupportedException">will be thrown when <see cref="DataObjectType" /> isn't <see cref="DataObjectType.Component" />, <see cref="DataObjectType.Rui" />, <see cref="DataObjectType.Rts" />, <see cref="DataObjectType.MdtRtsRuiComponents" />, <see cref="DataObjectType.ConfigurableComponents" /> or <see cref="DataObjectType.AllComponents" /></exception>
        void IBaseListView.Select(string key, DataObjectType dataObjectType)
        {
            Select(key, dataObjectType);
        }

        /// <summary>
        /// Hack to be able to access AfterBindToList from within the presenter.
        /// This is required since the CAB does not support events raised
        /// from lower parts of the object tree.
        /// </summary>
        void IBaseListView.AfterBindToList()
        {
            AfterBindToList();
        }

        /// <summary>
        /// To set the Presenter instance.
        /// </summary>
        [CreateNew]
        public RTSListViewPresenter Presenter
        {
            // Set by ObjectBuilder through [CreateNew] after construction; _presenter stays null
            // until then, which is why Dispose checks it.
            set
            {
                _presenter = value;
                // Links the presenter back to this view; the presenter reaches InitGrid, Select
                // and AfterBindToList only through this reference.
                _presenter.View = this;
            }
        }

        #endregion
    }
}
