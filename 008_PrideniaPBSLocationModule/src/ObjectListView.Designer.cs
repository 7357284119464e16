namespace Pridenia.PBS.LocationModule
{
	partial class ObjectListView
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectListView));
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ObjectInfo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuickHeatingUpPossible");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomGroupCountNotExcludedFromGlobal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentWithErrorCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PumpsCriticalCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PumpsManualModeActiveCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NotTeachtedInComponentCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextScheduleTime");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetTemperature");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetTemperatureCooling");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSetTemperatureValid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorState");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CanComponentCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannedRUIs");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TeachedPumps");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TeachedRUIs");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextScheduleTimeFormatted");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CanDeviceMissingOfTeachedInComponentCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomHeatingCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomQuickHeatingUpCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCoolingCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorTextAvailable");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NotAssignedCanPumpCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NotAssignedCanRuiCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoolingAvailable");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataObjectType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomGroupCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomsHeatingStates");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatingMode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCountNotExcludedFromGlobal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCountSchedule");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCountPresent");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCountAbsent");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCountException");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutdoorTemp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WindowContactCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannedPumps");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatOptStatus");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatOffOptStatus");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxTemp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfortTemp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EcoTemp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinTemp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AntiFreezeTemp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxTempCooling");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EcoTempCooling");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfortTempCooling");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinTempCooling");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayEndFormatted");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NightEndFormatted");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.objectInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ugList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.objectInfoBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// ugList
			// 
			this.ugList.DataSource = this.objectInfoBindingSource;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
			resources.ApplyResources(appearance9, "appearance9");
			appearance9.ForceApplyResources = "FontData|";
			this.ugList.DisplayLayout.Appearance = appearance9;
			ultraGridColumn118.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn118.Header.VisiblePosition = 25;
			ultraGridColumn118.Hidden = true;
			ultraGridColumn119.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn119.Header.VisiblePosition = 26;
			ultraGridColumn119.Hidden = true;
			ultraGridColumn120.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn120.Header.VisiblePosition = 27;
			ultraGridColumn120.Hidden = true;
			ultraGridColumn121.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn121.Header.VisiblePosition = 28;
			ultraGridColumn121.Hidden = true;
			ultraGridColumn122.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn122.Header.VisiblePosition = 29;
			ultraGridColumn122.Hidden = true;
			ultraGridColumn123.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn123.Header.VisiblePosition = 30;
			ultraGridColumn123.Hidden = true;
			ultraGridColumn124.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn124.Header.VisiblePosition = 31;
			ultraGridColumn124.Hidden = true;
			ultraGridColumn125.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn125.Header.VisiblePosition = 32;
			ultraGridColumn125.Hidden = true;
			ultraGridColumn126.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn126.Header.VisiblePosition = 33;
			ultraGridColumn126.Hidden = true;
			ultraGridColumn127.Header.VisiblePosition = 11;
			ultraGridColumn127.Hidden = true;
			ultraGridColumn128.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn128.Header.VisiblePosition = 34;
			ultraGridColumn128.Hidden = true;
			ultraGridColumn129.Header.VisiblePosition = 19;
			ultraGridColumn129.Hidden = true;
			ultraGridColumn130.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn130.Header.VisiblePosition = 35;
			ultraGridColumn130.Hidden = true;
			ultraGridColumn131.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn131.Header.VisiblePosition = 36;
			ultraGridColumn131.Hidden = true;
			ultraGridColumn132.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn132.Header.VisiblePosition = 37;
			ultraGridColumn132.Hidden = true;
			ultraGridColumn133.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn133.Header.VisiblePosition = 38;
			ultraGridColumn133.Hidden = true;
			ultraGridColumn134.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn134.Header.VisiblePosition = 39;
			ultraGridColumn134.Hidden = true;
			ultraGridColumn135.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn135.Header.VisiblePosition = 41;
			ultraGridColumn135.Hidden = true;
			ultraGridColumn136.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn136.Header.VisiblePosition = 43;
			ultraGridColumn136.Hidden = true;
			ultraGridColumn137.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn137.Header.VisiblePosition = 45;
			ultraGridColumn137.Hidden = true;
			ultraGridColumn138.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn138.Header.VisiblePosition = 47;
			ultraGridColumn138.Hidden = true;
			ultraGridColumn139.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn139.Header.VisiblePosition = 48;
			ultraGridColumn139.Hidden = true;
			ultraGridColumn140.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn140.Header.VisiblePosition = 49;
			ultraGridColumn140.Hidden = true;
			ultraGridColumn141.Header.VisiblePosition = 52;
			ultraGridColumn141.Hidden = true;
			ultraGridColumn142.Header.VisiblePosition = 51;
			ultraGridColumn142.Hidden = true;
			ultraGridColumn143.Header.VisiblePosition = 54;
			ultraGridColumn143.Hidden = true;
			ultraGridColumn144.Header.VisiblePosition = 56;
			ultraGridColumn144.Hidden = true;
			ultraGridColumn145.Header.VisiblePosition = 57;
			ultraGridColumn145.Hidden = true;
			ultraGridColumn146.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn146.Header.VisiblePosition = 50;
			ultraGridColumn146.Hidden = true;
			ultraGridColumn147.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn147.Header.VisiblePosition = 53;
			ultraGridColumn147.Hidden = true;
			ultraGridColumn148.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn148.Header.VisiblePosition = 55;
			ultraGridColumn148.Hidden = true;
			ultraGridColumn149.Header.VisiblePosition = 0;
			ultraGridColumn150.Header.VisiblePosition = 1;
			ultraGridColumn150.Width = 60;
			ultraGridColumn151.Header.VisiblePosition = 2;
			ultraGridColumn152.Header.VisiblePosition = 3;
			ultraGridColumn152.Width = 100;
			ultraGridColumn153.Header.VisiblePosition = 4;
			ultraGridColumn153.Width = 74;
			ultraGridColumn154.Header.VisiblePosition = 5;
			ultraGridColumn154.Width = 66;
			ultraGridColumn155.Header.VisiblePosition = 6;
			ultraGridColumn156.Header.VisiblePosition = 7;
			ultraGridColumn157.Header.VisiblePosition = 8;
			ultraGridColumn158.Header.VisiblePosition = 9;
			ultraGridColumn159.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn159.Header.VisiblePosition = 10;
			resources.ApplyResources(ultraGridColumn160, "ultraGridColumn50");
			ultraGridColumn160.Header.VisiblePosition = 12;
			ultraGridColumn160.Width = 45;
			ultraGridColumn160.ForceApplyResources = "";
			ultraGridColumn161.Header.VisiblePosition = 13;
			ultraGridColumn161.Width = 66;
			ultraGridColumn162.Header.VisiblePosition = 14;
			ultraGridColumn162.Width = 51;
			ultraGridColumn163.Header.VisiblePosition = 15;
			ultraGridColumn164.Header.VisiblePosition = 16;
			resources.ApplyResources(ultraGridColumn165, "ultraGridColumn35");
			ultraGridColumn165.Header.VisiblePosition = 21;
			ultraGridColumn165.ForceApplyResources = "";
			resources.ApplyResources(ultraGridColumn166, "ultraGridColumn38");
			ultraGridColumn166.Header.VisiblePosition = 22;
			ultraGridColumn166.ForceApplyResources = "";
			resources.ApplyResources(ultraGridColumn167, "ultraGridColumn37");
			ultraGridColumn167.Header.VisiblePosition = 23;
			ultraGridColumn167.ForceApplyResources = "";
			resources.ApplyResources(ultraGridColumn168, "ultraGridColumn34");
			ultraGridColumn168.Header.VisiblePosition = 24;
			ultraGridColumn168.ForceApplyResources = "";
			resources.ApplyResources(ultraGridColumn169, "ultraGridColumn36");
			ultraGridColumn169.Header.VisiblePosition = 25;
			ultraGridColumn169.ForceApplyResources = "";
			resources.ApplyResources(ultraGridColumn170, "ultraGridColumn40");
			ultraGridColumn170.Header.VisiblePosition = 26;
			ultraGridColumn170.ForceApplyResources = "";
			ultraGridColumn170.Hidden = false;
			resources.ApplyResources(ultraGridColumn171, "ultraGridColumn41");
			ultraGridColumn171.Header.VisiblePosition = 27;
			ultraGridColumn171.ForceApplyResources = "";
			ultraGridColumn171.Hidden = false;
			resources.ApplyResources(ultraGridColumn172, "ultraGridColumn42");
			ultraGridColumn172.Header.VisiblePosition = 28;
			ultraGridColumn172.ForceApplyResources = "";
			ultraGridColumn172.Hidden = false;
			resources.ApplyResources(ultraGridColumn173, "ultraGridColumn39");
			ultraGridColumn173.Header.VisiblePosition = 29;
			ultraGridColumn173.ForceApplyResources = "";
			ultraGridColumn173.Hidden = false;
			ultraGridColumn174.Header.VisiblePosition = 30;
			ultraGridColumn175.Header.VisiblePosition = 31;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn154,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn153,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn149,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn151,
            ultraGridColumn150,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn162,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn168,
            ultraGridColumn165,
            ultraGridColumn169,
            ultraGridColumn167,
            ultraGridColumn166,
            ultraGridColumn173,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn163,
            ultraGridColumn161,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn152,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn164});
			this.ugList.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ugList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ugList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugList.DisplayLayout.GroupByBox.Hidden = true;
			this.ugList.DisplayLayout.MaxColScrollRegions = 1;
			this.ugList.DisplayLayout.MaxRowScrollRegions = 1;
			this.ugList.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.ugList.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(appearance2.FontData, "appearance1.FontData");
			resources.ApplyResources(appearance2, "appearance1");
			appearance2.ForceApplyResources = "FontData|";
			this.ugList.DisplayLayout.Override.ActiveCellAppearance = appearance2;
			appearance3.BackColor = System.Drawing.SystemColors.Highlight;
			appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
			resources.ApplyResources(appearance3.FontData, "appearance2.FontData");
			resources.ApplyResources(appearance3, "appearance2");
			appearance3.ForceApplyResources = "FontData|";
			this.ugList.DisplayLayout.Override.ActiveRowAppearance = appearance3;
			this.ugList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance4.FontData, "appearance3.FontData");
			resources.ApplyResources(appearance4, "appearance3");
			appearance4.ForceApplyResources = "FontData|";
			this.ugList.DisplayLayout.Override.CardAreaAppearance = appearance4;
			appearance5.BorderColor = System.Drawing.Color.Silver;
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			resources.ApplyResources(appearance5.FontData, "appearance4.FontData");
			resources.ApplyResources(appearance5, "appearance4");
			appearance5.ForceApplyResources = "FontData|";
			this.ugList.DisplayLayout.Override.CellAppearance = appearance5;
			this.ugList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugList.DisplayLayout.Override.CellPadding = 0;
			this.ugList.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
			this.ugList.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.ugList.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance6.BackColor = System.Drawing.SystemColors.Control;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance6.FontData, "appearance5.FontData");
			resources.ApplyResources(appearance6, "appearance5");
			appearance6.ForceApplyResources = "FontData|";
			this.ugList.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			resources.ApplyResources(appearance7, "appearance6");
			resources.ApplyResources(appearance7.FontData, "appearance6.FontData");
			appearance7.ForceApplyResources = "FontData|";
			this.ugList.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.ugList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			resources.ApplyResources(appearance8.FontData, "appearance7.FontData");
			resources.ApplyResources(appearance8, "appearance7");
			appearance8.ForceApplyResources = "FontData|";
			this.ugList.DisplayLayout.Override.RowAppearance = appearance8;
			this.ugList.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.None;
			this.ugList.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.SequenceNumber;
			this.ugList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ugList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			this.ugList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance1.BackColor = System.Drawing.SystemColors.ControlLight;
			resources.ApplyResources(appearance1.FontData, "appearance8.FontData");
			resources.ApplyResources(appearance1, "appearance8");
			appearance1.ForceApplyResources = "FontData|";
			this.ugList.DisplayLayout.Override.TemplateAddRowAppearance = appearance1;
			this.ugList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ugList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugList_InitializeRow);
			// 
			// objectInfoBindingSource
			// 
			this.objectInfoBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ObjectInfo);
			// 
			// ObjectListView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ObjectListView";
			this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
			((System.ComponentModel.ISupportInitialize)(this.ugList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.objectInfoBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		
		private System.Windows.Forms.BindingSource objectInfoBindingSource;
	}
}
