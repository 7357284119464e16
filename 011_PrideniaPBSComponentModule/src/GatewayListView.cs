/*
 * Shows the gateway collection in a read-only Infragistics grid. The presenter is injected through
 * the Presenter setter, which also hands this view to it. When the control loads, the presenter
 * fetches the gateways and calls Bind, which points the binding source feeding ugList at the list.
 * InitializeComponent builds the grid band and its columns, SetupColumns then gives them resource
 * captions, and disposing the view also disposes the presenter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library;
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;

namespace Pridenia.PBS.ComponentModule
{
    [SmartPart]
    public class GatewayListView : BaseListView, IGatewayListView
    {
        /// <summary>
        /// Set only through Presenter, and it must be assigned before the control loads because
        /// OnLoad calls it directly.
        /// </summary>
        private GatewayListViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private BindingSource gatewaysBindingSource;

        /// <summary>
        /// Setting the presenter property object.
        /// </summary>
        [CreateNew]
        public GatewayListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The back-link lets the presenter call Bind and AfterBindToList on this view.
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GatewayListView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the band columns named here.
            SetupColumns();
        }

        /// <summary>
        /// Specifies the name to use to store and read user defined grid property settings for this object.
        /// It is implementented as a readonly for derived classes to provide necessary info.
        /// </summary>
        protected override string SettingsName
        {
            // Holds a {0} placeholder rather than a fixed name.
            get { return "{0}.RuiListGridLayout";}
        }

        /// <summary>
        /// Sets up the individual fields for each of the columns in the UltraGrid for gateways.
        /// </summary>
        private void SetupColumns()
        {
            SetupColumn("PhysicalAddressFormatted", Properties.Resources.GatewayList_PhysicalAddress);
            SetupColumn("TypeFormatted", Properties.Resources.GatewayList_Type);
            SetupColumn("MessageCounterFormatted", Properties.Resources.GatewayList_MessageCounter);
            SetupColumn("ErrorSignalGroupAddressFormatted", Properties.Resources.GatewayList_ErrorSignalGroupAddress);
            SetupColumn("ErrorSignalValueFormatted", Properties.Resources.GatewayList_ErrorSignalValue);
            SetupColumn("OutdoorTemperatureGroupAddressFormatted", Properties.Resources.GatewayList_OutdoorTemperatureGroupAddress);
            SetupColumn("OutdoorTemperatureValueFormatted", Properties.Resources.GatewayList_OutdoorTemperatureValue);
            SetupColumn("FirmwareVersionFormatted", Properties.Resources.GatewayList_FirmwareVersion);
            SetupColumn("SerialNumberHex", Properties.Resources.GatewayList_SerialNumber);
            SetupColumn("BootloaderVersionFormatted", Properties.Resources.GatewayList_BootloaderVersion);
            SetupColumn("HardwareVersionNumberFormatted", Properties.Resources.GatewayList_HardwareVersionNumber);
            // Unlike the other columns, this header is built by inserting the default bus name
            // into a format string, and the column also gets a fixed width type and a value list
            // for its cells.
            SetupColumn("ConnectedWhenTeached", string.Format(Properties.Resources.GatewayBusConnected, Properties.Resources.GatewayBusNameDefaultObject), ColumnWidthType.Width12Id, GridHelperFunctions.CreateConnectedWhenTeachedValueList());
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Fetching and binding the gateways happens here, before the base load logic runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        protected override void AfterLoadSettings()
        {
        }

        #region IGatewayListView Members

        public void Bind(Gateways ruiList)
        {
            // Replaces the design-time type with the live list; the presenter skips this call when
            // the list is empty.
            gatewaysBindingSource.DataSource = ruiList;
        }

        #endregion

        private static string[] ColumnsWithOwnEditor = new string[] {"GatewayTypeText", "HardwareVersionNumberFormatted", 
                                                                     "FirmwareVersionFormatted", "IsWindowOpen"};

        #region IBaseListView Members

        void IBaseListView.InitGrid()
        {
            InitGrid();
        }

        #endregion

        #region IBaseListView Members

        void IBaseListView.Select(string key, DataObjectType dataObjectType)
        {
            base.Select(key, dataObjectType);
        }

        #endregion

        #region IBaseListView Members


        void IBaseListView.AfterBindToList()
        {
            AfterBindToList();
        }

        #endregion

        #region IBaseListView Members

        protected override IBaseListViewPresenter ListViewPresenter
        {
            // Yields null if no presenter is set or if it does not implement the interface.
            get { return _presenter as IBaseListViewPresenter; }
        }

        #endregion

        private void ugList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.AfterLoadSettings();
        }

        protected override IUIElementDrawFilter ListDrawFilter
        {
            get
            {
                // A new filter instance is created on every read.
                return new NotTeachedInDrawFilter();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // The presenter's own Dispose in turn releases the gateway list it holds.
                    _presenter.Dispose();
                }
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Band "Gateway" has thirteen columns at visible positions 1 to 13, and
        /// NewColumnLoadStyle.Hide keeps any other bound property out of view. The grid disallows
        /// add, delete and update, selects one row at a time, and filters through a filter row that
        /// defaults to Contains. The binding source starts with only a type as its data source,
        /// which gives the grid the schema before any list is bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GatewayListView));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance("TeachedIn", 8337068);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance("NotTeachedIn", 8337240);
            UltraGridBand gatewayBand = new UltraGridBand("Gateway", -1);
            UltraGridColumn nameColumn = new UltraGridColumn("Name");
            UltraGridColumn physicalAddressColumn = new UltraGridColumn("PhysicalAddressFormatted");
            UltraGridColumn typeColumn = new UltraGridColumn("TypeFormatted");
            UltraGridColumn messageCounterColumn = new UltraGridColumn("MessageCounterFormatted");
            UltraGridColumn errorSignalGroupAddressColumn = new UltraGridColumn("ErrorSignalGroupAddressFormatted");
            UltraGridColumn errorSignalValueColumn = new UltraGridColumn("ErrorSignalValueFormatted");
            UltraGridColumn outdoorTemperatureGroupAddressColumn = new UltraGridColumn("OutdoorTemperatureGroupAddressFormatted");
            UltraGridColumn outdoorTemperatureValueColumn = new UltraGridColumn("OutdoorTemperatureValueFormatted");
            UltraGridColumn firmwareVersionColumn = new UltraGridColumn("FirmwareVersionFormatted");
            UltraGridColumn serialNumberColumn = new UltraGridColumn("SerialNumberHex");
            UltraGridColumn bootloaderVersionColumn = new UltraGridColumn("BootloaderVersionFormatted");
            UltraGridColumn hardwareVersionNumberColumn = new UltraGridColumn("HardwareVersionNumberFormatted");
            UltraGridColumn connectedWhenTeachedColumn = new UltraGridColumn("ConnectedWhenTeached");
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
            this.gatewaysBindingSource = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gatewaysBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ugList
            // 
            this.ugList.DataSource = this.gatewaysBindingSource;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Appearance = appearance13;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            appearance2.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Appearances.Add(appearance1);
            this.ugList.DisplayLayout.Appearances.Add(appearance2);
            nameColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            nameColumn.Header.VisiblePosition = 1;
            physicalAddressColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            physicalAddressColumn.Header.VisiblePosition = 2;
            resources.ApplyResources(physicalAddressColumn, "ultraGridColumn61");
            physicalAddressColumn.ForceApplyResources = "";
            typeColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            typeColumn.Header.VisiblePosition = 3;
            messageCounterColumn.Header.VisiblePosition = 4;
            resources.ApplyResources(messageCounterColumn, "ultraGridColumn66");
            messageCounterColumn.ForceApplyResources = "";
            errorSignalGroupAddressColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            errorSignalGroupAddressColumn.Header.VisiblePosition = 5;
            errorSignalValueColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            errorSignalValueColumn.Header.VisiblePosition = 6;
            outdoorTemperatureGroupAddressColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            outdoorTemperatureGroupAddressColumn.Header.VisiblePosition = 7;
            outdoorTemperatureValueColumn.Header.VisiblePosition = 8;
            resources.ApplyResources(outdoorTemperatureValueColumn, "ultraGridColumn74");
            outdoorTemperatureValueColumn.ForceApplyResources = "";
            firmwareVersionColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            firmwareVersionColumn.Header.VisiblePosition = 9;
            serialNumberColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            serialNumberColumn.Header.VisiblePosition = 10;
            bootloaderVersionColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            bootloaderVersionColumn.Header.VisiblePosition = 11;
            hardwareVersionNumberColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            hardwareVersionNumberColumn.Header.VisiblePosition = 12;
            connectedWhenTeachedColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            connectedWhenTeachedColumn.Header.VisiblePosition = 13;
            gatewayBand.Columns.AddRange(new object[] {
                nameColumn,
                physicalAddressColumn,
                typeColumn,
                messageCounterColumn,
                errorSignalGroupAddressColumn,
                errorSignalValueColumn,
                outdoorTemperatureGroupAddressColumn,
                outdoorTemperatureValueColumn,
                firmwareVersionColumn,
                serialNumberColumn,
                bootloaderVersionColumn,
                hardwareVersionNumberColumn,
                connectedWhenTeachedColumn});
            this.ugList.DisplayLayout.BandsSerializer.Add(gatewayBand);
            this.ugList.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugList.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = GradientStyle.Vertical;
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
            this.ugList.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ugList.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugList.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugList.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
            this.ugList.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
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
            this.ugList.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.ugList.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ugList.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.ugList.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ugList.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugList.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugList.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ugList.DisplayLayout.Override.CellPadding = 0;
            this.ugList.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Row;
            this.ugList.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            this.ugList.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = GradientAlignment.Element;
            appearance21.BackGradientStyle = GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            resources.ApplyResources(appearance22, "appearance22");
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            appearance22.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugList.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ugList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            resources.ApplyResources(appearance23, "appearance23");
            appearance23.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugList.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            this.ugList.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.VisibleIndex;
            this.ugList.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.ugList.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            resources.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugList.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ugList.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ugList.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.ugList, "ugList");
            this.ugList.InitializeLayout += new InitializeLayoutEventHandler(this.ugList_InitializeLayout);
            // 
            // gatewaysBindingSource
            // 
            this.gatewaysBindingSource.DataSource = typeof(Gateways);
            // 
            // GatewayListView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "GatewayListView";
            this.inboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings(DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gatewaysBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
