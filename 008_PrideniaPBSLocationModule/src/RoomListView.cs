/*
 * Shows rooms in an Infragistics grid as a composite UI smart part, with a presenter driving it
 * through the IRoomListView and IBaseListView interfaces. InitializeComponent builds the grid
 * bands and columns, and SetupColumns then sets captions, width types and value lists through the
 * base class. The injected presenter gets a back-reference to this view, is told when the view
 * loads, and later hands rooms to Bind. Bind feeds them into the binding source the grid is bound
 * to. InitializeRow then sets per-row display, and Dispose releases the presenter before the
 * designer components.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Infrastructure.Interface;
using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Infragistics.Win;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win.UltraWinGrid;

namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public class RoomListView : BaseListView, IRoomListView
    {
        private RoomListViewPresenter _presenter;

        /// <summary>
        /// Constructor
        /// </summary>
        public RoomListView()
        {
            InitializeComponent();

            SetupColumns();
        }

        /// <summary>
        /// Keys must match band column keys; both of these columns also get value lists in
        /// SetupColumns.
        /// </summary>
        private static string[] columnsWithCellValueOnlyFilterDropdown = new[] { "HeatingMode", "HeatingState" };
        protected override string[] ColumnsWithCellValueOnlyFilterDropdown
        {
            get { return columnsWithCellValueOnlyFilterDropdown; }
        }

        ///<summary>
        /// Column layout
        /// </summary>
        private void SetupColumns()
        {
            // Keys here must match the column keys added in InitializeComponent.
            SetupColumn("Name", Properties.Resources.RoomList_Name, ColumnWidthType.Medium, 130);
            SetupColumn("RoomGroupName", Properties.Resources.RoomList_RoomGroupName, ColumnWidthType.Medium, 130);
            SetupColumn("CurrentTemp", Properties.Resources.RoomList_CurrentTemp);
            SetupColumn("SetTemperatureFormatted", Properties.Resources.RoomList_SetTemperature);
            SetupColumn("NextScheduleTime", Properties.Resources.RoomList_NextScheduleTime);
            SetupColumn("HeatingState", Properties.Resources.RoomList_HeatingState, ColumnWidthType.Short, GridHelperFunctions.CreateHeatingStateValueList());
            SetupColumn("HeatingMode", Properties.Resources.RoomList_HeatingMode, ColumnWidthType.Short, GridHelperFunctions.CreateHeatingModeValueList());
            SetupColumn("ErrorText", Properties.Resources.RoomList_ErrorText, ColumnWidthType.Long);
            SetupColumn("IsWindowOpen", Properties.Resources.RoomList_IsWindowOpen, ColumnWidthType.Medium, GridHelperFunctions.CreateRoomWindowOpenValueList());
            SetupColumn("IsFpActive", Properties.Resources.RoomList_IsFpActive, GridHelperFunctions.CreateRoomAntifreezeProtectionValueList());
            SetupColumn("HeatOptStatus", Properties.Resources.RoomList_HeatOptimizationName, GridHelperFunctions.CreateOnOffValueList());
            SetupColumn("HeatOffOptStatus", Properties.Resources.RoomList_HeatOffOptimizationName, GridHelperFunctions.CreateOnOffValueList());
            SetupColumn("ExcludeFromGlobal", Properties.Resources.RoomList_ExcludedFromGlobalName, GridHelperFunctions.CreateExcludeFromGlobalValueList());
            SetupColumn("WeekprofileSource", Properties.Resources.RoomList_WeekprofileSourceName);
            // One caption template serves heating and cooling: the Heating or Cooling resource
            // fills the template, so each temperature level yields two distinct headers.
            SetupColumn(
                "MaxTemp",
                String.Format(Properties.Resources.RoomList_MaxTempName, Properties.Resources.Heating));
            SetupColumn(
                "ComfortTemp",
                String.Format(Properties.Resources.RoomList_ConfortTempName, Properties.Resources.Heating));
            SetupColumn(
                "EcoTemp",
                String.Format(Properties.Resources.RoomList_EcoTempName, Properties.Resources.Heating));
            SetupColumn(
                "MinTemp",
                String.Format(Properties.Resources.RoomList_MinTempName, Properties.Resources.Heating));
            SetupColumn("AntiFreezeTemp", Properties.Resources.RoomList_AntiFreezeTempName);
            SetupColumn(
                "MaxTempCooling",
                String.Format(Properties.Resources.RoomList_MaxTempName, Properties.Resources.Cooling));
            SetupColumn(
                "EcoTempCooling",
                String.Format(Properties.Resources.RoomList_EcoTempName, Properties.Resources.Cooling));
            SetupColumn(
                "ComfortTempCooling",
                String.Format(Properties.Resources.RoomList_ConfortTempName, Properties.Resources.Cooling));
            SetupColumn(
                "MinTempCooling",
                String.Format(Properties.Resources.RoomList_MinTempName, Properties.Resources.Cooling));
            SetupColumn("DayEndFormatted", Properties.Resources.RoomList_DayEndFormattedName);
            SetupColumn("NightEndFormatted", Properties.Resources.RoomList_NightEndFormattedName);
        }

        /// <summary>
        /// Keeps a {0} placeholder unformatted; this property only supplies the template.
        /// </summary>
        protected override string SettingsName => "{0}.RoomListGridLayout";

        #region Presenter

        /// <summary>
        /// Exposes the injected presenter to the base class; it stays null until the Presenter
        /// setter runs.
        /// </summary>
        protected override IBaseListViewPresenter ListViewPresenter => _presenter;

        /// <summary>
        /// There is only a setter, called when the framework creates the presenter; it must run
        /// before OnLoad, which dereferences _presenter.
        /// </summary>
        [CreateNew]
        public RoomListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter its back-reference, so its calls on View reach this
                // instance.
                _presenter.View = this;
            }
        }

        #endregion

        #region IRoomListView Members

        /// <summary>
        /// A new draw filter instance is created on every read of this property.
        /// </summary>
        protected override IUIElementDrawFilter ListDrawFilter => new InheritActiveDrawFilter();


        /// <summary>
        /// The explicit interface members only forward to the base class implementations, so
        /// callers holding IBaseListView reach the same logic.
        /// </summary>
        void IBaseListView.InitGrid()
        {
            InitGrid();
        }

        void IBaseListView.Select(string key, DataObjectType dataObjectType)
        {
            Select(key, dataObjectType);
        }

        void IBaseListView.AfterBindToList()
        {
            AfterBindToList();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before base load processing runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        #region Methods

        public void Bind(Rooms rooms)
        {
            // The grid already points at this binding source, and the designer set its type to
            // Rooms, so assigning data only swaps in the rows.
            roomsBindingSource.DataSource = rooms;
        }


        #endregion

        private void ugList_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row == null)
            {
                return;
            }

            // Sets the whole column's appearance, so it is reapplied on every row initialization
            // and replaces the red fore color set in InitializeComponent.
            e.Row.Band.Columns["ErrorText"].CellAppearance.ForeColor = AppUtils.Colors.RotationErrorBackColor();

            var nextScheduleTimeCell = e.Row.Cells["NextScheduleTime"];
            // The cell value must be a boxed DateTime for this cast. A schedule later on the
            // server's current day shows only its time, while one on another day shows date and
            // time.
            if (((DateTime) nextScheduleTimeCell.Value).Date == Core.BusinessObjects.TimeOfDay.ServerTime.CurrentTime.Date)
            {
                nextScheduleTimeCell.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Time;
            }
            else
            {
                // The designer default is Time, so the style must be set for each row to switch
                // back and forth as data changes.
                nextScheduleTimeCell.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose the presenter for correct memory usage.
                if (_presenter != null)
                {
                    // The presenter is disposed before the components that the grid and binding
                    // source belong to.
                    _presenter.Dispose();
                }

                // Clean up any components being used.
                if (components != null)
                {
                    components.Dispose();
                    
                }
                

            }

            // call base class
            base.Dispose(disposing);
        }


        #region Windows Form Generated Code

        /// <summary>
        /// Owns roomsBindingSource, which is created with this container and disposed with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource roomsBindingSource;

        /// <summary>
        /// Required method for Designer support - do not modify the content of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomListView));
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ugListBand0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Room", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_QuickHeatingUpPossible = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuickHeatingUpPossible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_QuickHeatingUp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuickHeatingUp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_Description = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_NextScheduleTimeFormatted = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextScheduleTimeFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_FullName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_RoomGroupRefId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomGroupRefId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_ErrorState = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorState");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_ComponentCount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_SetTemperature = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetTemperature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_SetTemperatureHeating = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetTemperatureHeating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_SetTemperatureCooling = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetTemperatureCooling");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_Status = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_IsHeatOptStatusInheritActive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHeatOptStatusInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_CanComponentCount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CanComponentCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_PlannedPumps = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannedPumps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_PlannedRUIs = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannedRUIs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_TeachedPumps = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TeachedPumps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_TeachedRUIs = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TeachedRUIs");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_IsDayNightInheritActive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDayNightInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_IsTempLevelInheritActive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTempLevelInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_IsScheduleInheritActive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsScheduleInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_ErrorTextAvailable = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorTextAvailable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_IsTeachedIn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTeachedIn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_UsedHeaterCircuits = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsedHeaterCircuits");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_ExcludeFromCooling = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExcludeFromCooling");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_CoolingAvailable = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoolingAvailable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_CoolingCurrentlyDisabled = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoolingCurrentlyDisabled");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_DataObjectType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataObjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_ComponentId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_Key = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridBand ugListBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UsedHeaterCircuits", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand1_Value = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_IsHeatOffOptStatusInheritActive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHeatOffOptStatusInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_Name = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_RoomGroupName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_CurrentTemp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_SetTemperatureFormatted = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetTemperatureFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_NextScheduleTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextScheduleTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_HeatingState = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatingState", -1, 654412151);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_HeatingMode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatingMode", -1, 13936860);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_ErrorText = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_IsWindowOpen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsWindowOpen", -1, 25083495);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_IsFpActive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFpActive", -1, 25100686);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_HeatOptStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatOptStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_HeatOffOptStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatOffOptStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_ExcludeFromGlobal = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExcludeFromGlobal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_WeekprofileSource = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WeekprofileSource");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_MinTemp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_MaxTemp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_AntiFreezeTemp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AntiFreezeTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_EcoTemp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EcoTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_ComfortTemp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfortTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_MinTempCooling = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinTempCooling");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_MaxTempCooling = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxTempCooling");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_EcoTempCooling = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EcoTempCooling");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_ComfortTempCooling = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfortTempCooling");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_DayEndFormatted = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayEndFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugListBand0_NightEndFormatted = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NightEndFormatted");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.roomsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ugList
            // 
            this.ugList.DataSource = this.roomsBindingSource;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
            resources.ApplyResources(appearance28, "appearance28");
            appearance28.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Appearance = appearance28;
            ugListBand0_QuickHeatingUpPossible.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_QuickHeatingUpPossible.Header.VisiblePosition = 28;
            ugListBand0_QuickHeatingUpPossible.Hidden = true;
            ugListBand0_QuickHeatingUp.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_QuickHeatingUp.Header.VisiblePosition = 29;
            ugListBand0_QuickHeatingUp.Hidden = true;
            ugListBand0_Description.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_Description.Header.VisiblePosition = 30;
            ugListBand0_Description.Hidden = true;
            ugListBand0_Description.Width = 38;
            ugListBand0_NextScheduleTimeFormatted.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_NextScheduleTimeFormatted.Header.VisiblePosition = 27;
            ugListBand0_NextScheduleTimeFormatted.Hidden = true;
            ugListBand0_FullName.Header.VisiblePosition = 26;
            ugListBand0_FullName.Hidden = true;
            resources.ApplyResources(ugListBand0_CurrentTemp, "ultraGridColumn10");
            ugListBand0_RoomGroupRefId.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_RoomGroupRefId.Header.VisiblePosition = 32;
            ugListBand0_RoomGroupRefId.Hidden = true;
            ugListBand0_RoomGroupRefId.Width = 14;
            ugListBand0_ErrorState.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_ErrorState.Header.VisiblePosition = 24;
            ugListBand0_ErrorState.Hidden = true;
            ugListBand0_ErrorState.RowLayoutColumnInfo.OriginX = 20;
            ugListBand0_ErrorState.RowLayoutColumnInfo.OriginY = 0;
            ugListBand0_ErrorState.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 20);
            ugListBand0_ErrorState.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_ErrorState.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_ErrorState.Width = 85;
            ugListBand0_ComponentCount.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_ComponentCount.Header.VisiblePosition = 33;
            ugListBand0_ComponentCount.Hidden = true;
            ugListBand0_ComponentCount.Width = 19;
            resources.ApplyResources(ugListBand0_SetTemperature, "ultraGridColumn14");
            ugListBand0_SetTemperature.Header.VisiblePosition = 3;
            ugListBand0_SetTemperature.Hidden = true;
            ugListBand0_SetTemperature.RowLayoutColumnInfo.OriginX = 10;
            ugListBand0_SetTemperature.RowLayoutColumnInfo.OriginY = 0;
            ugListBand0_SetTemperature.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ugListBand0_SetTemperature.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_SetTemperature.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_SetTemperature.Width = 109;
            ugListBand0_SetTemperature.ForceApplyResources = "";
            ugListBand0_SetTemperatureHeating.Header.VisiblePosition = 16;
            ugListBand0_SetTemperatureHeating.Hidden = true;
            ugListBand0_SetTemperatureCooling.Header.VisiblePosition = 18;
            ugListBand0_SetTemperatureCooling.Hidden = true;
            ugListBand0_Status.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_Status.Header.VisiblePosition = 34;
            ugListBand0_Status.Hidden = true;
            ugListBand0_Status.Width = 14;
            ugListBand0_IsHeatOptStatusInheritActive.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_IsHeatOptStatusInheritActive.Header.VisiblePosition = 31;
            ugListBand0_IsHeatOptStatusInheritActive.Hidden = true;
            ugListBand0_CanComponentCount.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_CanComponentCount.Header.VisiblePosition = 35;
            ugListBand0_CanComponentCount.Hidden = true;
            ugListBand0_PlannedPumps.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_PlannedPumps.Header.VisiblePosition = 36;
            ugListBand0_PlannedPumps.Hidden = true;
            ugListBand0_PlannedRUIs.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_PlannedRUIs.Header.VisiblePosition = 37;
            ugListBand0_PlannedRUIs.Hidden = true;
            ugListBand0_TeachedPumps.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_TeachedPumps.Header.VisiblePosition = 38;
            ugListBand0_TeachedPumps.Hidden = true;
            ugListBand0_TeachedRUIs.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_TeachedRUIs.Header.VisiblePosition = 41;
            ugListBand0_TeachedRUIs.Hidden = true;
            appearance1.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            ugListBand0_IsDayNightInheritActive.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_IsDayNightInheritActive.Header.VisiblePosition = 39;
            ugListBand0_IsDayNightInheritActive.Hidden = true;
            ugListBand0_IsTempLevelInheritActive.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_IsTempLevelInheritActive.Header.VisiblePosition = 47;
            ugListBand0_IsTempLevelInheritActive.Hidden = true;
            ugListBand0_IsScheduleInheritActive.Header.VisiblePosition = 48;
            ugListBand0_IsScheduleInheritActive.Hidden = true;
            ugListBand0_ErrorTextAvailable.Header.VisiblePosition = 50;
            ugListBand0_ErrorTextAvailable.Hidden = true;
            ugListBand0_IsTeachedIn.Header.VisiblePosition = 51;
            ugListBand0_IsTeachedIn.Hidden = true;
            ugListBand0_UsedHeaterCircuits.Header.VisiblePosition = 55;
            ugListBand0_UsedHeaterCircuits.Hidden = true;
            ugListBand0_ExcludeFromCooling.Header.VisiblePosition = 52;
            ugListBand0_ExcludeFromCooling.Hidden = true;
            ugListBand0_CoolingAvailable.Header.VisiblePosition = 53;
            ugListBand0_CoolingAvailable.Hidden = true;
            ugListBand0_CoolingCurrentlyDisabled.Header.VisiblePosition = 54;
            ugListBand0_CoolingCurrentlyDisabled.Hidden = true;
            ugListBand0_DataObjectType.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_DataObjectType.Header.VisiblePosition = 40;
            ugListBand0_DataObjectType.Hidden = true;
            ugListBand0_DataObjectType.Width = 61;
            ugListBand0_ComponentId.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_ComponentId.Header.VisiblePosition = 25;
            ugListBand0_ComponentId.Hidden = true;
            ugListBand0_ComponentId.RowLayoutColumnInfo.OriginX = 22;
            ugListBand0_ComponentId.RowLayoutColumnInfo.OriginY = 0;
            ugListBand0_ComponentId.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ugListBand0_ComponentId.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_ComponentId.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_ComponentId.Width = 66;
            ugListBand0_Key.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_Key.Header.VisiblePosition = 44;
            ugListBand0_Key.Hidden = true;
            ugListBand0_Key.Width = 104;
            ugListBand1_Value.Header.VisiblePosition = 45;
            ugListBand0_IsHeatOffOptStatusInheritActive.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugListBand0_IsHeatOffOptStatusInheritActive.Header.VisiblePosition = 47;
            ugListBand0_IsHeatOffOptStatusInheritActive.Hidden = true;
            ugListBand0_Name.Header.VisiblePosition = 0;
            ugListBand0_Name.RowLayoutColumnInfo.OriginX = 2;
            ugListBand0_Name.RowLayoutColumnInfo.OriginY = 0;
            ugListBand0_Name.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ugListBand0_Name.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_Name.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_Name.Width = 146;
            ugListBand0_RoomGroupName.Header.VisiblePosition = 1;
            ugListBand0_RoomGroupName.RowLayoutColumnInfo.OriginX = 4;
            ugListBand0_RoomGroupName.RowLayoutColumnInfo.OriginY = 0;
            ugListBand0_RoomGroupName.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ugListBand0_RoomGroupName.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_RoomGroupName.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_RoomGroupName.Width = 140;
            ugListBand0_CurrentTemp.Header.VisiblePosition = 2;
            ugListBand0_CurrentTemp.RowLayoutColumnInfo.OriginX = 6;
            ugListBand0_CurrentTemp.RowLayoutColumnInfo.OriginY = 0;
            ugListBand0_CurrentTemp.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 20);
            ugListBand0_CurrentTemp.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_CurrentTemp.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_CurrentTemp.Width = 97;
            ugListBand0_CurrentTemp.ForceApplyResources = "";
            ugListBand0_SetTemperatureFormatted.Header.VisiblePosition = 4;
            ugListBand0_NextScheduleTime.Header.VisiblePosition = 5;
            ugListBand0_NextScheduleTime.RowLayoutColumnInfo.OriginX = 10;
            ugListBand0_NextScheduleTime.RowLayoutColumnInfo.OriginY = 0;
            ugListBand0_NextScheduleTime.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ugListBand0_NextScheduleTime.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_NextScheduleTime.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_NextScheduleTime.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Time;
            ugListBand0_NextScheduleTime.Width = 94;
            ugListBand0_HeatingState.Header.VisiblePosition = 6;
            ugListBand0_HeatingState.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ugListBand0_HeatingState.RowLayoutColumnInfo.AllowLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ugListBand0_HeatingState.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ugListBand0_HeatingState.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 20);
            ugListBand0_HeatingState.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_HeatingState.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_HeatingState.Width = 75;
            ugListBand0_HeatingMode.Header.VisiblePosition = 7;
            ugListBand0_HeatingMode.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ugListBand0_HeatingMode.RowLayoutColumnInfo.AllowLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ugListBand0_HeatingMode.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ugListBand0_HeatingMode.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 20);
            ugListBand0_HeatingMode.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_HeatingMode.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_HeatingMode.Width = 82;
            ugListBand0_ErrorText.CellAppearance = appearance1;
            ugListBand0_ErrorText.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ugListBand0_ErrorText.Header.VisiblePosition = 8;
            ugListBand0_IsWindowOpen.Header.VisiblePosition = 9;
            ugListBand0_IsWindowOpen.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ugListBand0_IsWindowOpen.RowLayoutColumnInfo.AllowLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ugListBand0_IsWindowOpen.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ugListBand0_IsWindowOpen.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 20);
            ugListBand0_IsWindowOpen.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_IsWindowOpen.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_IsWindowOpen.Width = 126;
            ugListBand0_IsFpActive.Header.VisiblePosition = 10;
            ugListBand0_IsFpActive.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ugListBand0_IsFpActive.RowLayoutColumnInfo.AllowLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ugListBand0_IsFpActive.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ugListBand0_IsFpActive.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 20);
            ugListBand0_IsFpActive.RowLayoutColumnInfo.SpanX = 2;
            ugListBand0_IsFpActive.RowLayoutColumnInfo.SpanY = 2;
            ugListBand0_IsFpActive.Width = 83;
            ugListBand0_HeatOptStatus.Header.VisiblePosition = 11;
            ugListBand0_HeatOffOptStatus.Header.VisiblePosition = 12;
            ugListBand0_ExcludeFromGlobal.Header.VisiblePosition = 13;
            ugListBand0_ExcludeFromGlobal.Width = 139;
            ugListBand0_WeekprofileSource.Header.VisiblePosition = 14;
            resources.ApplyResources(ugListBand0_MaxTemp, "ultraGridColumn35");
            ugListBand0_MaxTemp.Header.VisiblePosition = 20;
            ugListBand0_MaxTemp.ForceApplyResources = "";
            resources.ApplyResources(ugListBand0_ComfortTemp, "ultraGridColumn38");
            ugListBand0_ComfortTemp.Header.VisiblePosition = 21;
            ugListBand0_ComfortTemp.ForceApplyResources = "";
            resources.ApplyResources(ugListBand0_EcoTemp, "ultraGridColumn37");
            ugListBand0_EcoTemp.Header.VisiblePosition = 22;
            ugListBand0_EcoTemp.ForceApplyResources = "";
            resources.ApplyResources(ugListBand0_MinTemp, "ultraGridColumn34");
            ugListBand0_MinTemp.Header.VisiblePosition = 23;
            ugListBand0_MinTemp.ForceApplyResources = "";
            resources.ApplyResources(ugListBand0_AntiFreezeTemp, "ultraGridColumn36");
            ugListBand0_AntiFreezeTemp.Header.VisiblePosition = 24;
            ugListBand0_AntiFreezeTemp.ForceApplyResources = "";
            resources.ApplyResources(ugListBand0_MaxTempCooling, "ultraGridColumn40");
            ugListBand0_MaxTempCooling.Header.VisiblePosition = 25;
            ugListBand0_MaxTempCooling.Hidden = false;
            ugListBand0_MaxTempCooling.ForceApplyResources = "";
            resources.ApplyResources(ugListBand0_EcoTempCooling, "ultraGridColumn41");
            ugListBand0_EcoTempCooling.Header.VisiblePosition = 26;
            ugListBand0_EcoTempCooling.Hidden = false;
            ugListBand0_EcoTempCooling.ForceApplyResources = "";
            resources.ApplyResources(ugListBand0_ComfortTempCooling, "ultraGridColumn42");
            ugListBand0_ComfortTempCooling.Header.VisiblePosition = 27;
            ugListBand0_ComfortTempCooling.Hidden = false;
            ugListBand0_ComfortTempCooling.ForceApplyResources = "";
            resources.ApplyResources(ugListBand0_MinTempCooling, "ultraGridColumn39");
            ugListBand0_MinTempCooling.Header.VisiblePosition = 28;
            ugListBand0_MinTempCooling.Hidden = false;
            ugListBand0_MinTempCooling.ForceApplyResources = "";
            ugListBand0_DayEndFormatted.Header.VisiblePosition = 29;
            ugListBand0_NightEndFormatted.Header.VisiblePosition = 30;
            ugListBand0.Columns.AddRange(new object[] {
            ugListBand0_QuickHeatingUpPossible,
            ugListBand0_QuickHeatingUp,
            ugListBand0_HeatingState,
            ugListBand0_Description,
            ugListBand0_HeatingMode,
            ugListBand0_NextScheduleTime,
            ugListBand0_NextScheduleTimeFormatted,
            ugListBand0_Name,
            ugListBand0_FullName,
            ugListBand0_CurrentTemp,
            ugListBand0_RoomGroupRefId,
            ugListBand0_ErrorState,
            ugListBand0_ComponentCount,
            ugListBand0_SetTemperature,
            ugListBand0_SetTemperatureFormatted,
            ugListBand0_SetTemperatureHeating,
            ugListBand0_SetTemperatureCooling,
            ugListBand0_Status,
            ugListBand0_ExcludeFromGlobal,
            ugListBand0_RoomGroupName,
            ugListBand0_HeatOptStatus,
            ugListBand0_IsHeatOptStatusInheritActive,
            ugListBand0_CanComponentCount,
            ugListBand0_PlannedPumps,
            ugListBand0_PlannedRUIs,
            ugListBand0_TeachedPumps,
            ugListBand0_TeachedRUIs,
            ugListBand0_IsWindowOpen,
            ugListBand0_IsFpActive,
            ugListBand0_ErrorText,
            ugListBand0_DayEndFormatted,
            ugListBand0_NightEndFormatted,
            ugListBand0_IsDayNightInheritActive,
            ugListBand0_MinTemp,
            ugListBand0_MaxTemp,
            ugListBand0_AntiFreezeTemp,
            ugListBand0_EcoTemp,
            ugListBand0_ComfortTemp,
            ugListBand0_MinTempCooling,
            ugListBand0_MaxTempCooling,
            ugListBand0_EcoTempCooling,
            ugListBand0_ComfortTempCooling,
            ugListBand0_IsTempLevelInheritActive,
            ugListBand0_WeekprofileSource,
            ugListBand0_IsScheduleInheritActive,
            ugListBand0_ErrorTextAvailable,
            ugListBand0_IsTeachedIn,
            ugListBand0_UsedHeaterCircuits,
            ugListBand0_ExcludeFromCooling,
            ugListBand0_CoolingAvailable,
            ugListBand0_CoolingCurrentlyDisabled,
            ugListBand0_DataObjectType,
            ugListBand0_ComponentId,
            ugListBand0_Key,
            ugListBand1_Value,
            ugListBand0_HeatOffOptStatus,
            ugListBand0_IsHeatOffOptStatusInheritActive});
            ugListBand0.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            ugListBand0.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ugListBand0.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.AllowAll;
            ugListBand0.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ugListBand1_Value.Header.VisiblePosition = 0;
            ugListBand1_Value.Hidden = true;
            ugListBand1.Columns.AddRange(new object[] {
            ugListBand1_Value});
            ugListBand1.Hidden = true;
            this.ugList.DisplayLayout.BandsSerializer.Add(ugListBand0);
            this.ugList.DisplayLayout.BandsSerializer.Add(ugListBand1);
            this.ugList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance30.FontData, "appearance30.FontData");
            resources.ApplyResources(appearance30, "appearance30");
            appearance30.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance31.FontData, "appearance31.FontData");
            resources.ApplyResources(appearance31, "appearance31");
            appearance31.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.ugList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugList.DisplayLayout.GroupByBox.Hidden = true;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
            resources.ApplyResources(appearance32, "appearance32");
            appearance32.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.ugList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugList.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugList.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugList.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
            resources.ApplyResources(appearance33, "appearance33");
            appearance33.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance34.FontData, "appearance34.FontData");
            resources.ApplyResources(appearance34, "appearance34");
            appearance34.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.ugList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
            resources.ApplyResources(appearance35, "appearance35");
            appearance35.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance36.FontData, "appearance36.FontData");
            resources.ApplyResources(appearance36, "appearance36");
            appearance36.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.CellAppearance = appearance36;
            this.ugList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugList.DisplayLayout.Override.CellPadding = 0;
            this.ugList.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.ugList.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ugList.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
            resources.ApplyResources(appearance37, "appearance37");
            appearance37.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            resources.ApplyResources(appearance38, "appearance38");
            resources.ApplyResources(appearance38.FontData, "appearance38.FontData");
            appearance38.ForceApplyResources = "|FontData";
            this.ugList.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.ugList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance39.FontData, "appearance39.FontData");
            resources.ApplyResources(appearance39, "appearance39");
            appearance39.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.RowAppearance = appearance39;
            this.ugList.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugList.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ugList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            this.ugList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance40.FontData, "appearance40.FontData");
            resources.ApplyResources(appearance40, "appearance40");
            appearance40.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.ugList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.ugList, "ugList");
            this.ugList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugList_InitializeRow);
            // 
            // roomsBindingSource
            // 
            this.roomsBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.Rooms);
            // 
            // RoomListView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RoomListView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
