/*
 * Shows a list of ServerIO objects in an UltraGrid bound through a BindingSource and passes user
 * selections to a presenter. The object builder injects the presenter through the Presenter
 * setter, which links it back to this view, and OnLoad then tells it the view is ready. Bind swaps
 * the data source, and the resulting list reset reloads the grid rows. On each row initialization
 * the ListValue cell editor is chosen from the IO's Type. The grid layout is saved and restored
 * through ConfigService under a key derived from the caller's prefix.
 */
namespace Pridenia.PBS.ServerModule
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Pridenia.PBS.CommonModule.Helpers;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Interface.AppUtils;
    using Pridenia.PBS.Infrastructure.Interface.Services;
    using Pridenia.PBS.Infrastructure.Library.UI;
    using Pridenia.PBS.ServerModule.Helpers;
    using Pridenia.PBS.ServerModule.Properties;
    using Infragistics.Win;
    using Infragistics.Win.SupportDialogs.FilterUIProvider;
    using Infragistics.Win.UltraWinGrid;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder;

    /// <summary>
    /// This view contains a grid that displays the list of Server Inputs/Outputs detected for the hub.
    /// The list can be filtered to display only the projected Inputs/Outputs.
    /// </summary>
    [SmartPart]
    public class ServerInOutView : BaseView, IServerInOutView
    {
        /// <summary>
        /// Exclusion list passed to the editor data filter in LoadSettings, so ListValue keeps the
        /// per-row style that ugIO_InitializeRow assigns.
        /// </summary>
        private static readonly string[] ColumnsWithOwnEditor = new string[] { "ListValue" };

        #region Constructors

        #region ServerInOutView()

        /// <summary>
        /// Initializes a new instance of the <see cref="ServerInOutView"/> class. 
        /// </summary>
        public ServerInOutView()
        {
            // Must run first: it creates ugIO, its ServerIO band and the named columns that the
            // following calls look up through Bands[0].
            InitializeComponent();

            // Sets the application specific special styling for the grid.
            this.ugIO.DrawFilter = new NoFocusRect();

            // Enables row filtering.
            GridHelperFunctions.EnableRowFilteringWithFilterRow(this.ugIO);

            // Value lists and captions are attached by column name, so every name used must match
            // a column declared in InitializeComponent.
            this.SetValueListsToColumns();

            this.SetCaptionTextToColumns();

            // Subscribed only after the grid is configured, so the first reset already finds
            // finished columns.
            this.serverIOsBindingSource.ListChanged += this.serverIOsBindingSource_ListChanged;
        }

        #region serverIOsBindingSource_ListChanged(object sender, ListChangedEventArgs e)

        /// <summary>
        /// Acts only on Reset, which BindingSource raises when Bind assigns a new DataSource; other
        /// change types do nothing here.
        /// </summary>
        private void serverIOsBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Refresh all rows by invoking Refresh method of Rows object with RefreshRow.ReloadData parameter.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                this.ugIO.Rows.Refresh(RefreshRow.ReloadData);
            }
        }

        #endregion

        #region SetCaptionTextToColumns()

        private void SetCaptionTextToColumns()
        {
            // Set translated caption texts of grid columns.
            this.SetCaptionTextToColumn(0, "Projected", Resources.ServerIoList_Projected);
            this.SetCaptionTextToColumn(0, "IsPotentialFree", Resources.ServerIoList_IsPotentialFree);
            this.SetCaptionTextToColumn(0, "ListValue", Resources.ServerIoList_ListValue);
            this.SetCaptionTextToColumn(0, "IoName", Resources.ServerIoList_IoName);
            this.SetCaptionTextToColumn(0, "ComponentName", Resources.ServerIoList_ComponentName);
            this.SetCaptionTextToColumn(0, "Connection", Resources.ServerIoList_Connection); 
        }

        #endregion

        #region SetCaptionTextToColumn(int bandIdx, string columnName, string caption)

        /// <summary>
        /// Indexes the band and column directly, so an unknown band index or column name throws
        /// instead of being skipped.
        /// </summary>
        private void SetCaptionTextToColumn(int bandIdx, string columnName, string caption)
        {
            // Sets column caption to band's column.
            this.ugIO.DisplayLayout.Bands[bandIdx].Columns[columnName].Header.Caption = caption;
        }

        #endregion

        #region SetValueListsToColumns()

        private void SetValueListsToColumns()
        {
            // One list instance is shared by both Boolean columns.
            ValueList yesNoList = GridHelperFunctions.CreateYesNoValueList();

            this.SetValueListToColumn("Projected", yesNoList);
            this.SetValueListToColumn("IsPotentialFree", yesNoList);
        }

        #endregion

        #region SetValueListToColumn(string columnName, ValueList valueList)

        private void SetValueListToColumn(string columnName, ValueList valueList)
        {
            this.ugIO.DisplayLayout.Bands[0].Columns[columnName].ValueList = valueList;
        }

        #endregion

        #region OnLoad(EventArgs e)

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Load" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // Important
            // Call OnViewReady method of Presenter when View has been loaded to initialize presenter.
            this._presenter.OnViewReady();

            // The presenter is notified before base.OnLoad, so it is initialized before any Load
            // subscribers run; _presenter must already have been injected.
            base.OnLoad(e);
        }

        #endregion

        #region LoadSettings(string settingKey)

        /// <summary>
        /// Loads the user settings for the view.
        /// </summary>
        /// <param name="settingKey">Indicates the keyname prefix under which view stores its settings.</param>
        public override void LoadSettings(string settingKey)
        {
            // When any of these is missing, nothing is applied: no stored layout, no Excel-style
            // filter provider and no editor data filter.
            if (this.ConfigService != null && this.ugIO != null && this.ugIO.DisplayLayout != null)
            {
                // Load layout.
                string key = string.Format("{0}.ServerIOListGridLayout", settingKey);
                // For settingKey "Main" the key is "Main.ServerIOListGridLayout", read from the
                // same shared space that StoreSettings writes to.
                LoadStoreUISetting.LoadGridSetting(this.ugIO, this.ConfigService.Load<System.Xml.XmlDocument>(key, Context.DomainApplicationSharedSpace), LoadStoreUISetting.DefaultSavePropertyCategories);
                
                // Set FilterUIProvider to the grid.
                this.ugIO.DisplayLayout.Override.FilterUIProvider = this.excelFilterProvider;

                // Set editor data filter for columns that others but ListValue.
                new ServerIoGridNotProjectedEditorDataFilter().SetEditorDataFilterToColumns(this.ugIO.DisplayLayout.Bands[0].Columns, ColumnsWithOwnEditor);
            }
        }

        #endregion

        #region StoreSettings(string settingKey)

        /// <summary>
        /// Stores the user settings for the view.
        /// </summary>
        public override void StoreSettings(string settingKey)
        {
            if (this.ConfigService != null && this.ugIO != null && this.ugIO.DisplayLayout != null)
            {
                // Store layout.
                string key = string.Format("{0}.ServerIOListGridLayout", settingKey);
                // Serializes the same property categories that LoadSettings restores, so a round
                // trip keeps the layout symmetrical.
                this.ConfigService.Store<System.Xml.XmlDocument>(key, Context.DomainApplicationSharedSpace, LoadStoreUISetting.StoreGridSetting(this.ugIO, LoadStoreUISetting.DefaultSavePropertyCategories));
            }
        }
        #endregion

        #region ugIO_InitializeRow(object sender, InitializeRowEventArgs e)

        /// <summary>
        /// Sets the ListValue cell style from the row's ServerIO. Example: a projected IO that is
        /// not a temperature sensor gets a style only on its first initialization, and a
        /// re-initialization leaves that style untouched.
        /// </summary>
        private void ugIO_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e != null)
            {
                ServerIO serverIo = (ServerIO)e.Row.ListObject;

                // Always apply this on first row initialize. Apply on filtered rows initialize only if cell's IO is not projected.
                if (!(e.ReInitialize) || (e.ReInitialize && (!(serverIo.Projected) || serverIo.IsTempSensor)))
                {
                    // Without the following if-clause NullReferenceExceptions are occurring when clicking on correct-test result list!!
                    // Therefore a temporary workaround is used.
                    if (serverIo.ListValue == null && serverIo.TestMode == false)
                    {
                        // A null ListValue outside test mode gets the plain editor, and the return
                        // skips the type mapping below.
                        e.Row.Cells["ListValue"].Style = ColumnStyle.Default;
                        return;
                    }

                    // Mapping: bool to check box, byte and int to drop-down list, float to double
                    // editor; any other type leaves the current style.
                    Type dataType = serverIo.Type;

                    if (dataType == typeof(bool))
                    {
                        e.Row.Cells["ListValue"].Style = ColumnStyle.CheckBox;
                    }
                    else if (dataType == typeof(byte))
                    {
                        e.Row.Cells["ListValue"].Style = ColumnStyle.DropDownList;
                    }
                    else if (dataType == typeof(float))
                    {
                        e.Row.Cells["ListValue"].Style = ColumnStyle.Double;
                    }
                    else if (dataType == typeof(int))
                    {
                        // We should never come here since all integer inputs are integer lists.
                        e.Row.Cells["ListValue"].Style = ColumnStyle.DropDownList;
                    }
                }
            }
        }
        #endregion

        #region ugIO_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        /// <summary>
        /// SelectTypeRow is Single, so Rows[0] is the one selected row; activating it keeps the
        /// active row in step with the selection.
        /// </summary>
        private void ugIO_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Selecting rows on AfterSelect change is allowed only on single-selection process. Therefore the first and only row is selected.
            if (this.ugIO.Selected.Rows.Count > 0)
            {
                this.ugIO.Selected.Rows[0].Activate();
                ServerIO serverIo = (ServerIO)this.ugIO.Selected.Rows[0].ListObject;
                // The presenter receives only the key and data object type, not the row or the
                // ServerIO itself.
                this._presenter.SelectedValueChanged(serverIo.Key, serverIo.DataObjectType);
            }
        }
        #endregion

        #region ugIO_AfterRowActivate(object sender, EventArgs e)
        private void ugIO_AfterRowActivate(object sender, EventArgs e)
        {
            // Always make the activated row selected. Otherwise navigation in grid will be disabled, next time by 2 cells at a time.
            if (this.ugIO.ActiveRow != null)
            {
                // Pairs with ugIO_AfterSelectChange so that the active row and the selected row
                // stay the same row.
                this.ugIO.ActiveRow.Selected = true;
            }
        }
        #endregion

        #region Bind(ServerIOs serverIoList)
        /// <summary>
        /// A List View may require several data types in its UI. This method accomodates these.
        /// </summary>
        /// <param name="serverIoList">A string list to become displayed in the UI</param>
        public void Bind(ServerIOs serverIoList)
        {
            // A null list is ignored and the previously bound list stays displayed.
            if (this.serverIOsBindingSource != null && serverIoList != null)
            {
                this.serverIOsBindingSource.DataSource = serverIoList;
            }
        }

        private ServerIOs ConvertIOToGx7(ServerIOs serverIoList)
        {
            return new ServerIOs();
        }

        #endregion
        #endregion
        #endregion
        #region ugIO_InitializeLayout(object sender, InitializeLayoutEventArgs e)

        private void ugIO_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        #endregion ugIO_InitializeLayout(object sender, InitializeLayoutEventArgs e)

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The binding source and the filter provider were created with the components
            // container, so disposing it releases them as well.
            if (disposing)
            {
                if (this._presenter != null)
                {
                    // The presenter is disposed with its view, since the view received it through
                    // injection.
                    this._presenter.Dispose();
                }

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: only the listed ServerIO columns exist, because NewColumnLoadStyle is
        /// Hide. The grid is read-only (AllowUpdate False), and a click selects the whole row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerInOutView));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance("EditedRow", 15540719);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance("NormalRow", 15590172);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ServerIO", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projected", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TestMode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KeyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IoName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Connection");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TestFeedback");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Timeout");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeLeft");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalIoTestRunning");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataObjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOutput");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPotentialFree", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrgValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ListValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTempSensor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(483);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.ugIO = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.serverIOsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.excelFilterProvider = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverIOsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ugIO
            // 
            this.ugIO.DataSource = this.serverIOsBindingSource;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.OrangeRed;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.Appearances.Add(appearance4);
            this.ugIO.DisplayLayout.Appearances.Add(appearance21);
            this.ugIO.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 74;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 73;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Width = 116;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Width = 88;
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 43;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 12;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 15;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 16;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Width = 87;
            ultraGridColumn23.Header.VisiblePosition = 17;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn24.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            ultraGridColumn24.Header.VisiblePosition = 5;
            resources.ApplyResources(ultraGridColumn24, "ultraGridColumn17");
            ultraGridColumn24.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn24.Width = 45;
            ultraGridColumn25.Header.VisiblePosition = 18;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 14;
            ultraGridColumn26.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.ugIO.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugIO.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugIO.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugIO.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.ugIO.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            appearance22.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            resources.ApplyResources(appearance22, "appearance22");
            appearance22.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.GroupByBox.Appearance = appearance22;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            resources.ApplyResources(appearance23, "appearance23");
            appearance23.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.ugIO.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            resources.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.ugIO.DisplayLayout.MaxColScrollRegions = 1;
            this.ugIO.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugIO.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugIO.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
            resources.ApplyResources(appearance25, "appearance25");
            appearance25.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Highlight;
            appearance26.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
            resources.ApplyResources(appearance26, "appearance26");
            appearance26.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.Override.ActiveRowAppearance = appearance26;
            this.ugIO.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugIO.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugIO.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugIO.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugIO.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugIO.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugIO.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
            resources.ApplyResources(appearance27, "appearance27");
            appearance27.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
            resources.ApplyResources(appearance28, "appearance28");
            appearance28.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.Override.CellAppearance = appearance28;
            this.ugIO.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugIO.DisplayLayout.Override.CellPadding = 0;
            this.ugIO.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
            resources.ApplyResources(appearance29, "appearance29");
            appearance29.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            resources.ApplyResources(appearance30, "appearance30");
            resources.ApplyResources(appearance30.FontData, "appearance30.FontData");
            appearance30.ForceApplyResources = "|FontData";
            this.ugIO.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.ugIO.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugIO.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance31.FontData, "appearance31.FontData");
            resources.ApplyResources(appearance31, "appearance31");
            appearance31.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.Override.RowAppearance = appearance31;
            this.ugIO.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugIO.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugIO.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugIO.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugIO.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
            resources.ApplyResources(appearance32, "appearance32");
            appearance32.ForceApplyResources = "FontData|";
            this.ugIO.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.ugIO.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugIO.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ugIO, "ugIO");
            this.ugIO.Name = "ugIO";
            this.ugIO.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugIO_InitializeLayout);
            this.ugIO.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugIO_InitializeRow);
            this.ugIO.AfterRowActivate += new System.EventHandler(this.ugIO_AfterRowActivate);
            this.ugIO.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugIO_AfterSelectChange);
            // 
            // serverIOsBindingSource
            // 
            this.serverIOsBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ServerIOs);
            // 
            // excelFilterProvider
            // 
            this.excelFilterProvider.StyleSetName = "ExcelFilter";
            // 
            // ServerInOutView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ugIO);
            this.Name = "ServerInOutView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverIOsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// CreateNew makes the object builder build a fresh presenter for each view instead of
        /// reusing a shared instance.
        /// </summary>
        [CreateNew]
        public ServerInOutViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // The back-reference is needed before OnLoad calls OnViewReady, so the presenter
                // can call Bind on this view.
                this._presenter.View = this;
            }
        }

        #region Fields
        private ServerInOutViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds band 0 with the ServerIO columns; every handler in the class works on this grid.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugIO;
        private System.Windows.Forms.BindingSource serverIOsBindingSource;
        private UltraGridFilterUIProvider excelFilterProvider;
        #endregion
    }
}
