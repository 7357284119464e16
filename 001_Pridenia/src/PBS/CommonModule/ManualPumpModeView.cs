/*
 * Shows a manual pump-speed test, where the user picks absolute or percentage mode, enters a speed
 * and starts or stops the test. The injected presenter drives the view: OnLoad calls its
 * OnViewReady, and it then calls Bind, UpdateUI, SetMinMax and the other public methods, while
 * button clicks and speed edits are passed back to it. The view keeps two fields,
 * drehzahltestGestartet and angeforderteDrehzahl, across UpdateUI calls. It also reads and writes
 * the shared PumpModeState.LastChangedBy marker, which decides whether an active manual mode is
 * shown as this view's test.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library;
namespace Pridenia.PBS.CommonModule
{
    using Pridenia.PBS.CommonModule.Properties;

    [SmartPart]
    public class ManualPumpModeView : FunctionBoxTypeS2, IManualPumpModeView
    {

        /// <summary>
        /// Set on Start and cleared on Stop. UpdateUI(PumpManualMode, bool) recomputes it, so once
        /// the test is seen as inactive it stays false until the next Start.
        /// </summary>
        private bool drehzahltestGestartet = false;
        /// <summary>
        /// Speed read at Start from whichever editor is visible. While it is still 0, UpdateUI
        /// never treats a model speed of 0 as ending the test.
        /// </summary>
        private float angeforderteDrehzahl = 0;

        private ManualPumpModeViewPresenter _presenter;

        /// <summary>
        /// ObjectBuilder injects a new presenter here, and the setter links it back to this view.
        /// It must run before OnLoad, which calls the presenter without a null check.
        /// </summary>
        [CreateNew]
        public ManualPumpModeViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        public void  SetButtonInfoText(string infoText)
        {
            ulInfoText.Text = infoText;
        }

        public ManualPumpModeView()
        {
            InitializeComponent();
            // Items carry PumpManualModes values, so the uceMode binding to ManualMode maps the
            // selected item straight to the enum.
            uceMode.Items.Clear();
            uceMode.Items.Add(PumpManualModes.Absolut, Properties.Resources.PumpManualModeAbsolut);
            uceMode.Items.Add(PumpManualModes.Percental, Properties.Resources.PumpManualModePercental);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter gets control before base.OnLoad raises the Load event.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// A null mode is ignored. When there is no actual motor speed, the actual-speed controls
        /// are hidden and the info label is shown in their place.
        /// </summary>
        public void Bind(PumpManualMode mode)
        {
            if (pumpManualModeBindingSource != null && mode != null)
            {
                pumpManualModeBindingSource.DataSource = mode;
                ulbActSpeed.Visible = mode.HasActualMotorSpeed;
                uneActSpeed.Visible = mode.HasActualMotorSpeed;
                lbCurrentRotaionUnit.Visible = mode.HasActualMotorSpeed;
                ulPumpsSpeedTestInfo.Visible = !mode.HasActualMotorSpeed;
            }
        }

        /// <summary>
        /// Example: the mode is Absolut, active, LastChangedBy is "DrehzahltestView" and
        /// angeforderteDrehzahl is 1200. If ManualModeSpeed then reads 0, euenterdrehzahl is true
        /// and isActive is false, so Start is enabled, Stop is disabled and the inputs unlock.
        /// </summary>
        public void UpdateUI(PumpManualMode mode, bool disableAllButtons)
        {
            bool isDirty = mode.IsDirty;
            bool isValid = mode.IsValid;
            bool isPercentalPossbile = mode.PercentalSpeedPossbile;

            PumpManualModes modeSelected = mode.ManualMode;
            bool euenterdrehzahl = false;
            if (modeSelected == PumpManualModes.Absolut)
            {
                euenterdrehzahl = (mode.ManualModeSpeed == 0);
            }
            if (modeSelected == PumpManualModes.Percental)
            {
                euenterdrehzahl = (mode.ManualModeSpeedPercental == 0);
            }

            euenterdrehzahl = euenterdrehzahl && !(angeforderteDrehzahl == 0);

            bool isActive = (mode.ManualModeActive && drehzahltestGestartet && !euenterdrehzahl);
            // A mode changed last by another writer of LastChangedBy is shown as inactive here.
            isActive = isActive && PumpModeState.LastChangedBy.Equals("DrehzahltestView");
            drehzahltestGestartet = isActive;

            ubStart.Enabled = isValid && !isActive && !disableAllButtons;
            ubStop.Enabled = isValid && isActive && modeSelected != PumpManualModes.Off && !disableAllButtons;
            ubCancel.Enabled = isDirty && !disableAllButtons;

            uneSpeed.Enabled = !isActive;

            ulSpeed.Visible = modeSelected == PumpManualModes.Absolut;
            ulSetRotationUnit.Visible = modeSelected == PumpManualModes.Absolut;
            uneSpeed.Visible =modeSelected == PumpManualModes.Absolut;

            // The single & evaluates both bools. The mode can only be switched while idle and when
            // percentage speed is possible.
            uceMode.Enabled = !isActive &isPercentalPossbile;
            unePercentalSpeed.Visible = modeSelected == PumpManualModes.Percental;
            ulPercentalSpeed.Visible = modeSelected == PumpManualModes.Percental;
            ulPercentualUnit.Visible = modeSelected == PumpManualModes.Percental;
            unePercentalSpeed.Enabled = !isActive;
            SetActive(isActive);
        }
        /// <summary>
        /// Takes flags already computed by the caller. It leaves drehzahltestGestartet alone and
        /// skips the zero-speed check, and applies only the LastChangedBy condition.
        /// </summary>
        public void UpdateUI(bool isDirty, bool isValid, bool isPercentalPossbile, PumpManualModes modeSelected, bool isActive, bool disableAllButtons)
        {
            isActive = isActive && PumpModeState.LastChangedBy.Equals("DrehzahltestView");
            ubStart.Enabled = isValid && !isActive && !disableAllButtons;
            ubStop.Enabled = isValid && isActive && modeSelected != PumpManualModes.Off && !disableAllButtons;
            ubCancel.Enabled = isDirty && !disableAllButtons;
            uneSpeed.Enabled = !isActive;

            ulSpeed.Visible = modeSelected == PumpManualModes.Absolut;
            ulSetRotationUnit.Visible = modeSelected == PumpManualModes.Absolut;
            uneSpeed.Visible = modeSelected == PumpManualModes.Absolut;

            uceMode.Enabled = !isActive & isPercentalPossbile;
            unePercentalSpeed.Visible = modeSelected == PumpManualModes.Percental;
            ulPercentalSpeed.Visible = modeSelected == PumpManualModes.Percental;
            ulPercentualUnit.Visible = modeSelected == PumpManualModes.Percental;
            unePercentalSpeed.Enabled = !isActive;
            SetActive(isActive);
        }

        public void SetMinMax(int min, int max)
        {
            // Sets the editor range. The designer defaults of 0 to 5000 apply until this is
            // called.
            if (uneSpeed != null)
            {
                uneSpeed.MinValue = min;
                uneSpeed.MaxValue = max;
            }
        }

        public void ShowNoValidValues(bool visible)
        {
            uneNoValidValues.Visible = visible;
        }
        private void ubCancel_Click(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                _presenter.ClickCancel();
            }
        }

        private void ubStart_Click(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                // If both editors were visible, the percentage value would win because it is read
                // last. The parse uses the value's text in the current culture.
                if (uneSpeed.Visible) { 
                    angeforderteDrehzahl = float.Parse(uneSpeed.Value.ToString());
                }
                if (unePercentalSpeed.Visible) { 
                    angeforderteDrehzahl = float.Parse(unePercentalSpeed.Value.ToString());
                }
                drehzahltestGestartet = true;
                // The marker is set before ClickActivate, so any UpdateUI call the presenter makes
                // during activation already sees this view as the owner.
                PumpModeState.LastChangedBy = "DrehzahltestView";
                SetActive(true);
                _presenter.ClickActivate();
            }
        }

        private void ubStop_Click(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                drehzahltestGestartet = false;
                // Stop is disabled at once, so a second click cannot reach the presenter before it
                // refreshes the buttons.
                ubStop.Enabled = false;
                _presenter.ClickDeactivate();
            }
        }

        /// <summary>
        /// Only the absolute editor is wired to this handler. unePercentalSpeed has no ValueChanged
        /// handler.
        /// </summary>
        private void uneSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                _presenter.UpdateView();
            }
        }
        public void SetToolTipText(DataObjectType dataObjectType)
        {
            // The three listed data object types get the plural pumps text. Every other type gets
            // the single-pump text.
            switch (dataObjectType)
            {
                case DataObjectType.PBSConnectIgnIndex:
                case DataObjectType.PBSScraperControlIgnIndex:
                case DataObjectType.VelneNixScraperControlIgnIndex:
                    ToolTipText = Resources.PumpsSpeedTestInfoBoxText;
                    break;
                default:
                    ToolTipText = Resources.PumpSpeedTestInfoBoxText;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The presenter and the designer components are disposed only on explicit disposal,
            // not from a finalizer.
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

        /// <summary>
        /// Designer setup. The editors bind with OnPropertyChanged, so each edit reaches the
        /// PumpManualMode object at once. The percentage editor is limited to 0 to 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualPumpModeView));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ulSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.uneSpeed = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pumpManualModeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ulbActSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.uneActSpeed = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulSetRotationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.lbCurrentRotaionUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulPumpsSpeedTestInfo = new Infragistics.Win.Misc.UltraLabel();
            this.uneNoValidValues = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
            this.unePercentalSpeed = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uceMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulbMode = new Infragistics.Win.Misc.UltraLabel();
            this.ulPercentalSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.ulPercentualUnit = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpManualModeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneActSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNoValidValues)).BeginInit();
            this.pnlOffline.ClientArea.SuspendLayout();
            this.pnlOffline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePercentalSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMode)).BeginInit();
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
            this.ubStop.Click += new System.EventHandler(this.ubStop_Click);
            // 
            // ubStart
            // 
            this.ubStart.Click += new System.EventHandler(this.ubStart_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // ulSpeed
            // 
            resources.ApplyResources(this.ulSpeed, "ulSpeed");
            this.ulSpeed.Name = "ulSpeed";
            // 
            // uneSpeed
            // 
            this.uneSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pumpManualModeBindingSource, "ManualModeSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uneSpeed, "uneSpeed");
            this.uneSpeed.MaxValue = 5000;
            this.uneSpeed.MinValue = 0;
            this.uneSpeed.Name = "uneSpeed";
            this.uneSpeed.PromptChar = ' ';
            this.uneSpeed.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneSpeed.SpinIncrement = 1;
            this.uneSpeed.ValueChanged += new System.EventHandler(this.uneSpeed_ValueChanged);
            // 
            // pumpManualModeBindingSource
            // 
            this.pumpManualModeBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.PumpManualMode);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = this.pumpManualModeBindingSource;
            // 
            // ulbActSpeed
            // 
            resources.ApplyResources(this.ulbActSpeed, "ulbActSpeed");
            this.ulbActSpeed.Name = "ulbActSpeed";
            // 
            // uneActSpeed
            // 
            this.uneActSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pumpManualModeBindingSource, "MotorActualSpeed", true));
            resources.ApplyResources(this.uneActSpeed, "uneActSpeed");
            this.uneActSpeed.Name = "uneActSpeed";
            this.uneActSpeed.PromptChar = ' ';
            // 
            // ulSetRotationUnit
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "|FontData";
            this.ulSetRotationUnit.Appearance = appearance4;
            resources.ApplyResources(this.ulSetRotationUnit, "ulSetRotationUnit");
            this.ulSetRotationUnit.Name = "ulSetRotationUnit";
            // 
            // lbCurrentRotaionUnit
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.lbCurrentRotaionUnit.Appearance = appearance2;
            resources.ApplyResources(this.lbCurrentRotaionUnit, "lbCurrentRotaionUnit");
            this.lbCurrentRotaionUnit.Name = "lbCurrentRotaionUnit";
            // 
            // ulPumpsSpeedTestInfo
            // 
            resources.ApplyResources(this.ulPumpsSpeedTestInfo, "ulPumpsSpeedTestInfo");
            this.ulPumpsSpeedTestInfo.Name = "ulPumpsSpeedTestInfo";
            // 
            // uneNoValidValues
            // 
            appearance3.Image = Pridenia.PBS.CommonModule.Properties.Resources.I104_Aktualisierung_PBS_16;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.uneNoValidValues.Appearance = appearance3;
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
            this.pnlOffline.ClientArea.Controls.Add(this.unePercentalSpeed);
            this.pnlOffline.ClientArea.Controls.Add(this.uneNoValidValues);
            this.pnlOffline.ClientArea.Controls.Add(this.uneSpeed);
            this.pnlOffline.ClientArea.Controls.Add(this.uceMode);
            this.pnlOffline.ClientArea.Controls.Add(this.uneActSpeed);
            resources.ApplyResources(this.pnlOffline, "pnlOffline");
            this.pnlOffline.Name = "pnlOffline";
            // 
            // unePercentalSpeed
            // 
            this.unePercentalSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pumpManualModeBindingSource, "ManualModeSpeedPercental", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.unePercentalSpeed, "unePercentalSpeed");
            this.unePercentalSpeed.MaxValue = 100;
            this.unePercentalSpeed.MinValue = 0;
            this.unePercentalSpeed.Name = "unePercentalSpeed";
            this.unePercentalSpeed.PromptChar = ' ';
            this.unePercentalSpeed.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.unePercentalSpeed.SpinIncrement = 1;
            // 
            // uceMode
            // 
            this.uceMode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pumpManualModeBindingSource, "ManualMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uceMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.uceMode, "uceMode");
            this.uceMode.Name = "uceMode";
            // 
            // ulbMode
            // 
            resources.ApplyResources(this.ulbMode, "ulbMode");
            this.ulbMode.Name = "ulbMode";
            // 
            // ulPercentalSpeed
            // 
            resources.ApplyResources(this.ulPercentalSpeed, "ulPercentalSpeed");
            this.ulPercentalSpeed.Name = "ulPercentalSpeed";
            // 
            // ulPercentualUnit
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "|FontData";
            this.ulPercentualUnit.Appearance = appearance1;
            resources.ApplyResources(this.ulPercentualUnit, "ulPercentualUnit");
            this.ulPercentualUnit.Name = "ulPercentualUnit";
            // 
            // ManualPumpModeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulPumpsSpeedTestInfo);
            this.Controls.Add(this.ulPercentualUnit);
            this.Controls.Add(this.ulSetRotationUnit);
            this.Controls.Add(this.lbCurrentRotaionUnit);
            this.Controls.Add(this.ulPercentalSpeed);
            this.Controls.Add(this.ulbMode);
            this.Controls.Add(this.ulSpeed);
            this.Controls.Add(this.ulbActSpeed);
            this.Controls.Add(this.pnlOffline);
            this.Name = "ManualPumpModeView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlOffline, 0);
            this.Controls.SetChildIndex(this.ulbActSpeed, 0);
            this.Controls.SetChildIndex(this.ulSpeed, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulInfoText, 0);
            this.Controls.SetChildIndex(this.ulbMode, 0);
            this.Controls.SetChildIndex(this.ulPercentalSpeed, 0);
            this.Controls.SetChildIndex(this.lbCurrentRotaionUnit, 0);
            this.Controls.SetChildIndex(this.ulSetRotationUnit, 0);
            this.Controls.SetChildIndex(this.ulPercentualUnit, 0);
            this.Controls.SetChildIndex(this.ulPumpsSpeedTestInfo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpManualModeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneActSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNoValidValues)).EndInit();
            this.pnlOffline.ClientArea.ResumeLayout(false);
            this.pnlOffline.ClientArea.PerformLayout();
            this.pnlOffline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.unePercentalSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMode)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls. Their visibility and enabled state are managed by Bind and
        /// UpdateUI.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulSpeed;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSpeed;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.BindingSource pumpManualModeBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneActSpeed;
        private Infragistics.Win.Misc.UltraLabel ulbActSpeed;
        private Infragistics.Win.Misc.UltraLabel ulSetRotationUnit;
        private Infragistics.Win.Misc.UltraLabel lbCurrentRotaionUnit;
        private Infragistics.Win.Misc.UltraLabel ulPumpsSpeedTestInfo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNoValidValues;
        private Infragistics.Win.Misc.UltraPanel pnlOffline;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMode;
        private Infragistics.Win.Misc.UltraLabel ulbMode;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePercentalSpeed;
        private Infragistics.Win.Misc.UltraLabel ulPercentalSpeed;
        private Infragistics.Win.Misc.UltraLabel ulPercentualUnit;
    }
}
