namespace Pridenia.PBS.ComponentModule
{
    partial class CanPumpListView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanPumpListView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CanPump", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PumpOff");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoltageDc", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PowerDc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentDc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ControlMode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GreenLedMode", -1, 21423219);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RedLedMode", -1, 21409891);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MotorReferenceSpeed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MotorActualSpeedVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultSpeed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialNumberHex");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CanId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempFluidMot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValidValues");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SoftwareVersion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CtrlCommanIsOn", -1, 32935322);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempFluidFPExt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53a = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TempFluidRPExt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HardwareVersionNumberFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatingHours");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SoftwareVersionFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PumpCritical");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAssigned");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataObjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TeachedName");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ugCanPumpList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.canPumpsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ubCancelPowerInputMode = new Infragistics.Win.Misc.UltraButton();
            this.ubStartPowerInputMode = new Infragistics.Win.Misc.UltraButton();
            this.upbProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.showWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.ulLastResult = new Infragistics.Win.Misc.UltraLabel();
            this.excelFilterProvider = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCanPumpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canPumpsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ugCanPumpList
            // 
            resources.ApplyResources(this.ugCanPumpList, "ugCanPumpList");
            this.ugCanPumpList.DataSource = this.canPumpsBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ugCanPumpList.DisplayLayout.Appearance = appearance1;
            ultraGridColumn53.Header.VisiblePosition = 0;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.Width = 163;
            resources.ApplyResources(ultraGridColumn2, "ultraGridColumn35");
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Width = 131;
            ultraGridColumn2.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn36, "ultraGridColumn36");
            ultraGridColumn36.Header.VisiblePosition = 13;
            ultraGridColumn36.Width = 126;
            ultraGridColumn36.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn37, "ultraGridColumn37");
            ultraGridColumn37.Header.VisiblePosition = 15;
            ultraGridColumn37.ForceApplyResources = "";
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridColumn39.Header.VisiblePosition = 7;
            resources.ApplyResources(ultraGridColumn41, "ultraGridColumn41");
            ultraGridColumn41.Header.VisiblePosition = 8;
            ultraGridColumn41.Width = 93;
            ultraGridColumn41.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn42, "ultraGridColumn42");
            ultraGridColumn42.Header.VisiblePosition = 9;
            ultraGridColumn42.Width = 80;
            ultraGridColumn42.ForceApplyResources = "";
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 89;
            ultraGridColumn44.Header.VisiblePosition = 3;
            ultraGridColumn13.Header.VisiblePosition = 14;
            resources.ApplyResources(ultraGridColumn47, "ultraGridColumn47");
            ultraGridColumn47.Header.VisiblePosition = 10;
            ultraGridColumn47.Width = 130;
            ultraGridColumn47.ForceApplyResources = "";
            ultraGridColumn24.Header.VisiblePosition = 22;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 68;
            ultraGridColumn29.Header.VisiblePosition = 23;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 12;
            ultraGridColumn49.Width = 110;
            ultraGridColumn28.Header.VisiblePosition = 21;
            resources.ApplyResources(ultraGridColumn52, "ultraGridColumn52");
            ultraGridColumn52.Header.VisiblePosition = 18;
            ultraGridColumn52.ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn53a, "ultraGridColumn53");
            ultraGridColumn53a.Header.VisiblePosition = 19;
            ultraGridColumn53a.ForceApplyResources = "";
            ultraGridColumn55.Header.VisiblePosition = 17;
            resources.ApplyResources(ultraGridColumn56, "ultraGridColumn55");
            ultraGridColumn56.Header.VisiblePosition = 20;
            ultraGridColumn56.ForceApplyResources = "";
            ultraGridColumn57.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 24;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 26;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 27;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 28;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 29;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 31;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 25;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 30;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn2.Hidden = false;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn44.Hidden = false;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn49.Hidden = false;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53a.Hidden = true;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn18.Hidden = false;
            ultraGridColumn19.Hidden = false;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Hidden = false;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn27.Header.VisiblePosition = 3;
            ultraGridColumn44.Header.VisiblePosition = 4;
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn49.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn53,
            ultraGridColumn35,
            ultraGridColumn2,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn14,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn44,
            ultraGridColumn13,
            ultraGridColumn47,
            ultraGridColumn24,
            ultraGridColumn29,
            ultraGridColumn49,
            ultraGridColumn28,
            ultraGridColumn52,
            ultraGridColumn53a,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.ugCanPumpList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugCanPumpList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCanPumpList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            this.ugCanPumpList.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            this.ugCanPumpList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ugCanPumpList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.ugCanPumpList.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ugCanPumpList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCanPumpList.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugCanPumpList.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugCanPumpList.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.ugCanPumpList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCanPumpList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCanPumpList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCanPumpList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCanPumpList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            this.ugCanPumpList.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "FontData|";
            this.ugCanPumpList.DisplayLayout.Override.CellAppearance = appearance12;
            this.ugCanPumpList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCanPumpList.DisplayLayout.Override.CellPadding = 0;
            this.ugCanPumpList.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            this.ugCanPumpList.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance14, "appearance14");
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            appearance14.ForceApplyResources = "FontData|";
            this.ugCanPumpList.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ugCanPumpList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCanPumpList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            this.ugCanPumpList.DisplayLayout.Override.RowAppearance = appearance15;
            this.ugCanPumpList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCanPumpList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugCanPumpList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCanPumpList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCanPumpList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            this.ugCanPumpList.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ugCanPumpList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCanPumpList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCanPumpList.Name = "ugCanPumpList";
            this.ugCanPumpList.StyleSetName = "PowerTest";
            this.ugCanPumpList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCanPumpList_InitializeLayout);
            this.ugCanPumpList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCanPumpList_InitializeRow_1);
            this.ugCanPumpList.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCanPumpList_AfterSelectChange);
            // 
            // canPumpsBindingSource
            // 
            this.canPumpsBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.CanPumps);

            // 
            // ubCancelPowerInputMode
            // 
            resources.ApplyResources(this.ubCancelPowerInputMode, "ubCancelPowerInputMode");
            this.ubCancelPowerInputMode.Name = "ubCancelPowerInputMode";
            this.ubCancelPowerInputMode.Click += new System.EventHandler(this.ubCancelPowerInputMode_Click);
            // 
            // ubStartPowerInputMode
            // 
            resources.ApplyResources(this.ubStartPowerInputMode, "ubStartPowerInputMode");
            this.ubStartPowerInputMode.Name = "ubStartPowerInputMode";
            this.ubStartPowerInputMode.Click += new System.EventHandler(this.ubStartPowerInputMode_Click);
            // 
            // upbProgressBar
            // 
            resources.ApplyResources(this.upbProgressBar, "upbProgressBar");
            this.upbProgressBar.Name = "upbProgressBar";
            this.upbProgressBar.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Default;
            this.upbProgressBar.StyleSetName = "FeedbackStyle";
            this.upbProgressBar.TextVisible = false;
            // 
            // showWaitTimer
            // 
            this.showWaitTimer.Interval = 80;
            this.showWaitTimer.Tick += new System.EventHandler(this.showWaitTimer_Tick);
            // 
            // ulLastResult
            // 
            resources.ApplyResources(this.ulLastResult, "ulLastResult");
            this.ulLastResult.Name = "ulLastResult";
            // 
            // excelFilterProvider
            // 
            this.excelFilterProvider.StyleSetName = "ExcelFilter";
            // 
            // CanPumpListView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulLastResult);
            this.Controls.Add(this.upbProgressBar);
            this.Controls.Add(this.ugCanPumpList);
            this.Controls.Add(this.ubCancelPowerInputMode);
            this.Controls.Add(this.ubStartPowerInputMode);
            this.Name = "CanPumpListView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCanPumpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.canPumpsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource canPumpsBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCanPumpList;
        private Infragistics.Win.Misc.UltraButton ubCancelPowerInputMode;
        private Infragistics.Win.Misc.UltraButton ubStartPowerInputMode;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar upbProgressBar;
        private System.Windows.Forms.Timer showWaitTimer;
        private Infragistics.Win.Misc.UltraLabel ulLastResult;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider excelFilterProvider;

    }
}
