/*
 * Shows one location's preset in read-only form: day and night end times, heating and cooling set
 * temperatures, the anti-freeze temperature and a weekly schedule grid. A presenter is injected
 * through the Presenter setter, which hands the presenter this view; when the control loads it
 * calls the presenter's OnViewReady. The two Bind overloads put a PresetLocation and the schedule
 * entries into binding sources that feed the temperature controls and the grid. Grid rows are
 * formatted as they are created, and row activation is cancelled so the grid works only as a
 * display.
 */
using System;
using System.ComponentModel;
using System.Resources;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Control = System.Windows.Forms.Control;
using Day = Pridenia.PBS.Core.BusinessObjects.Day;
using PresetLocation = Pridenia.PBS.Core.BusinessObjects.PresetLocation;

namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public class PresetDetailView : FunctionBoxTypeN, IPresetDetailView
    {
        public PresetDetailView()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the grid band and its columns are
            // created there.
            SetCaptionTextToColumns();
        }

        private void SetCaptionTextToColumns()
        {
            SetCaptionTextToColumn(0, "StartAsString", Properties.Resources.PresetWZPList_Start);
            SetCaptionTextToColumn(0, "EndAsString", Properties.Resources.PresetWZPList_End);
            SetCaptionTextToColumn(0, "TemperatureAsString",
                                   Properties.Resources.PresetWZPList_Temperature);
            SetCaptionTextToColumn(0, "CoolingTemperatureAsString",
                Properties.Resources.PresetWZPList_CoolingTemperature);
            SetCaptionTextToColumn(0, "DayOfWeek", Properties.Resources.PresetWZPList_DayOfWeek);
        }

        /// <summary>
        /// The band index and column key must match the "ScheduleEntry" band and the column keys
        /// added in InitializeComponent.
        /// </summary>
        private void SetCaptionTextToColumn(int bandIdx, string columnName, string caption)
        {
            ugWZP.DisplayLayout.Bands[bandIdx].Columns[columnName].Header.Caption = caption;
        }

        #region Properties

        /// <summary>
        /// This stays null until the setter runs. OnLoad uses it without a check, so the presenter
        /// must be set before the control loads.
        /// </summary>
        private PresetDetailViewPresenter _presenter;
        [CreateNew]
        public PresetDetailViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The presenter gets a reference back to this view so it can call the Bind
                // overloads.
                _presenter.View = this;
            }
        }

        #endregion

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before base.OnLoad raises the Load event.
            _presenter.OnViewReady();
            base.OnLoad(e);

            // Binding may leave a row active or selected; clearing both means no row starts
            // highlighted.
            ugWZP.ActiveRow = null; 
            ugWZP.Selected.Rows.Clear();
        }

        #endregion

        #region Implementation of IPresetDetailView

        public void Bind(PresetLocation iPresetLocationItem)
        {
            presetLocationBindingSource.DataSource = iPresetLocationItem;
            // The label text is an image tag followed by a space and then the anti-freeze
            // temperature, formatted with a resource pattern.
            ulbAntiFreezeValue.Value = string.Format("{0} {1}", Functions.GetImageTag(Properties.Resources.HeatingInput_16),
                                                     string.Format(
                                                         Properties.Resources
                                                                   .LocationModule_PresetDetailView_TemperatureFormat,
                                                         iPresetLocationItem.PresetAntiFreezeTemp));
            // The day and night end values are formatted with the same time format resource.
            ulbDayEndValue.Text = string.Format(Properties.Resources.LocationModule_PresetDetailView_TimeFormat,
                                                iPresetLocationItem.PresetPresentDayEnd);

            ulbNightEndValue.Text = string.Format(Properties.Resources.LocationModule_PresetDetailView_TimeFormat,
                                                  iPresetLocationItem.PresetPresentNightEnd);
        }

        /// <summary>
        /// Setting a new source rebuilds the grid rows, so ugWZP_InitializeRow runs again for each
        /// entry.
        /// </summary>
        public void Bind(ScheduleEntrys entrys)
        {
            scheduleEntryBindingSource.DataSource = entrys;
        }

        #endregion
         
        #region Callbacks

        /// <summary>
        /// The OK button sends a reset request to the presenter.
        /// </summary>
        private void ubOK_Click(object sender, EventArgs e)
        {
            _presenter.ClickReset();
        }

        /// <summary>
        /// Day and Index come from hidden columns and are cast directly, so a null or differently
        /// typed cell value throws here.
        /// </summary>
        private void ugWZP_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var day = (Day)e.Row.Cells["Day"].Value;
            var index = (int)e.Row.Cells["Index"].Value;
            var timeRangeActive = (bool)e.Row.Cells["TimeRangeActive"].Value;
            // Only the row with index 0 shows the day name. For example, Monday entries with
            // indexes 0, 1 and 2 show "Monday" once, and the other two rows stay blank so they
            // read as one group.
            if (index >= 1)
            {
                e.Row.Cells["DayOfWeek"].Value = string.Empty;
            }
            else
            {
                e.Row.Cells["DayOfWeek"].Value = day.ToString();
            }
        }

        /// <summary>
        /// Cancelling every activation keeps the highlighted active-row appearance from ever
        /// showing; cells, rows and columns are also set to not be selectable.
        /// </summary>
        private void ugWZP_AfterRowActivate(object sender, EventArgs e)
        {
            ugWZP.ActiveRow = null;
        }
        #endregion
    
        #region IDisposable

        /// <summary>
        /// The view disposes the presenter it was given, along with the components container.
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

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The components container owns both binding sources, so disposing it releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PresetDetailView));
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ScheduleEntry", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Day");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Index");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeRangeActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StartAsString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndAsString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemperatureAsString");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoolingTemperatureAsString");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsStartFromPrevDay");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEndInNextDay");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsActivePossible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataObjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayOfWeek", 0, 33584782);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Start");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("End");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoolingTemperature");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(33584782);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ubOK = new Infragistics.Win.Misc.UltraButton();
            this.ugbApplyPreset = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbDayNight = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulbDayEndValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulbNightEndValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulbNightEnd = new Infragistics.Win.Misc.UltraLabel();
            this.ulbDayEnd = new Infragistics.Win.Misc.UltraLabel();
            this.ulbDayNight = new Infragistics.Win.Misc.UltraLabel();
            this.presetLocationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ugbTemperature = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulbAntiFreezeValue = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.minHeatingCoolingTempValue = new Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo();
            this.ecoHeatingCoolingTempValue = new Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo();
            this.comfortHeatingCoolingTempValue = new Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo();
            this.maxHeatingCoolingTempValue = new Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo();
            this.ulbMax = new Infragistics.Win.Misc.UltraLabel();
            this.ulbAntiFreeze = new Infragistics.Win.Misc.UltraLabel();
            this.ulbMin = new Infragistics.Win.Misc.UltraLabel();
            this.ulbEco = new Infragistics.Win.Misc.UltraLabel();
            this.ulbComfort = new Infragistics.Win.Misc.UltraLabel();
            this.ulbTemperature = new Infragistics.Win.Misc.UltraLabel();
            this.ulbWZP = new Infragistics.Win.Misc.UltraLabel();
            this.ugWZP = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.scheduleEntryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ugbWZP = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulbResetText = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbApplyPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDayNight)).BeginInit();
            this.ugbDayNight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.presetLocationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTemperature)).BeginInit();
            this.ugbTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugWZP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleEntryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbWZP)).BeginInit();
            this.ugbWZP.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            //

            this.pnlButtons.ClientArea.Controls.Add(this.ubOK);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // ubOK
            // 
            resources.ApplyResources(this.ubOK, "ubOK");
            this.ubOK.Name = "ubOK";
            this.ubOK.Click += new System.EventHandler(this.ubOK_Click);
            // 
            // ugbApplyPreset
            // 
            this.ugbApplyPreset.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            resources.ApplyResources(this.ugbApplyPreset, "ugbApplyPreset");
            this.ugbApplyPreset.Name = "ugbApplyPreset";
            // 
            // ugbDayNight
            // 
            this.ugbDayNight.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ugbDayNight.Controls.Add(this.ulbDayEndValue);
            this.ugbDayNight.Controls.Add(this.ulbNightEndValue);
            this.ugbDayNight.Controls.Add(this.ulbNightEnd);
            this.ugbDayNight.Controls.Add(this.ulbDayEnd);
            this.ugbDayNight.Controls.Add(this.ulbDayNight);
            resources.ApplyResources(this.ugbDayNight, "ugbDayNight");
            this.ugbDayNight.Name = "ugbDayNight";
            // 
            // ulbDayEndValue
            // 
            resources.ApplyResources(appearance16, "appearance16");
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            appearance16.ForceApplyResources = "FontData|";
            this.ulbDayEndValue.Appearance = appearance16;
            resources.ApplyResources(this.ulbDayEndValue, "ulbDayEndValue");
            this.ulbDayEndValue.Name = "ulbDayEndValue";
            // 
            // ulbNightEndValue
            // 
            resources.ApplyResources(appearance17, "appearance17");
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            appearance17.ForceApplyResources = "FontData|";
            this.ulbNightEndValue.Appearance = appearance17;
            resources.ApplyResources(this.ulbNightEndValue, "ulbNightEndValue");
            this.ulbNightEndValue.Name = "ulbNightEndValue";
            // 
            // ulbNightEnd
            // 
            resources.ApplyResources(appearance15, "appearance15");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            appearance15.ForceApplyResources = "FontData|";
            this.ulbNightEnd.Appearance = appearance15;
            resources.ApplyResources(this.ulbNightEnd, "ulbNightEnd");
            this.ulbNightEnd.Name = "ulbNightEnd";
            // 
            // ulbDayEnd
            // 
            resources.ApplyResources(appearance14, "appearance14");
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            appearance14.ForceApplyResources = "FontData|";
            this.ulbDayEnd.Appearance = appearance14;
            resources.ApplyResources(this.ulbDayEnd, "ulbDayEnd");
            this.ulbDayEnd.Name = "ulbDayEnd";
            // 
            // ulbDayNight
            // 
            resources.ApplyResources(this.ulbDayNight, "ulbDayNight");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.ulbDayNight.Appearance = appearance2;
            this.ulbDayNight.Name = "ulbDayNight";
            // 
            // presetLocationBindingSource
            // 
            this.presetLocationBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.PresetLocation);
            // 
            // ugbTemperature
            // 
            this.ugbTemperature.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ugbTemperature.Controls.Add(this.ulbAntiFreezeValue);
            this.ugbTemperature.Controls.Add(this.minHeatingCoolingTempValue);
            this.ugbTemperature.Controls.Add(this.ecoHeatingCoolingTempValue);
            this.ugbTemperature.Controls.Add(this.comfortHeatingCoolingTempValue);
            this.ugbTemperature.Controls.Add(this.maxHeatingCoolingTempValue);
            this.ugbTemperature.Controls.Add(this.ulbMax);
            this.ugbTemperature.Controls.Add(this.ulbAntiFreeze);
            this.ugbTemperature.Controls.Add(this.ulbMin);
            this.ugbTemperature.Controls.Add(this.ulbEco);
            this.ugbTemperature.Controls.Add(this.ulbComfort);
            this.ugbTemperature.Controls.Add(this.ulbTemperature);
            resources.ApplyResources(this.ugbTemperature, "ugbTemperature");
            this.ugbTemperature.Name = "ugbTemperature";
            // 
            // ulbAntiFreezeValue
            // 
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            this.ulbAntiFreezeValue.Appearance = appearance6;
            resources.ApplyResources(this.ulbAntiFreezeValue, "ulbAntiFreezeValue");
            this.ulbAntiFreezeValue.Name = "ulbAntiFreezeValue";
            this.ulbAntiFreezeValue.TabStop = true;
            // 
            // minHeatingCoolingTempValue
            // 
            resources.ApplyResources(this.minHeatingCoolingTempValue, "minHeatingCoolingTempValue");
            this.minHeatingCoolingTempValue.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperature", this.presetLocationBindingSource, "PresetMinTemp", true));
            this.minHeatingCoolingTempValue.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperatureCooling", this.presetLocationBindingSource, "PresetMinTempCooling", true));
            this.minHeatingCoolingTempValue.Name = "minHeatingCoolingTempValue";
            this.minHeatingCoolingTempValue.SetTemperature = 0F;
            this.minHeatingCoolingTempValue.SetTemperatureCooling = 0F;
            // 
            // ecoHeatingCoolingTempValue
            // 
            resources.ApplyResources(this.ecoHeatingCoolingTempValue, "ecoHeatingCoolingTempValue");
            this.ecoHeatingCoolingTempValue.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperature", this.presetLocationBindingSource, "PresetEcoTemp", true));
            this.ecoHeatingCoolingTempValue.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperatureCooling", this.presetLocationBindingSource, "PresetEcoTempCooling", true));
            this.ecoHeatingCoolingTempValue.Name = "ecoHeatingCoolingTempValue";
            this.ecoHeatingCoolingTempValue.SetTemperature = 0F;
            this.ecoHeatingCoolingTempValue.SetTemperatureCooling = 0F;
            // 
            // comfortHeatingCoolingTempValue
            // 
            resources.ApplyResources(this.comfortHeatingCoolingTempValue, "comfortHeatingCoolingTempValue");
            this.comfortHeatingCoolingTempValue.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperature", this.presetLocationBindingSource, "PresetComfortTemp", true));
            this.comfortHeatingCoolingTempValue.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperatureCooling", this.presetLocationBindingSource, "PresetComfortTempCooling", true));
            this.comfortHeatingCoolingTempValue.Name = "comfortHeatingCoolingTempValue";
            this.comfortHeatingCoolingTempValue.SetTemperature = 0F;
            this.comfortHeatingCoolingTempValue.SetTemperatureCooling = 0F;
            // 
            // maxHeatingCoolingTempValue
            // 
            resources.ApplyResources(this.maxHeatingCoolingTempValue, "maxHeatingCoolingTempValue");
            this.maxHeatingCoolingTempValue.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperature", this.presetLocationBindingSource, "PresetMaxTemp", true));
            this.maxHeatingCoolingTempValue.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperatureCooling", this.presetLocationBindingSource, "PresetMaxTempCooling", true));
            this.maxHeatingCoolingTempValue.Name = "maxHeatingCoolingTempValue";
            this.maxHeatingCoolingTempValue.SetTemperature = 0F;
            this.maxHeatingCoolingTempValue.SetTemperatureCooling = 0F;
            // 
            // ulbMax
            // 
            resources.ApplyResources(appearance32, "appearance32");
            resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
            appearance32.ForceApplyResources = "FontData|";
            this.ulbMax.Appearance = appearance32;
            resources.ApplyResources(this.ulbMax, "ulbMax");
            this.ulbMax.Name = "ulbMax";
            // 
            // ulbAntiFreeze
            // 
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "FontData|";
            this.ulbAntiFreeze.Appearance = appearance12;
            resources.ApplyResources(this.ulbAntiFreeze, "ulbAntiFreeze");
            this.ulbAntiFreeze.Name = "ulbAntiFreeze";
            // 
            // ulbMin
            // 
            resources.ApplyResources(appearance36, "appearance36");
            resources.ApplyResources(appearance36.FontData, "appearance36.FontData");
            appearance36.ForceApplyResources = "FontData|";
            this.ulbMin.Appearance = appearance36;
            resources.ApplyResources(this.ulbMin, "ulbMin");
            this.ulbMin.Name = "ulbMin";
            // 
            // ulbEco
            // 
            resources.ApplyResources(appearance37, "appearance37");
            resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
            appearance37.ForceApplyResources = "FontData|";
            this.ulbEco.Appearance = appearance37;
            resources.ApplyResources(this.ulbEco, "ulbEco");
            this.ulbEco.Name = "ulbEco";
            // 
            // ulbComfort
            // 
            resources.ApplyResources(appearance38, "appearance38");
            resources.ApplyResources(appearance38.FontData, "appearance38.FontData");
            appearance38.ForceApplyResources = "FontData|";
            this.ulbComfort.Appearance = appearance38;
            resources.ApplyResources(this.ulbComfort, "ulbComfort");
            this.ulbComfort.Name = "ulbComfort";
            // 
            // ulbTemperature
            // 
            resources.ApplyResources(this.ulbTemperature, "ulbTemperature");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.ulbTemperature.Appearance = appearance3;
            this.ulbTemperature.Name = "ulbTemperature";
            // 
            // ulbWZP
            // 
            resources.ApplyResources(this.ulbWZP, "ulbWZP");
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "FontData|";
            this.ulbWZP.Appearance = appearance18;
            this.ulbWZP.Name = "ulbWZP";
            // 
            // ugWZP
            // 
            resources.ApplyResources(this.ugWZP, "ugWZP");

            this.ugWZP.DataSource = this.scheduleEntryBindingSource;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.Appearance = appearance19;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 35;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 18;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 48;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn4, "ultraGridColumn4");
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 45;
            ultraGridColumn4.ForceApplyResources = "";
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn5, "ultraGridColumn5");
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 45;
            ultraGridColumn5.ForceApplyResources = "";
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn6, "ultraGridColumn6");
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn6.Header.Appearance = appearance4;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 75;
            ultraGridColumn6.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn7, "ultraGridColumn7");
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn7.Header.Appearance = appearance5;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 75;
            ultraGridColumn7.ForceApplyResources = "";
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 11;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 13;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 57;
            ultraGridColumn20.Header.VisiblePosition = 10;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 38;
            ultraGridColumn21.Header.VisiblePosition = 12;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 45;
            ultraGridColumn22.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.Width = 100;
            ultraGridColumn23.Header.VisiblePosition = 12;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 45;
            ultraGridColumn24.Header.VisiblePosition = 12;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 45;
            ultraGridColumn25.Header.VisiblePosition = 12;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 45;
            ultraGridColumn26.Header.VisiblePosition = 12;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 45;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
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
            this.ugWZP.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugWZP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugWZP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ugWZP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugWZP.DisplayLayout.GroupByBox.Hidden = true;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            resources.ApplyResources(appearance22, "appearance22");
            appearance22.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.ugWZP.DisplayLayout.MaxColScrollRegions = 1;
            this.ugWZP.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugWZP.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugWZP.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            resources.ApplyResources(appearance23, "appearance23");
            appearance23.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            resources.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ugWZP.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugWZP.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugWZP.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ugWZP.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugWZP.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugWZP.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugWZP.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugWZP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugWZP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
            resources.ApplyResources(appearance25, "appearance25");
            appearance25.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
            resources.ApplyResources(appearance26, "appearance26");
            appearance26.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.Override.CellAppearance = appearance26;
            this.ugWZP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugWZP.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
            resources.ApplyResources(appearance27, "appearance27");
            appearance27.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            resources.ApplyResources(appearance28, "appearance28");
            resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
            appearance28.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.ugWZP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugWZP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
            resources.ApplyResources(appearance29, "appearance29");
            appearance29.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.Override.RowAppearance = appearance29;
            this.ugWZP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugWZP.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugWZP.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugWZP.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance30.FontData, "appearance30.FontData");
            resources.ApplyResources(appearance30, "appearance30");
            appearance30.ForceApplyResources = "FontData|";
            this.ugWZP.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ugWZP.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugWZP.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueListItem1.DataValue = "Monday";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "Tuesday";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = "Wednesday";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = "Thursday";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = "Friday";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = "Saturday";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            valueListItem7.DataValue = "Sunday";
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueList1.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DataValue;
            valueList1.Key = "DayOfWeek";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.ugWZP.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.ugWZP.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugWZP.Name = "ugWZP";
            this.ugWZP.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugWZP_InitializeRow);
            this.ugWZP.AfterRowActivate += new System.EventHandler(this.ugWZP_AfterRowActivate);
            // 
            // scheduleEntryBindingSource
            // 

            this.scheduleEntryBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ScheduleEntry);

            // 
            // ugbWZP
            // 
            this.ugbWZP.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ugbWZP.Controls.Add(this.ulbWZP);
            this.ugbWZP.Controls.Add(this.ugWZP);
            resources.ApplyResources(this.ugbWZP, "ugbWZP");
            this.ugbWZP.Name = "ugbWZP";
            // 
            // ulbResetText
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulbResetText.Appearance = appearance1;
            resources.ApplyResources(this.ulbResetText, "ulbResetText");
            this.ulbResetText.Name = "ulbResetText";
            // 
            // PresetDetailView
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulbResetText);
            this.Controls.Add(this.ugbWZP);
            this.Controls.Add(this.ugbTemperature);
            this.Controls.Add(this.ugbDayNight);
            this.Controls.Add(this.ugbApplyPreset);
            this.Name = "PresetDetailView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.ugbApplyPreset, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ugbDayNight, 0);
            this.Controls.SetChildIndex(this.ugbTemperature, 0);
            this.Controls.SetChildIndex(this.ugbWZP, 0);
            this.Controls.SetChildIndex(this.ulbResetText, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbApplyPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDayNight)).EndInit();
            this.ugbDayNight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.presetLocationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTemperature)).EndInit();
            this.ugbTemperature.ResumeLayout(false);
            this.ugbTemperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugWZP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleEntryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbWZP)).EndInit();
            this.ugbWZP.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraButton ubOK;
        private Infragistics.Win.Misc.UltraGroupBox ugbApplyPreset;
        private Infragistics.Win.Misc.UltraGroupBox ugbDayNight;
        private Infragistics.Win.Misc.UltraLabel ulbDayNight;
        private BindingSource presetLocationBindingSource;
        private Infragistics.Win.Misc.UltraLabel ulbNightEnd;
        private Infragistics.Win.Misc.UltraLabel ulbDayEnd;
        private Infragistics.Win.Misc.UltraLabel ulbDayEndValue;
        private Infragistics.Win.Misc.UltraLabel ulbNightEndValue;
        private Infragistics.Win.Misc.UltraGroupBox ugbTemperature;
        private Infragistics.Win.Misc.UltraLabel ulbAntiFreeze;
        private Infragistics.Win.Misc.UltraLabel ulbMin;
        private Infragistics.Win.Misc.UltraLabel ulbEco;
        private Infragistics.Win.Misc.UltraLabel ulbComfort;
        private Infragistics.Win.Misc.UltraLabel ulbTemperature;
        private Infragistics.Win.Misc.UltraLabel ulbWZP;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugWZP;
        private BindingSource scheduleEntryBindingSource;
        private Infragistics.Win.Misc.UltraLabel ulbMax;
        private Infragistics.Win.Misc.UltraGroupBox ugbWZP;
        private Infragistics.Win.Misc.UltraLabel ulbResetText;
        private Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo maxHeatingCoolingTempValue;
        private Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo minHeatingCoolingTempValue;
        private Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo ecoHeatingCoolingTempValue;
        private Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo comfortHeatingCoolingTempValue;
        private UltraFormattedLinkLabel ulbAntiFreezeValue;

        #endregion
    }
}
