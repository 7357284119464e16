namespace Pridenia.PBS.LocationModule
{
	partial class TemperatureLevelView
	{
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemperatureLevelView));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this._ulMinimumName = new Infragistics.Win.Misc.UltraLabel();
			this._ulAntiFreezeProtectionName = new Infragistics.Win.Misc.UltraLabel();
			this._ulEconomyName = new Infragistics.Win.Misc.UltraLabel();
			this._ulComfortName = new Infragistics.Win.Misc.UltraLabel();
			this._ulComfortUnit = new Infragistics.Win.Misc.UltraLabel();
			this._ulEconomyUnit = new Infragistics.Win.Misc.UltraLabel();
			this._ulMinimumUnit = new Infragistics.Win.Misc.UltraLabel();
			this._ulAntiFreezeProtectionUnit = new Infragistics.Win.Misc.UltraLabel();
			this._uneComfort = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.temperatureLevelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this._uneEconomy = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._uneMinimum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._uneAntiFreezeProtection = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._ulSaveCancel = new Infragistics.Win.Misc.UltraLabel();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this._uneMaximum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._ulMaximumUnit = new Infragistics.Win.Misc.UltraLabel();
			this._ulMaximumName = new Infragistics.Win.Misc.UltraLabel();
			this.inheritanceLink1 = new Pridenia.PBS.LocationModule.Controls.InheritanceLink();
			this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._uneComfort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.temperatureLevelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._uneEconomy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._uneMinimum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._uneAntiFreezeProtection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._uneMaximum)).BeginInit();
			this.pnlOffline.ClientArea.SuspendLayout();
			this.pnlOffline.SuspendLayout();
			this.SuspendLayout();

			this.ubCancel.Click += new System.EventHandler(this._ubCancel_Click);

			this.ubAccept.Click += new System.EventHandler(this._ubSave_Click);

			resources.ApplyResources(this.pnlButtons, "pnlButtons");

			resources.ApplyResources(this._ulMinimumName, "_ulMinimumName");
			this._ulMinimumName.Name = "_ulMinimumName";

			resources.ApplyResources(this._ulAntiFreezeProtectionName, "_ulAntiFreezeProtectionName");
			this._ulAntiFreezeProtectionName.Name = "_ulAntiFreezeProtectionName";

			resources.ApplyResources(this._ulEconomyName, "_ulEconomyName");
			this._ulEconomyName.Name = "_ulEconomyName";

			resources.ApplyResources(this._ulComfortName, "_ulComfortName");
			this._ulComfortName.Name = "_ulComfortName";

			resources.ApplyResources(this._ulComfortUnit, "_ulComfortUnit");
			this._ulComfortUnit.Name = "_ulComfortUnit";

			resources.ApplyResources(this._ulEconomyUnit, "_ulEconomyUnit");
			this._ulEconomyUnit.Name = "_ulEconomyUnit";

			resources.ApplyResources(this._ulMinimumUnit, "_ulMinimumUnit");
			this._ulMinimumUnit.Name = "_ulMinimumUnit";

			resources.ApplyResources(this._ulAntiFreezeProtectionUnit, "_ulAntiFreezeProtectionUnit");
			this._ulAntiFreezeProtectionUnit.Name = "_ulAntiFreezeProtectionUnit";

			this._uneComfort.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.temperatureLevelBindingSource, "ComfortTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this._uneComfort.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.temperatureLevelBindingSource, "InheritInactive", true));
			resources.ApplyResources(this._uneComfort, "_uneComfort");
			this._uneComfort.MaskInput = "nnnnnnnnn.n";
			this._uneComfort.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this._uneComfort.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this._uneComfort.Name = "_uneComfort";
			this._uneComfort.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this._uneComfort.PromptChar = ' ';
			this._uneComfort.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this._uneComfort.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});

			this.temperatureLevelBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.TemperatureLevel);

			this._uneEconomy.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.temperatureLevelBindingSource, "EcoTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this._uneEconomy.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.temperatureLevelBindingSource, "InheritInactive", true));
			resources.ApplyResources(this._uneEconomy, "_uneEconomy");
			this._uneEconomy.MaskInput = "nnnnnnnnn.n";
			this._uneEconomy.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this._uneEconomy.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this._uneEconomy.Name = "_uneEconomy";
			this._uneEconomy.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this._uneEconomy.PromptChar = ' ';
			this._uneEconomy.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this._uneEconomy.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});

			this._uneMinimum.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.temperatureLevelBindingSource, "MinTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this._uneMinimum.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.temperatureLevelBindingSource, "InheritInactive", true));
			resources.ApplyResources(this._uneMinimum, "_uneMinimum");
			this._uneMinimum.MaskInput = "nnnnnnnnn.n";
			this._uneMinimum.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this._uneMinimum.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this._uneMinimum.Name = "_uneMinimum";
			this._uneMinimum.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this._uneMinimum.PromptChar = ' ';
			this._uneMinimum.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this._uneMinimum.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});

			this._uneAntiFreezeProtection.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.temperatureLevelBindingSource, "AntiFreezeTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this._uneAntiFreezeProtection.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.temperatureLevelBindingSource, "InheritInactive", true));
			resources.ApplyResources(this._uneAntiFreezeProtection, "_uneAntiFreezeProtection");
			this._uneAntiFreezeProtection.MaskInput = "nnnnnnnnn.n";
			this._uneAntiFreezeProtection.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this._uneAntiFreezeProtection.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this._uneAntiFreezeProtection.Name = "_uneAntiFreezeProtection";
			this._uneAntiFreezeProtection.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this._uneAntiFreezeProtection.PromptChar = ' ';
			this._uneAntiFreezeProtection.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this._uneAntiFreezeProtection.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});

			resources.ApplyResources(this._ulSaveCancel, "_ulSaveCancel");
			resources.ApplyResources(appearance1, "appearance1");
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			appearance1.ForceApplyResources = "FontData|";
			this._ulSaveCancel.Appearance = appearance1;
			this._ulSaveCancel.Name = "_ulSaveCancel";

			this.errorProvider.ContainerControl = this;
			this.errorProvider.DataSource = this.temperatureLevelBindingSource;

			this._uneMaximum.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.temperatureLevelBindingSource, "MaxTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this._uneMaximum.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.temperatureLevelBindingSource, "InheritInactive", true));
			resources.ApplyResources(this._uneMaximum, "_uneMaximum");
			this._uneMaximum.MaskInput = "nnnnnnnnn.n";
			this._uneMaximum.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this._uneMaximum.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this._uneMaximum.Name = "_uneMaximum";
			this._uneMaximum.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this._uneMaximum.PromptChar = ' ';
			this._uneMaximum.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this._uneMaximum.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});

			resources.ApplyResources(this._ulMaximumUnit, "_ulMaximumUnit");
			this._ulMaximumUnit.Name = "_ulMaximumUnit";

			resources.ApplyResources(this._ulMaximumName, "_ulMaximumName");
			this._ulMaximumName.Name = "_ulMaximumName";

			this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("DataObjectType", this.temperatureLevelBindingSource, "DataObjectType", true));
			this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("InheritanceActive", this.temperatureLevelBindingSource, "InheritActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentComponentId", this.temperatureLevelBindingSource, "ParentComponentId", true));
			this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentDataObjectType", this.temperatureLevelBindingSource, "ParentDataObjectType", true));
			resources.ApplyResources(this.inheritanceLink1, "inheritanceLink1");
			this.inheritanceLink1.Name = "inheritanceLink1";
			this.inheritanceLink1.LinkClicked += new System.EventHandler<Pridenia.PBS.LocationModule.Controls.LinkClickedEventArgs>(this.inheritanceLink1_LinkClicked);

			resources.ApplyResources(this.pnlOffline, "pnlOffline");
			this.pnlOffline.ClientArea.Controls.Add(this._uneMaximum);
			this.pnlOffline.ClientArea.Controls.Add(this._uneComfort);
			this.pnlOffline.ClientArea.Controls.Add(this._uneEconomy);
			this.pnlOffline.ClientArea.Controls.Add(this._uneMinimum);
			this.pnlOffline.ClientArea.Controls.Add(this._uneAntiFreezeProtection);
			this.pnlOffline.Name = "pnlOffline";

			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlOffline);
			this.Controls.Add(this._ulSaveCancel);
			this.Controls.Add(this.inheritanceLink1);
			this.Controls.Add(this._ulMaximumUnit);
			this.Controls.Add(this._ulMaximumName);
			this.Controls.Add(this._ulMinimumName);
			this.Controls.Add(this._ulAntiFreezeProtectionUnit);
			this.Controls.Add(this._ulMinimumUnit);
			this.Controls.Add(this._ulEconomyUnit);
			this.Controls.Add(this._ulComfortUnit);
			this.Controls.Add(this._ulComfortName);
			this.Controls.Add(this._ulEconomyName);
			this.Controls.Add(this._ulAntiFreezeProtectionName);
			this.Name = "TemperatureLevelView";
			this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this._ulAntiFreezeProtectionName, 0);
			this.Controls.SetChildIndex(this._ulEconomyName, 0);
			this.Controls.SetChildIndex(this._ulComfortName, 0);
			this.Controls.SetChildIndex(this._ulComfortUnit, 0);
			this.Controls.SetChildIndex(this._ulEconomyUnit, 0);
			this.Controls.SetChildIndex(this._ulMinimumUnit, 0);
			this.Controls.SetChildIndex(this._ulAntiFreezeProtectionUnit, 0);
			this.Controls.SetChildIndex(this._ulMinimumName, 0);
			this.Controls.SetChildIndex(this._ulMaximumName, 0);
			this.Controls.SetChildIndex(this._ulMaximumUnit, 0);
			this.Controls.SetChildIndex(this.inheritanceLink1, 0);
			this.Controls.SetChildIndex(this._ulSaveCancel, 0);
			this.Controls.SetChildIndex(this.pnlOffline, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._uneComfort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.temperatureLevelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._uneEconomy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._uneMinimum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._uneAntiFreezeProtection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._uneMaximum)).EndInit();
			this.pnlOffline.ClientArea.ResumeLayout(false);
			this.pnlOffline.ClientArea.PerformLayout();
			this.pnlOffline.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel _ulMinimumName;
		private Infragistics.Win.Misc.UltraLabel _ulAntiFreezeProtectionName;
		private Infragistics.Win.Misc.UltraLabel _ulEconomyName;
		private Infragistics.Win.Misc.UltraLabel _ulComfortName;
		private Infragistics.Win.Misc.UltraLabel _ulComfortUnit;
		private Infragistics.Win.Misc.UltraLabel _ulEconomyUnit;
		private Infragistics.Win.Misc.UltraLabel _ulMinimumUnit;
		private Infragistics.Win.Misc.UltraLabel _ulAntiFreezeProtectionUnit;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor _uneComfort;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor _uneEconomy;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor _uneMinimum;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor _uneAntiFreezeProtection;
		private Infragistics.Win.Misc.UltraLabel _ulSaveCancel;
		private System.Windows.Forms.BindingSource temperatureLevelBindingSource;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor _uneMaximum;
		private Infragistics.Win.Misc.UltraLabel _ulMaximumUnit;
		private Infragistics.Win.Misc.UltraLabel _ulMaximumName;
		private Pridenia.PBS.LocationModule.Controls.InheritanceLink inheritanceLink1;
		private Infragistics.Win.Misc.UltraPanel pnlOffline;
	}
}
