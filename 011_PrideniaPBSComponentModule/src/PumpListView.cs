/*
 * Shows pumps in an Infragistics grid whose rows come from a binding source that Bind fills with a
 * Pumps collection. The view gets a new presenter through injection and links itself back as the
 * presenter's View. OnLoad then tells the presenter the view is ready. The designer code creates
 * the grid band and its columns; after that, SetupColumns gives headers, widths and value lists to
 * the visible ones. Whenever the grid raises InitializeLayout, the handler applies an editor data
 * filter to a fixed set of columns. The shared BaseListView is handed this file's presenter, draw
 * filter, settings name and column lists through overrides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// View of pumps
    /// </summary>
    [SmartPart]
    public class PumpListView : BaseListView, IPumpListView
    {
        /// <summary>
        /// Pump list presenter
        /// </summary>
        private PumpListViewPresenter _presenter;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Binding source of the pump list.
        /// </summary>
        private System.Windows.Forms.BindingSource pumpsBindingSource;

        /// <summary>
        /// Set the pump list presenter
        /// </summary>
        [CreateNew]
        public PumpListViewPresenter Presenter
        {
            set
            {
                // The ObjectBuilder [CreateNew] attribute makes a fresh presenter for this view on
                // build-up, so each view owns its presenter and disposes it in Dispose.
                _presenter = value;
                // Linking back lets the presenter reach this view, for example to call Bind;
                // OnLoad relies on this setter having run first.
                _presenter.View = this;
            }
        }

        /// <summary>
        /// List of the Columns which should
        /// be excluded from filtering with editor
        /// </summary>
        private static string[] ColumnsWithOwnEditor = new string[] {
            "MotorActualSpeed", 
            "MotorReferenceSpeed", 
            "OperationMode",
            "TempFluidMot",
            "TempFluidRPExt",
            "TempFluidFPExt",
            "VoltageDC",
            "IsWindowOpen",
            "OperatingHours"};

        /// <summary>
        /// List of columns in list which should filter on CellValue in dropdown too
        /// </summary>
        private static string[] columnsWithCellValueOnlyFilterDropdown = new string[] {
            "RoomHeatingMode",
            "RoomHeatingState"
        };

        /// <summary>
        /// Columns with CellValue filtering in dropdown editing
        /// </summary>
        protected override string[] ColumnsWithCellValueOnlyFilterDropdown
        {
            // Returns the shared static array, so changes to its contents would affect every
            // PumpListView.
            get { return columnsWithCellValueOnlyFilterDropdown; }
        }


        /// <summary>
        /// Name of saved settings file used in
        /// SaveGridLayout() and LoadGridLayout() functions.
        /// </summary>
        protected override string SettingsName
        {
            // The {0} placeholder stays in the returned text for the caller to fill; only the rest
            // of the name is fixed here.
            get { return "{0}.PumpListGridLayout"; }
        }

        protected override IUIElementDrawFilter ListDrawFilter
        {
            // Builds a new filter object on every read instead of reusing one.
            get { return new NotTeachedInDrawFilter(); }
        }

        /// <summary>
        /// Pump ListView presenter of the list view.
        /// </summary>
        protected override IBaseListViewPresenter ListViewPresenter
        {
            get
            {
                // Hands the base class the same presenter the injected setter stored, or null if
                // injection has not run.
                return _presenter;
            }
        }

        /// <summary>
        /// Create new PumpListView instance
        /// </summary>
        public PumpListView()
        {
            // Must come first: it creates ugList's band and columns that SetupColumns looks up by
            // key.
            InitializeComponent();

            SetupColumns();
        }

        /// <summary>
        /// Setup columns which shall be displayed in view.
        /// </summary>
        private void SetupColumns()
        {
            // Keys must match column keys of the "Pump" band in InitializeComponent. These first
            // three use the large width type with 130 as the extra width argument.
            SetupColumn("RoomName", Properties.Resources.PumpList_RoomName, ColumnWidthType.Large, 130);

            SetupColumn("RoomGroupName", Properties.Resources.PumpList_RoomGroupName, ColumnWidthType.Large, 130);

            SetupColumn("Name", Properties.Resources.PumpList_Name, ColumnWidthType.Large, 130);

            SetupColumn("MotorReferenceSpeed", Properties.Resources.PumpList_MotorReferenceSpeed);

            SetupColumn("MotorActualSpeedVisible", Properties.Resources.PumpList_MotorActualSpeed);

            // The value list from GridHelperFunctions is passed in for the grid to map the stored
            // operation mode values to the text it displays.
            SetupColumn("OperationMode", Properties.Resources.PumpList_OperationMode, GridHelperFunctions.CreatePumpOperationModeValueList());

            SetupColumn("TempFluidMot", Properties.Resources.PumpList_TempFluidMot);

            // RoomHeatingState and RoomHeatingMode also appear in
            // columnsWithCellValueOnlyFilterDropdown.
            SetupColumn("RoomHeatingState", Properties.Resources.PumpList_RoomHeatingState, ColumnWidthType.Medium, GridHelperFunctions.CreateHeatingStateValueList());

            SetupColumn("RoomHeatingMode", Properties.Resources.PumpList_RoomHeatingMode, ColumnWidthType.Medium, GridHelperFunctions.CreateHeatingModeValueList());

            SetupColumn("RoomIsWindowOpen", Properties.Resources.PumpList_RoomIsWindowOpen, ColumnWidthType.Small, GridHelperFunctions.CreateRoomWindowOpenValueList());

            SetupColumn("RoomIsFpActive", Properties.Resources.PumpList_RoomIsFpActive, GridHelperFunctions.CreateRoomAntifreezeProtectionValueList());

            SetupColumn("OperatingHours", Properties.Resources.PumpList_OperatingHours);

            SetupColumn("VoltageDC", Properties.Resources.PumpList_VoltageDC);

            SetupColumn("TempFluidFPExt", Properties.Resources.PumpList_TempFluidFPExt);
            // Two separate columns, one for each of the two external fluid temperatures.
            SetupColumn("TempFluidRPExt", Properties.Resources.PumpList_TempFluidRPExt);

            SetupColumn("HeaterCircuitName", Properties.Resources.PumpList_HeaterCircuitName);

            SetupColumn("IsWindowOpen", Properties.Resources.PumpList_IsWindowOpen, GridHelperFunctions.CreateWindowContactValueList());

            SetupColumn("ErrorState", Properties.Resources.PumpList_ErrorState);
        }

        /// <summary>
        /// Notify that view is ready to init
        /// </summary>
        /// <param name="e"></param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0")]
        protected override void OnLoad(EventArgs e)
        {
            // The presenter hears about readiness before the base load logic runs; this throws if
            // no presenter was injected.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Sets additional column properties which were not possible to set in
        /// columns designer.
        /// </summary>
        protected override void AfterLoadSettings()
        {
            // Applies one filter instance to every column named in ColumnsWithOwnEditor; a name
            // with no column of that key in band 0 depends on how SetEditorDataFilterToColumns
            // handles it.
            GridNotTeachedInEditorDataFilter notTechedInEditorDataFilter = new GridNotTeachedInEditorDataFilter();
            notTechedInEditorDataFilter.SetEditorDataFilterToColumns(ugList.DisplayLayout.Bands[0].Columns, ColumnsWithOwnEditor);
        }

        /// <summary>
        /// Binds list to view
        /// </summary>
        /// <param name="pumpList">Pump</param>
        public void Bind(Pumps pumpList)
        {
            // Replaces the typeof(Pumps) schema set in the designer code with the live collection,
            // so the grid rebinds to these rows.
            pumpsBindingSource.DataSource = pumpList;
        }

        /// <summary>
        /// Call per default after loading layout
        /// to achive post-layout style settings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Wired to ugList.InitializeLayout, so the column filters are set again each time the
            // grid rebuilds its layout.
            AfterLoadSettings();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly")]
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the presenter and designer components; the
            // finalizer path (disposing false) leaves them alone.
            if (disposing)
            {
                if (_presenter != null)
                {
                    // The view owns the presenter made by [CreateNew], so it disposes it here.
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// These explicit implementations make the base-class grid methods callable through
        /// IBaseListView, for example by a presenter that holds only the interface.
        /// </summary>
        void IBaseListView.InitGrid() { base.InitGrid(); }

        void IBaseListView.Select(string key, DataObjectType dataObjectType) { base.Select(key, dataObjectType); }

        void IBaseListView.AfterBindToList() { base.AfterBindToList(); }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpListView));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance("TeachedIn", 8128729);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance("NotTeachedIn", 8129010);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Pump", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CanId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialNumberHex");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorState");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempFluidFPExt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempFluidRPExt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempFluidMot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentDC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PowerDC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoltageDC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempFluidFPExtActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempFluidRPExtActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SoftwareVersion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SoftwareVersionFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatingHours");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GreenLedMode", -1, 5792079);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RedLedMode", -1, 5832969);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MotorReferenceSpeed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MotorActualSpeedVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsWindowOpen", -1, 643371243);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTeachedIn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeaterCircuitName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationMode", -1, 8560469);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HardwareVersionNumberFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomHeatingMode", -1, 9815147);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomHeatingState", -1, 9831589);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomIsWindowOpen", -1, 9850528);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomIsFpActive", -1, 9857142);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataObjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.pumpsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ugList
            // 
            this.ugList.DataSource = this.pumpsBindingSource;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Appearance = appearance13;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "FontData|";
            appearance10.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Appearances.Add(appearance9);
            this.ugList.DisplayLayout.Appearances.Add(appearance10);
            ultraGridColumn72.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn72.Header.VisiblePosition = 0;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 3;
            ultraGridColumn74.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn74.Header.VisiblePosition = 25;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn75.Header.VisiblePosition = 22;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn75.Width = 110;
            ultraGridColumn76.Header.VisiblePosition = 18;
            ultraGridColumn76.Width = 85;
            resources.ApplyResources(ultraGridColumn77, "ultraGridColumn77");
            ultraGridColumn77.Header.VisiblePosition = 14;
            ultraGridColumn77.Width = 120;
            ultraGridColumn77.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn78, "ultraGridColumn78");
            ultraGridColumn78.Header.VisiblePosition = 15;
            ultraGridColumn78.Width = 130;
            ultraGridColumn78.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn79, "ultraGridColumn79");
            ultraGridColumn79.Header.VisiblePosition = 7;
            ultraGridColumn79.Width = 113;
            ultraGridColumn79.ForceApplyResources = "";
            ultraGridColumn80.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            resources.ApplyResources(ultraGridColumn80, "ultraGridColumn80");
            ultraGridColumn80.Header.VisiblePosition = 24;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn80.Width = 140;
            ultraGridColumn80.ForceApplyResources = "";
            ultraGridColumn81.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            resources.ApplyResources(ultraGridColumn81, "ultraGridColumn81");
            ultraGridColumn81.Header.VisiblePosition = 23;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn81.Width = 84;
            ultraGridColumn81.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn82, "ultraGridColumn82");
            ultraGridColumn82.Header.VisiblePosition = 13;
            ultraGridColumn82.Width = 132;
            ultraGridColumn82.ForceApplyResources = "";
            ultraGridColumn83.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn83.Header.VisiblePosition = 27;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn84.Header.VisiblePosition = 28;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn85.Header.VisiblePosition = 29;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn86.Header.VisiblePosition = 26;
            ultraGridColumn86.Hidden = true;
            resources.ApplyResources(ultraGridColumn87, "ultraGridColumn87");
            ultraGridColumn87.Header.VisiblePosition = 12;
            ultraGridColumn87.ForceApplyResources = "";
            ultraGridColumn88.Header.VisiblePosition = 2;
            ultraGridColumn88.Width = 161;
            ultraGridColumn89.Header.VisiblePosition = 1;
            ultraGridColumn89.Width = 143;
            ultraGridColumn90.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn90.Header.VisiblePosition = 20;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn90.Width = 74;
            ultraGridColumn91.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn91.Header.VisiblePosition = 19;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn91.Width = 70;
            resources.ApplyResources(ultraGridColumn92, "ultraGridColumn92");
            ultraGridColumn92.Header.VisiblePosition = 4;
            ultraGridColumn92.Width = 114;
            ultraGridColumn92.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn93, "ultraGridColumn93");
            ultraGridColumn93.Header.VisiblePosition = 5;
            ultraGridColumn93.Width = 109;
            ultraGridColumn93.ForceApplyResources = "";
            ultraGridColumn94.Header.VisiblePosition = 17;
            resources.ApplyResources(ultraGridColumn94, "ultraGridColumn94");
            ultraGridColumn94.ForceApplyResources = "";
            ultraGridColumn95.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn95.Header.VisiblePosition = 32;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 16;
            ultraGridColumn97.Header.VisiblePosition = 6;
            resources.ApplyResources(ultraGridColumn97, "ultraGridColumn97");
            ultraGridColumn97.ForceApplyResources = "";
            ultraGridColumn98.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn98.Header.VisiblePosition = 30;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 9;
            resources.ApplyResources(ultraGridColumn99, "ultraGridColumn99");
            ultraGridColumn99.ForceApplyResources = "";
            ultraGridColumn100.Header.VisiblePosition = 8;
            resources.ApplyResources(ultraGridColumn100, "ultraGridColumn100");
            ultraGridColumn100.ForceApplyResources = "";
            ultraGridColumn101.Header.VisiblePosition = 10;
            resources.ApplyResources(ultraGridColumn101, "ultraGridColumn101");
            ultraGridColumn101.ForceApplyResources = "";
            ultraGridColumn102.Header.VisiblePosition = 11;
            resources.ApplyResources(ultraGridColumn102, "ultraGridColumn102");
            ultraGridColumn102.ForceApplyResources = "";
            ultraGridColumn103.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn103.Header.VisiblePosition = 31;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn104.Header.VisiblePosition = 33;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn105.Header.VisiblePosition = 21;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn106.Header.VisiblePosition = 34;
            ultraGridColumn106.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106});
            this.ugList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugList.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugList.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugList.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugList.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugList.DisplayLayout.Override.CellPadding = 0;
            this.ugList.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.ugList.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ugList.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            resources.ApplyResources(appearance22, "appearance22");
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            appearance22.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            resources.ApplyResources(appearance23, "appearance23");
            appearance23.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugList.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugList.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ugList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            resources.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.ugList, "ugList");
            this.ugList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugList_InitializeLayout);
            // 
            // pumpsBindingSource
            // 
            this.pumpsBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.Pumps);
            // 
            // PumpListView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PumpListView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
