/*
 * A grid view that lists tree elements in an Infragistics grid fed through a BindingSource, with a
 * presenter supplied by the object builder. The constructor builds the designer layout and then
 * the column captions; the presenter setter links the presenter back to this view, and OnLoad
 * tells the presenter the view is ready. Bind supplies the data, and SetContext stores a UI
 * context and re-runs row initialization, where each row's visibility is decided from its data
 * object type and that context. SelectedColorDrawFilter keeps the ErrorText colour on the active
 * cell.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.HomeModule.Properties;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Interface;
using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.HomeModule
{
    [SmartPart]
    public class AllTreeElementsListView : BaseListView, IAllTreeElementsListView
    {
        #region Static Fields

        /// <summary>
        /// Only the ModeIcon column gets a filter dropdown that offers cell values; the override
        /// below hands this array to the base view.
        /// </summary>
        static string[] columnsWithCellValueOnlyFilterDropdown = new string[] {"ModeIcon"};

        #endregion

        #region Constructors and Destructors

        public AllTreeElementsListView()
        {
            InitializeComponent();
            SetupColumns();
        }

        #endregion

        #region Public properties

        protected override string[] ColumnsWithCellValueOnlyFilterDropdown
        {
            get { return columnsWithCellValueOnlyFilterDropdown; }
        }

        /// <summary>
        /// The object builder creates a new presenter and injects it here. The setter links the
        /// presenter back to this view so the presenter can call it. The field is the only place
        /// the presenter is kept.
        /// </summary>
        [CreateNew]
        public AllTreeElementsListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override string SettingsName
        {
            get { return "{0}.AllTreeElementListGridLayout"; }
        }

        protected override IBaseListViewPresenter ListViewPresenter
        {
            get { return _presenter; }
        }



        protected override IUIElementDrawFilter ListDrawFilter
        {
            // Each read creates a new draw filter instance.
            get { return new SelectedColorDrawFilter(); }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// These explicit interface members forward to the base implementations, so calls made
        /// through IBaseListView reach BaseListView.
        /// </summary>
        void IBaseListView.InitGrid()
        {
            base.InitGrid();
        }

        void IBaseListView.Select(string key, Pridenia.PBS.Core.Contract.DataObjectType dataObjectType)
        {
            base.Select(key, dataObjectType);
        }

        void IBaseListView.AfterBindToList()
        {
            base.AfterBindToList();
        }

        #endregion

        #region Methods

        void SetupColumns()
        {
            SetupColumn("TypeName", Pridenia.PBS.HomeModule.Properties.Resources.AllTreeItemList_TypeName);
            SetupColumn("ParentName", Pridenia.PBS.HomeModule.Properties.Resources.AllTreeItemList_ParentName, ColumnWidthType.Default, 130);
            SetupColumn("Name", Pridenia.PBS.HomeModule.Properties.Resources.AllTreeItemList_Name, ColumnWidthType.Default, 130);
            SetupColumn("ErrorText", Pridenia.PBS.HomeModule.Properties.Resources.AllTreeItemList_ErrorText, ColumnWidthType.Fill);
            SetupColumn("ModeIcon", Pridenia.PBS.HomeModule.Properties.Resources.AllTreeItemList_ModeIcon, GridHelperFunctions.CreateAllTreeItemsModeIconValueList());  
        }
        #endregion

        #region Protected stuff
        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be injected here, or this throws. It is notified before
            // the base load logic runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        #region Public stuff
        public void Bind(TreeElements treeElements)
        {
            // The designer binds ugList to this binding source, so swapping the data source
            // rebinds the grid.
            treeElementsBindingSource.DataSource = treeElements;
        }

        #endregion

        #region private stuff

        private UIContext _context;

        private AllTreeElementsListViewPresenter _presenter;

        public void SetContext(UIContext context)
        {
            this._context = context;

            // Rows that already exist were initialized under the old context. Refreshing with
            // FireInitializeRow re-runs ugList_InitializeRow for them, so their visibility follows
            // the new context.
            ugList.DisplayLayout.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        private void ugList_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row != null)
            {
                // The cast assumes every bound object is a TreeElement; any other type throws
                // InvalidCastException.
                TreeElement treeElement = (TreeElement) e.Row.ListObject;

                // These seven types are hidden whatever the context is.
                if ((treeElement.DataObjectType == Core.Contract.DataObjectType.Handling) ||
                    (treeElement.DataObjectType == Core.Contract.DataObjectType.TrewConfiguration) ||
                    (treeElement.DataObjectType == Core.Contract.DataObjectType.AcsInterlacingData) ||
                    (treeElement.DataObjectType == Core.Contract.DataObjectType.SchiffsBilanz) ||
                    (treeElement.DataObjectType == Core.Contract.DataObjectType.Definition) ||
                    (treeElement.DataObjectType == Core.Contract.DataObjectType.HandlingAzimut) ||
                    (treeElement.DataObjectType == Core.Contract.DataObjectType.RotationParameter))
                {
                    e.Row.Hidden = true;
                }
                else
                {
                    // In the Definition, Test and TestDetail contexts, only Motorcontroller,
                    // CryostatController and OmsLocationParameter rows stay visible. For example,
                    // a Motorcontroller row is shown, and any other remaining type is hidden. In
                    // every other context, including before SetContext is first called, all
                    // remaining rows are shown.
                    if (_context == UIContext.Definition ||
                        _context == UIContext.Test ||
                        _context == UIContext.TestDetail)
                    {

                        e.Row.Hidden = (treeElement.DataObjectType != Core.Contract.DataObjectType.Motorcontroller &&
                                        treeElement.DataObjectType != Core.Contract.DataObjectType.CryostatController &&
                                        !(treeElement.DataObjectType == Core.Contract.DataObjectType.OmsLocationParameter));
                    }
                    else
                    {
                        e.Row.Hidden = false;
                    }
                }

                // This sets the appearance for the whole column, replacing the red from the
                // designer. It runs again for each initialized row.
                e.Row.Band.Columns["ErrorText"].CellAppearance.ForeColor = AppUtils.Colors.RotationErrorBackColor();
            }

        } 

        #endregion

        /// <summary>
        /// The injected presenter is disposed together with the designer components, but only when
        /// disposing is true.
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

            // Important call! Otherwise Garbage Collection doesn't clean up the WinGrid stuff!
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource treeElementsBindingSource;

        /// <summary>
        /// Defines the TreeElement band with eight columns. DataObjectType, ComponentId and Key are
        /// hidden and kept out of the column chooser. The grid is read-only with single-row
        /// selection and a filter row whose default operator is Contains. Because
        /// NewColumnLoadStyle is Hide, any bound property not listed here stays hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllTreeElementsListView));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TreeElement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorText");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModeIcon", -1, 13936860);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataObjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.treeElementsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeElementsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ugList
            // 
            this.ugList.DataSource = this.treeElementsBindingSource;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Appearance = appearance8;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 105;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 256;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 170;
            appearance1.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            ultraGridColumn4.CellAppearance = appearance1;
            ultraGridColumn4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 150;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 43;
            ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 61;
            ultraGridColumn7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 66;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 104;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand1.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            ultraGridBand1.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ultraGridBand1.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.AllowAll;
            ultraGridBand1.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            this.ugList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ugList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugList.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ugList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugList.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugList.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugList.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ugList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.CellAppearance = appearance21;
            this.ugList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugList.DisplayLayout.Override.CellPadding = 0;
            this.ugList.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.ugList.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ugList.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            resources.ApplyResources(appearance22, "appearance22");
            appearance22.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            resources.ApplyResources(appearance24, "appearance24");
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            appearance24.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ugList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
            resources.ApplyResources(appearance25, "appearance25");
            appearance25.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.RowAppearance = appearance25;
            this.ugList.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugList.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.ugList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
            resources.ApplyResources(appearance26, "appearance26");
            appearance26.ForceApplyResources = "FontData|";
            this.ugList.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ugList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.ugList, "ugList");
            this.ugList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugList_InitializeRow);
            // 
            // treeElementsBindingSource
            // 
            this.treeElementsBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.TreeElements);
            // 
            // AllTreeElementsListView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AllTreeElementsListView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeElementsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

    public class SelectedColorDrawFilter : NotTeachedInDrawFilter
    {
        public override DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            DrawPhase drawPhase = base.GetPhasesToFilter(ref drawParams);

            // Only cell elements that resolve to an UltraGridCell get the extra phase. The OR
            // keeps the base class phases.
            if (drawParams.Element is CellUIElement && drawParams.Element.GetContext(typeof (UltraGridCell)) != null)
            {
                drawPhase |= DrawPhase.BeforeDrawChildElements;
            }

            return drawPhase;
        }

        public override bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            if (drawPhase == DrawPhase.BeforeDrawChildElements)
            {
                CellUIElement cellUiElement = drawParams.Element as CellUIElement;

                if (cellUiElement != null)
                {
                    UltraGridCell cell = cellUiElement.Cell;
                    if (cell != null && cell.Column.Key == "ErrorText")
                    {
                        // This gives the active ErrorText cell the same colour that
                        // ugList_InitializeRow sets for the column.
                        cell.ActiveAppearance.ForeColor = AppUtils.Colors.RotationErrorBackColor();
                    }
                }
            }

            // The base filter always runs, and its return value decides whether default drawing is
            // skipped.
            return base.DrawElement(drawPhase, ref drawParams);
        }   
    }
}
