using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Infragistics.Win;


namespace Pridenia.PBS.ServerModule
{
    partial class HeaterCircuitHeatingCurveSettingsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaterCircuitHeatingCurveSettingsView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
            this.uceParallelShift = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.heaterCircuitHeatingCurveBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uneDesignRoomTemp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDesignFeedTemp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneHeatCurveReturnTempNew = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulbDesignFeedTempUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulbSetTemperature = new Infragistics.Win.Misc.UltraLabel();
            this.lbDesignRoomTempUnit = new Infragistics.Win.Misc.UltraLabel();
            this.lbHeatCurveReturnTempUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulbMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblDesignRoomTemp = new Infragistics.Win.Misc.UltraLabel();
            this.lbHeatCurveReturnTemp = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.inboxControlStyler1.BeginInit();
            this.pnlOffline.ClientArea.SuspendLayout();
            this.pnlOffline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceParallelShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heaterCircuitHeatingCurveBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDesignRoomTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDesignFeedTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHeatCurveReturnTempNew)).BeginInit();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ubAccept
            // 
            this.ubAccept.Click += new System.EventHandler(this.ubAccept_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlOffline
            // 
            this.pnlOffline.ClientArea.Controls.Add(this.ulbDesignFeedTempUnit);
            this.pnlOffline.ClientArea.Controls.Add(this.uceParallelShift);
            this.pnlOffline.ClientArea.Controls.Add(this.lbDesignRoomTempUnit);
            this.pnlOffline.ClientArea.Controls.Add(this.lbHeatCurveReturnTempUnit);
            this.pnlOffline.ClientArea.Controls.Add(this.uneDesignRoomTemp);
            this.pnlOffline.ClientArea.Controls.Add(this.uneHeatCurveReturnTempNew);
            this.pnlOffline.ClientArea.Controls.Add(this.uneDesignFeedTemp);
            resources.ApplyResources(this.pnlOffline, "pnlOffline");
            this.pnlOffline.Name = "pnlOffline";
            // 
            // uceParallelShift
            // 
            this.uceParallelShift.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.heaterCircuitHeatingCurveBindingSource, "ParallelShift", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uceParallelShift.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.uceParallelShift, "uceParallelShift");
            this.uceParallelShift.Name = "uceParallelShift";
            // 
            // heaterCircuitHeatingCurveBindingSource
            // 
            this.heaterCircuitHeatingCurveBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.HeaterCircuitHeatingCurve);
            // 
            // uneDesignRoomTemp
            // 
            this.uneDesignRoomTemp.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.heaterCircuitHeatingCurveBindingSource, "DesignRoomTemperature", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uneDesignRoomTemp.DataBindings.Add(new System.Windows.Forms.Binding("MaxValue", this.heaterCircuitHeatingCurveBindingSource, "upperRoomBoundhard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uneDesignRoomTemp.DataBindings.Add(new System.Windows.Forms.Binding("MinValue", this.heaterCircuitHeatingCurveBindingSource, "lowerRoomBoundhard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uneDesignRoomTemp, "uneDesignRoomTemp");
            this.uneDesignRoomTemp.MaskInput = "nnnnnnnn.n";
            this.uneDesignRoomTemp.MaxValue = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.uneDesignRoomTemp.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.uneDesignRoomTemp.Name = "uneDesignRoomTemp";
            this.uneDesignRoomTemp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneDesignRoomTemp.PromptChar = ' ';
            this.uneDesignRoomTemp.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.uneDesignRoomTemp.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // uneDesignFeedTemp
            // 
            this.uneDesignFeedTemp.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.heaterCircuitHeatingCurveBindingSource, "DesignFeedTemperature", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uneDesignFeedTemp, "uneDesignFeedTemp");
            this.uneDesignFeedTemp.MaskInput = "nnnnnnnn.n";
            this.uneDesignFeedTemp.DataBindings.Add(new System.Windows.Forms.Binding("MaxValue", this.heaterCircuitHeatingCurveBindingSource, "upperVorlaufBoundhard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uneDesignFeedTemp.DataBindings.Add(new System.Windows.Forms.Binding("MinValue", this.heaterCircuitHeatingCurveBindingSource, "lowerVorlaufBoundhard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uneDesignFeedTemp.Name = "uneDesignFeedTemp";
            this.uneDesignFeedTemp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneDesignFeedTemp.PromptChar = ' ';
            this.uneDesignFeedTemp.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.uneDesignFeedTemp.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // uneHeatCurveReturnTempNew
            // 
            this.uneHeatCurveReturnTempNew.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.heaterCircuitHeatingCurveBindingSource, "HeatCurveReturnTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uneHeatCurveReturnTempNew.DataBindings.Add(new System.Windows.Forms.Binding("MinValue", this.heaterCircuitHeatingCurveBindingSource, "lowerRuecklaufBoundhard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uneHeatCurveReturnTempNew.DataBindings.Add(new System.Windows.Forms.Binding("MaxValue", this.heaterCircuitHeatingCurveBindingSource, "upperRuecklaufBoundhard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uneHeatCurveReturnTempNew, "uneHeatCurveReturnTempNew");
            this.uneHeatCurveReturnTempNew.MaskInput = "nnnnnnnn.n";
            this.uneHeatCurveReturnTempNew.Name = "uneHeatCurveReturnTempNew";
            this.uneHeatCurveReturnTempNew.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHeatCurveReturnTempNew.PromptChar = ' ';
            this.uneHeatCurveReturnTempNew.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.uneHeatCurveReturnTempNew.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // ulbDesignFeedTempUnit
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulbDesignFeedTempUnit.Appearance = appearance1;
            resources.ApplyResources(this.ulbDesignFeedTempUnit, "ulbDesignFeedTempUnit");
            this.ulbDesignFeedTempUnit.Name = "ulbDesignFeedTempUnit";
            // 
            // ulbSetTemperature
            // 
            resources.ApplyResources(this.ulbSetTemperature, "ulbSetTemperature");
            this.ulbSetTemperature.Name = "ulbSetTemperature";
            // 
            // lbDesignRoomTempUnit
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.lbDesignRoomTempUnit.Appearance = appearance3;
            resources.ApplyResources(this.lbDesignRoomTempUnit, "lbDesignRoomTempUnit");
            this.lbDesignRoomTempUnit.Name = "lbDesignRoomTempUnit";
            // 
            // lbHeatCurveReturnTempUnit
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.lbHeatCurveReturnTempUnit.Appearance = appearance3;
            resources.ApplyResources(this.lbHeatCurveReturnTempUnit, "lbHeatCurveReturnTempUnit");
            this.lbHeatCurveReturnTempUnit.Name = "lbHeatCurveReturnTempUnit";
            // 
            // ulbMode
            // 
            resources.ApplyResources(this.ulbMode, "ulbMode");
            this.ulbMode.Name = "ulbMode";
            // 
            // lblDesignRoomTemp
            // 
            resources.ApplyResources(this.lblDesignRoomTemp, "lblDesignRoomTemp");
            this.lblDesignRoomTemp.Name = "lblDesignRoomTemp";
            // 
            // lbHeatCurveReturnTemp
            // 
            resources.ApplyResources(this.lbHeatCurveReturnTemp, "lbHeatCurveReturnTemp");
            this.lbHeatCurveReturnTemp.Name = "lbHeatCurveReturnTemp";
            // 
            // HeaterCircuitHeatingCurveSettingsView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDesignRoomTemp);
            this.Controls.Add(this.lbHeatCurveReturnTemp);
            this.Controls.Add(this.pnlOffline);
            this.Controls.Add(this.ulbSetTemperature);
            this.Controls.Add(this.ulbMode);
            this.Name = "HeaterCircuitHeatingCurveSettingsView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulbMode, 0);
            this.Controls.SetChildIndex(this.ulbSetTemperature, 0);
            this.Controls.SetChildIndex(this.pnlOffline, 0);
            this.Controls.SetChildIndex(this.lblDesignRoomTemp, 0);
            this.Controls.SetChildIndex(this.lbHeatCurveReturnTemp, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.inboxControlStyler1.EndInit();
            this.pnlOffline.ClientArea.ResumeLayout(false);
            this.pnlOffline.ClientArea.PerformLayout();
            this.pnlOffline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceParallelShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heaterCircuitHeatingCurveBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDesignRoomTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDesignFeedTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHeatCurveReturnTempNew)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlOffline;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParallelShift;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDesignRoomTemp;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDesignFeedTemp;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHeatCurveReturnTempNew;
        private Infragistics.Win.Misc.UltraLabel ulbDesignFeedTempUnit;
        private Infragistics.Win.Misc.UltraLabel ulbSetTemperature;
        private Infragistics.Win.Misc.UltraLabel lbDesignRoomTempUnit;
        private Infragistics.Win.Misc.UltraLabel ulbMode;
        private Infragistics.Win.Misc.UltraLabel lblDesignRoomTemp;
        private Infragistics.Win.Misc.UltraLabel lbHeatCurveReturnTemp;
        private Infragistics.Win.Misc.UltraLabel lbHeatCurveReturnTempUnit;
        private BindingSource heaterCircuitHeatingCurveBindingSource;
    }
}
