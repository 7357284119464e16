namespace Pridenia.PBS.ServerModule
{
    partial class ManualModeHeaterCircuitView
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualModeHeaterCircuitView));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lbAnalogOutValueUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulbValveStrokeUnitNew = new Infragistics.Win.Misc.UltraLabel();
            this.uneAnalogOut = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.bscrManualModeHCC = new System.Windows.Forms.BindingSource(this.components);
            this.ulbAanalogOutValue = new Infragistics.Win.Misc.UltraLabel();
            this.uneValveStroke = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulbValveStroke = new Infragistics.Win.Misc.UltraLabel();
            this.ulbMode = new Infragistics.Win.Misc.UltraLabel();
            this.uceMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulbSetTemperatureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.uneSetTemperatur = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulbSetTemperature = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.uneNoValidValues = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAnalogOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrManualModeHCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneValveStroke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSetTemperatur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNoValidValues)).BeginInit();
            this.pnlOffline.ClientArea.SuspendLayout();
            this.pnlOffline.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            // 
            // ubStop
            // 
            this.ubStop.Click += new System.EventHandler(this.ubEnd_Click);
            // 
            // ubStart
            // 
            this.ubStart.Click += new System.EventHandler(this.ubActivate_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // lbAnalogOutValueUnit
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.lbAnalogOutValueUnit.Appearance = appearance3;
            resources.ApplyResources(this.lbAnalogOutValueUnit, "lbAnalogOutValueUnit");
            this.lbAnalogOutValueUnit.Name = "lbAnalogOutValueUnit";
            // 
            // uneAnalogOut
            // 
            this.uneAnalogOut.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bscrManualModeHCC, "AnalogOutValue", true));
            resources.ApplyResources(this.uneAnalogOut, "uneAnalogOut");
            this.uneAnalogOut.MaskInput = "nnnnnnn.nn";
            this.uneAnalogOut.Name = "uneAnalogOut";
            this.uneAnalogOut.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneAnalogOut.PromptChar = ' ';
            // 
            // bscrManualModeHCC
            // 
            this.bscrManualModeHCC.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ManualModeHeaterCircuit);
            // 
            // ulbAanalogOutValue
            // 
            resources.ApplyResources(this.ulbAanalogOutValue, "ulbAanalogOutValue");
            this.ulbAanalogOutValue.Name = "ulbAanalogOutValue";
            // 
            // uneValveStroke
            // 
            resources.ApplyResources(this.uneValveStroke, "uneValveStroke");
            this.uneValveStroke.MaxValue = 100;
            this.uneValveStroke.MinValue = 0;
            this.uneValveStroke.Name = "uneValveStroke";
            this.uneValveStroke.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.uneValveStroke.PromptChar = ' ';
            this.uneValveStroke.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneValveStroke.SpinIncrement = 1;
            this.uneValveStroke.ValueChanged += new System.EventHandler(this.uneValveStroke_ValueChanged);
            // 
            // ulbValveStroke
            // 
            resources.ApplyResources(this.ulbValveStroke, "ulbValveStroke");
            this.ulbValveStroke.Name = "ulbValveStroke";
            // 
            // ulbMode
            // 
            resources.ApplyResources(this.ulbMode, "ulbMode");
            this.ulbMode.Name = "ulbMode";
            // 
            // uceMode
            // 
            this.uceMode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bscrManualModeHCC, "ManualMode", true));
            this.uceMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.uceMode, "uceMode");
            this.uceMode.Name = "uceMode";
            this.uceMode.SelectionChangeCommitted += new System.EventHandler(this.uceMode_SelectionChangeCommitted);
            // 
            // ulbSetTemperatureUnit
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulbSetTemperatureUnit.Appearance = appearance1;
            resources.ApplyResources(this.ulbSetTemperatureUnit, "ulbSetTemperatureUnit");
            this.ulbSetTemperatureUnit.Name = "ulbSetTemperatureUnit";
            // 
            // ulbValveStrokeUnitNew
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulbValveStrokeUnitNew.Appearance = appearance1;
            resources.ApplyResources(this.ulbValveStrokeUnitNew, "ulbValveStrokeUnitNew");
            this.ulbValveStrokeUnitNew.Name = "ulbValveStrokeUnitNew";
            // 
            // uneSetTemperatur
            // 
            this.uneSetTemperatur.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bscrManualModeHCC, "SetTemperatur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uneSetTemperatur, "uneSetTemperatur");
            this.uneSetTemperatur.MaskInput = "nnnnnnnn.n";
            this.uneSetTemperatur.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneSetTemperatur.MinValue = 0;
            this.uneSetTemperatur.Name = "uneSetTemperatur";
            this.uneSetTemperatur.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneSetTemperatur.PromptChar = ' ';
            this.uneSetTemperatur.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneSetTemperatur.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // ulbSetTemperature
            // 
            resources.ApplyResources(this.ulbSetTemperature, "ulbSetTemperature");
            this.ulbSetTemperature.Name = "ulbSetTemperature";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.DataSource = this.bscrManualModeHCC;
            // 
            // uneNoValidValues
            // 
            appearance2.Image = global::Pridenia.PBS.ServerModule.Properties.Resources.I104_Aktualisierung_PBS_16;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.uneNoValidValues.Appearance = appearance2;
            resources.ApplyResources(this.uneNoValidValues, "uneNoValidValues");
            this.uneNoValidValues.Name = "uneNoValidValues";
            this.uneNoValidValues.PromptChar = ' ';
            this.uneNoValidValues.Value = null;
            // 
            // pnlOffline
            // 
            // 
            // pnlOffline.ClientArea
            // 
            this.pnlOffline.ClientArea.Controls.Add(this.uceMode);
            this.pnlOffline.ClientArea.Controls.Add(this.uneNoValidValues);
            this.pnlOffline.ClientArea.Controls.Add(this.uneValveStroke);
            this.pnlOffline.ClientArea.Controls.Add(this.uneAnalogOut);
            this.pnlOffline.ClientArea.Controls.Add(this.uneSetTemperatur);
            resources.ApplyResources(this.pnlOffline, "pnlOffline");
            this.pnlOffline.Name = "pnlOffline";
            // 
            // ManualModeHeaterCircuitView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOffline);
            this.Controls.Add(this.ulbSetTemperatureUnit);
            this.Controls.Add(this.ulbSetTemperature);
            this.Controls.Add(this.lbAnalogOutValueUnit);
            this.Controls.Add(this.ulbValveStrokeUnitNew);
            this.Controls.Add(this.ulbAanalogOutValue);
            this.Controls.Add(this.ulbValveStroke);
            this.Controls.Add(this.ulbMode);
            this.Name = "ManualModeHeaterCircuitView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulbMode, 0);
            this.Controls.SetChildIndex(this.ulbValveStroke, 0);
            this.Controls.SetChildIndex(this.ulbAanalogOutValue, 0);
            this.Controls.SetChildIndex(this.ulbValveStrokeUnitNew, 0);
            this.Controls.SetChildIndex(this.lbAnalogOutValueUnit, 0);
            this.Controls.SetChildIndex(this.ulbSetTemperature, 0);
            this.Controls.SetChildIndex(this.ulbSetTemperatureUnit, 0);
            this.Controls.SetChildIndex(this.ulInfoText, 0);
            this.Controls.SetChildIndex(this.pnlOffline, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAnalogOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrManualModeHCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneValveStroke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSetTemperatur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNoValidValues)).EndInit();
            this.pnlOffline.ClientArea.ResumeLayout(false);
            this.pnlOffline.ClientArea.PerformLayout();
            this.pnlOffline.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel lbAnalogOutValueUnit;
        private Infragistics.Win.Misc.UltraLabel ulbValveStrokeUnitNew;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAnalogOut;
        private Infragistics.Win.Misc.UltraLabel ulbAanalogOutValue;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneValveStroke;
        private Infragistics.Win.Misc.UltraLabel ulbValveStroke;
        private Infragistics.Win.Misc.UltraLabel ulbMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMode;
        private System.Windows.Forms.BindingSource bscrManualModeHCC;
        private Infragistics.Win.Misc.UltraLabel ulbSetTemperatureUnit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSetTemperatur;
        private Infragistics.Win.Misc.UltraLabel ulbSetTemperature;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNoValidValues;
        private Infragistics.Win.Misc.UltraPanel pnlOffline;
    }
}
