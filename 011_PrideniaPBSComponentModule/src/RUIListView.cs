/*
 * Shows a list of RUIs in the ugList grid, which is bound through rUIsBindingSource. The
 * constructor builds the designer layout, then adds captions, widths and value lists for the
 * visible columns. The dependency builder injects a new presenter through the Presenter setter,
 * which links the presenter back to this view. On load the presenter is told the view is ready,
 * and it supplies data through Bind. The not-taught-in editor filter is applied again each time
 * the grid lays itself out.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ComponentModule
{
    [SmartPart]
    public partial class RUIListView : BaseListView, IRUIListView
    {
        private RUIListViewPresenter _presenter;
        /// <summary>
        /// These columns receive GridNotTeachedInEditorDataFilter in AfterLoadSettings, so each
        /// entry must match a column key in band 0.
        /// </summary>
        static string[] ColumnsWithOwnEditor =
        {
            "RuiTypeText", "HardwareVersionNumberFormatted", "FirmwareVersionFormatted", "IsWindowOpen"
        };
        /// <summary>
        /// Handed to the base class through the ColumnsWithCellValueOnlyFilterDropdown override.
        /// </summary>
        static string[] columnsWithCellValueOnlyFilterDropdown =
        {
            "RoomHeatingMode", "RoomHeatingState"
        };

        #region properties

        protected override string[] ColumnsWithCellValueOnlyFilterDropdown
        {
            get { return columnsWithCellValueOnlyFilterDropdown; }
        }

        protected override string SettingsName
        {
            // Holds a {0} placeholder, so it is a format pattern rather than a finished name.
            get { return "{0}.RuiListGridLayout"; }
        }

        protected override IBaseListViewPresenter ListViewPresenter
        {
            get { return _presenter; }
        }

        protected override IUIElementDrawFilter ListDrawFilter
        {
            // A new draw filter is created each time this getter is read.
            get { return new NotTeachedInDrawFilter(); }
        }

        #endregion

        #region constructor

        public RUIListView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the band and the columns that these
            // keys name.
            SetupColumns();
        }

        private void SetupColumns()
        {

            // Only room name and group get a fixed width of 130; the other columns keep their
            // default width or use Derive or Auto sizing.
            SetupColumn("RoomName", Properties.Resources.RuiList_RoomName, ColumnWidthType.Fixed, 130);
            SetupColumn("RoomGroupName", Properties.Resources.RuiList_RoomGroupName, ColumnWidthType.Fixed, 130);
            SetupColumn("RuiTypeText", Properties.Resources.RuiList_RuiTypeText);
            SetupColumn("TeachedRoomCurrentTemperature", Properties.Resources.RuiList_RoomCurrentTemperature);
            SetupColumn("RoomSetTemperature", Properties.Resources.RuiList_RoomSetTemperature);
            SetupColumn("RoomHeatingState", Properties.Resources.RuiList_RoomHeatingState, ColumnWidthType.Derive, GridHelperFunctions.CreateHeatingStateValueList());
            SetupColumn("RoomHeatingMode", Properties.Resources.RuiList_RoomHeatingMode, ColumnWidthType.Derive, GridHelperFunctions.CreateHeatingModeValueList());
            SetupColumn("RoomIsWindowOpen", Properties.Resources.RuiList_RoomIsWindowOpen, ColumnWidthType.Auto, GridHelperFunctions.CreateRoomWindowOpenValueList());
            SetupColumn("RoomIsFpActive", Properties.Resources.RuiList_RoomIsFpActive, GridHelperFunctions.CreateRoomAntifreezeProtectionValueList());
            SetupColumn("CurrentTempCompensationOffset", Properties.Resources.RuiList_CurrentTempCompensationOffset);
            SetupColumn("FirmwareVersionFormatted", Properties.Resources.RuiList_FirmwareVersionFormatted);
            SetupColumn("HardwareVersionNumberFormatted", Properties.Resources.RuiList_HardwareVersionNumberFormatted);
            SetupColumn("IsWindowOpen", Properties.Resources.RuiList_IsWindowOpen, GridHelperFunctions.CreateWindowContactValueList());
            SetupColumn("Language", Properties.Resources.RuiList_Language);
            SetupColumn("ErrorState", Properties.Resources.RuiList_ErrorState);
        }

        #endregion

        #region event handling

        protected override void OnLoad(EventArgs e)
        {
            // _presenter must already be set by the injected Presenter setter, or this line
            // throws. The presenter is told before the base class runs its own load.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        protected override void AfterLoadSettings()
        {
            // Only the first band's columns are changed, and only the ones named in
            // ColumnsWithOwnEditor.
            new GridNotTeachedInEditorDataFilter().SetEditorDataFilterToColumns(ugList.DisplayLayout.Bands[0].Columns, ColumnsWithOwnEditor);
        }

        #endregion

        #region public methods

        public void Bind(RUIs ruiList)
        {
            // At design time the source holds typeof(RUIs), so the grid knows its columns before
            // any list is bound here.
            rUIsBindingSource.DataSource = ruiList;
        }

        #endregion

        private void ugList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Applies the editor filter again whenever the grid initializes its layout, not only
            // after settings load.
            AfterLoadSettings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Checked for null because the setter may never have run. The view disposes the
                // presenter it was given.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region properties

        /// <summary>
        /// With CreateNew the builder injects a new presenter rather than a shared one. The setter
        /// sets the presenter's View to this.
        /// </summary>
        [CreateNew]
        public RUIListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        /// <summary>
        /// Explicit interface members forward to the base class, so callers reach these methods
        /// through IBaseListView.
        /// </summary>
        void IBaseListView.InitGrid()
        {
            base.InitGrid();
        }

        void IBaseListView.Select(string key, DataObjectType dataObjectType)
        {
            base.Select(key, dataObjectType);
        }

        void IBaseListView.AfterBindToList()
        {
            base.AfterBindToList();
        }
    }
}
