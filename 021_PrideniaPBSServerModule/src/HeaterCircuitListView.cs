/*
 * Shows heater circuits in a read-only, filterable grid of Infragistics rows, with a child band
 * listing each circuit's room groups. The view and its presenter are wired both ways: the
 * container injects the presenter, and the presenter gets the view back through its View property.
 * When the view loads, the presenter fetches the list and hands it back through Bind, which feeds
 * the grid's binding source. Disposing the view also disposes the presenter, which disposes the
 * list.
 */
namespace Pridenia.PBS.ServerModule
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using Pridenia.PBS.CommonModule;
  using Pridenia.PBS.Core.BusinessObjects;
  using Pridenia.PBS.Core.Contract;
  using Infrastructure.Interface;
  using Infragistics.Win.UltraWinGrid;
  using Microsoft.Practices.CompositeUI.SmartParts;
  using Microsoft.Practices.ObjectBuilder;
  using Resources = Pridenia.PBS.ServerModule.Properties.Resources;

  [SmartPart]
  public partial class HeaterCircuitListView : BaseListView, IHeaterCircuitListView
  {

    #region Fields

    /// <summary>
    /// Stays null until the injected Presenter setter runs, and OnLoad and Dispose both go through
    /// it.
    /// </summary>
    private HeaterCircuitListViewPresenter _presenter;

    private System.ComponentModel.IContainer components;

    #endregion

    #region Properties

    protected override string SettingsName
    {
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0",
        Justification = "Is externaly managed by CAB")]
      get
      {
        // Returns a pattern with a {0} placeholder, not a finished name.
        return "{0}.HeaterCircuitListGridLayout";
      }
    }

    protected override IBaseListViewPresenter ListViewPresenter
    {
      get
      {
        return _presenter;
      }
    }

    [CreateNew]
    public HeaterCircuitListViewPresenter Presenter
    {
      set
      {
        this._presenter = value;
        // The back-reference must be in place before OnLoad, because OnViewReady calls back into
        // View.
        this._presenter.View = this;
      }
    }

    #endregion

    #region Constructors

    public HeaterCircuitListView()
    {
      InitializeComponent();
      SetupColumns();
    }

    #endregion

    #region Methods

    private void SetupColumns()
    {
      // Only the Name column gets a percent width type and a width of 130; the other columns keep
      // the helper's defaults.
      this.SetupColumn("Name", Resources.HeaterCircuitList_Name,ColumnWidthType.Percent,130);
      this.SetupColumn("HeaterTemp", Resources.HeaterCircuitList_HeaterTemp);
      this.SetupColumn("TempPrimary", Resources.HeaterCircuitList_TempPrimary);
      this.SetupColumn("TempSecondary", Resources.HeaterCircuitList_TempSecondary);
      this.SetupColumn("ValveStrokePercentage", Resources.HeaterCircuitList_ValveStrokePercentage);
      this.SetupColumn("AnalogOutValue", Resources.HeaterCircuitList_AnalogOutValue);
      
      // Index 1 and "Value" match the second band added in InitializeComponent, the
      // ContainingRoomGroups band, whose only column is Value.
      this.SetCaptionTextToColumn(1,"Value",Resources.HeaterCircuitList_RoomGroupsAssignedTo);
    }


    protected override void OnLoad(EventArgs e)
    {
      // The presenter loads and binds the data before the base load handling runs.
      _presenter.OnViewReady();
      base.OnLoad(e);
    }
    
    public void Bind(HeaterCircuits heaterCircuitList)
    {
      // Replaces the design-time type with the fetched list, and ugList follows the change because
      // its DataSource is this binding source.
      this.heaterCircuitsBindingSource.DataSource = heaterCircuitList;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (_presenter != null)
        {
          // Disposing the presenter also disposes the HeaterCircuits list it holds.
          _presenter.Dispose();
        }

        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }


    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
                    Justification = "designercode"), SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                    Justification = "designercode"), SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                    Justification = "designercode")]
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaterCircuitListView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("HeaterCircuit", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnalogOutValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeaterTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempPrimary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempSecondary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValveStrokePercentage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetTempSecondary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinValveStroke");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainingRoomGroups");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FlowSetTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssoziatedHeaterCircuitControlId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasHeaterCircuitControl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataObjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ContainingRoomGroups", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
             Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
         
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            this.heaterCircuitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
             ((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heaterCircuitsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ugList
            // 
            this.ugList.DataSource = this.heaterCircuitsBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugList.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 127;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            resources.ApplyResources(ultraGridColumn3, "ultraGridColumn3");
            ultraGridColumn3.Header.VisiblePosition = 6;
            ultraGridColumn3.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn4, "ultraGridColumn4");
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn5, "ultraGridColumn5");
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn6, "ultraGridColumn6");
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn7, "ultraGridColumn7");
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.ForceApplyResources = "";
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 15;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn16.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridColumn49.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn49.Header.VisiblePosition = 0;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn49});
            ultraGridBand3.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            ultraGridBand3.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugList.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ugList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugList.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ugList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugList.DisplayLayout.GroupByBox.Hidden = true;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugList.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ugList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugList.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugList.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugList.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugList.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugList.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.ugList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            this.ugList.DisplayLayout.Override.CardAreaAppearance = appearance59;
            appearance60.BorderColor = System.Drawing.Color.Silver;
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugList.DisplayLayout.Override.CellAppearance = appearance60;
            this.ugList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugList.DisplayLayout.Override.CellPadding = 0;
            this.ugList.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.ugList.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.StartsWith;
            this.ugList.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            appearance61.BackColor = System.Drawing.SystemColors.Control;
            appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance61.BorderColor = System.Drawing.SystemColors.Window;
            this.ugList.DisplayLayout.Override.GroupByRowAppearance = appearance61;
            resources.ApplyResources(appearance64, "appearance10");
            appearance64.ForceApplyResources = "";
            this.ugList.DisplayLayout.Override.HeaderAppearance = appearance64;
            this.ugList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.Color.Silver;
            this.ugList.DisplayLayout.Override.RowAppearance = appearance66;
            this.ugList.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugList.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ugList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            this.ugList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugList.DisplayLayout.Override.TemplateAddRowAppearance = appearance69;
            this.ugList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.ugList,"ugList");
            // 
            //   heaterCircuitsBindingSource
            // 
            this.heaterCircuitsBindingSource.DataSource = typeof(HeaterCircuits);
            // 
            // HeaterCircuitListView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           
            this.Name = "HeaterCircuitListView";
            this.inboxControlStyler1.SetStyleSettings(this,
                new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heaterCircuitsBindingSource)).EndInit();

      this.ResumeLayout(false);
    }
        /// <summary>
        /// At design time its DataSource is only typeof(HeaterCircuits), so the grid shows no rows
        /// until Bind runs.
        /// </summary>
        private System.Windows.Forms.BindingSource heaterCircuitsBindingSource;
    
       
    #endregion

    /// <summary>
    /// These explicit IBaseListView members forward to the base class so the presenter can call
    /// them through the interface.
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
