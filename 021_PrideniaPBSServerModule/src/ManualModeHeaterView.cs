/*
 * Windows Forms view for the heater's manual mode. It shows the analog output value and an
 * editable set temperature, both bound through a BindingSource to a ManualModeHeater item. It
 * forwards Start, Stop and Cancel clicks to its presenter. The presenter is injected through the
 * write-only Presenter property, which also links it back to this view. The presenter then drives
 * the view through Bind, EnableGui and ShowNoValidValues, and it is disposed together with the
 * view.
 */
#region Using

using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

#endregion

namespace Pridenia.PBS.ServerModule
{
    ///<summary>
    /// This user control implements the view for the manual mode of the heater and it is also 
    /// registered as smart part.
    ///</summary>
    [SmartPart]
    public class ManualModeHeaterView : FunctionBoxTypeS2, IManualModeHeaterView
    {
        /// <summary>
        /// Starts false and the first Bind call sets it to true, so the blink handling in Bind runs
        /// only on that first call.
        /// </summary>
        private bool _isDataSourceEmpty;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lbAnalogOutValue;
        private Infragistics.Win.Misc.UltraLabel lbSetTemp;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAnalogOutValue;
        private System.Windows.Forms.BindingSource bsrcManualModeHeater;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ErrorProvider mainErrorProvider;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSetTemp;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNoValidValues;
        private Infragistics.Win.Misc.UltraPanel pnlOffline;

        #region Presenter injection
        /// <summary>
        /// Set by injection and dereferenced without a null check in OnLoad and every click
        /// handler, so the presenter must be in place before the view loads.
        /// </summary>
        private ManualModeHeaterViewPresenter _presenter;

        /// <summary>
        /// CreateNew makes the object builder create a fresh presenter for this view, and the
        /// setter assigns View = this so the presenter holds the back reference.
        /// </summary>
        [CreateNew]
        public ManualModeHeaterViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

        public ManualModeHeaterView()
        {
            InitializeComponent();
            ulInfoText.Text = Resources.ServerModuleWIManualModeHeaterTitle;
        }

        #region Event handler

        /// <summary>
        /// OnLoad Handler
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before base.OnLoad raises the Load event.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }
        #endregion

        #region IManualModeHeaterView Members
        public void Bind(ManualModeHeater manualModeHeaterItem)
        {
            // On the first call only, blinking is switched off while the data source is replaced,
            // so errors raised by the initial binding don't blink; afterwards the provider blinks
            // only when an error message changes.
            if (!_isDataSourceEmpty)
            {
                mainErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            }
            bsrcManualModeHeater.DataSource = manualModeHeaterItem;

            if (!_isDataSourceEmpty)
            {
                mainErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.BlinkIfDifferentError;
                _isDataSourceEmpty = true;
            }
        }

        /// <summary>
        /// Example: saveable, not dirty, not active turns Cancel off, Start on, Stop off and leaves
        /// the set temperature editable; once active, Start is off and Stop on whatever isSaveable
        /// is.
        /// </summary>
        public void EnableGui(bool isSaveable, bool dirty, bool active)
        {
            ubCancel.Enabled = dirty;
            ubStart.Enabled = !active & isSaveable;
            ubStop.Enabled = active;
            uneSetTemp.Enabled = !active;
            SetActive(active);
        }

        /// <summary>
        /// Shows the overlay editor that signals values are not yet valid; it is brought to the
        /// front so it covers the analog output reading in the same panel.
        /// </summary>
        public void ShowNoValidValues(bool visible)
        {
            uneNoValidValues.Visible = visible;
            if (visible)
            {
                uneNoValidValues.BringToFront();
            }
        }
        #endregion

        #region Event handler
        /// <summary>
        /// Event handler for start button click. Start the ManualMode Heater
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            _presenter.ClickActivate();
        }

        /// <summary>
        /// Event handler for stop button click. Stop the ManualMode Heater
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            _presenter.ClickDeactivate();
        }

        /// <summary>
        /// Event handler for cancel button.
        /// Cancel all changes on the edited manual mode heater
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }

        #endregion

        #region Diverse events
        /// <summary>
        /// Disposes the presenter before the designer components; the presenter in turn detaches
        /// its handlers and disposes its item.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clean up module resources
                if (_presenter != null)
                    _presenter.Dispose();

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
        /// Binds uneAnalogOutValue to AnalogOutValue and uneSetTemp to SetTemperatur, the latter
        /// writing back on every property change; the set temperature is limited to 0 to 100, with
        /// a spin step of 0.5 (the decimal scale of 1 sits in the last int).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualModeHeaterView));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lbAnalogOutValue = new Infragistics.Win.Misc.UltraLabel();
            this.lbSetTemp = new Infragistics.Win.Misc.UltraLabel();
            this.bsrcManualModeHeater = new System.Windows.Forms.BindingSource(this.components);
            this.uneAnalogOutValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mainErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.uneSetTemp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneNoValidValues = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcManualModeHeater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAnalogOutValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSetTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNoValidValues)).BeginInit();
            this.pnlOffline.ClientArea.SuspendLayout();
            this.pnlOffline.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            // 
            // ubStop
            // 
            this.ubStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // ubStart
            // 
            this.ubStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // lbAnalogOutValue
            // 
            resources.ApplyResources(this.lbAnalogOutValue, "lbAnalogOutValue");
            this.lbAnalogOutValue.Name = "lbAnalogOutValue";
            // 
            // lbSetTemp
            // 
            resources.ApplyResources(this.lbSetTemp, "lbSetTemp");
            this.lbSetTemp.Name = "lbSetTemp";
            // 
            // bsrcManualModeHeater
            // 
            this.bsrcManualModeHeater.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ManualModeHeater);
            // 
            // uneAnalogOutValue
            // 
            this.uneAnalogOutValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcManualModeHeater, "AnalogOutValue", true));
            resources.ApplyResources(this.uneAnalogOutValue, "uneAnalogOutValue");
            this.uneAnalogOutValue.MaskInput = "nnnnnnnnn.nn";
            this.uneAnalogOutValue.Name = "uneAnalogOutValue";
            this.uneAnalogOutValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneAnalogOutValue.PromptChar = ' ';
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // mainErrorProvider
            // 
            this.mainErrorProvider.ContainerControl = this;
            this.mainErrorProvider.DataSource = this.bsrcManualModeHeater;
            // 
            // uneSetTemp
            // 
            this.uneSetTemp.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcManualModeHeater, "SetTemperatur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uneSetTemp, "uneSetTemp");
            this.uneSetTemp.MaskInput = "nnnnnnnnn.n";
            this.uneSetTemp.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneSetTemp.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uneSetTemp.Name = "uneSetTemp";
            this.uneSetTemp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneSetTemp.PromptChar = ' ';
            this.uneSetTemp.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneSetTemp.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // uneNoValidValues
            // 
            appearance2.Image = Resources.I104_Aktualisierung_PBS_16;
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
            this.pnlOffline.ClientArea.Controls.Add(this.uneNoValidValues);
            this.pnlOffline.ClientArea.Controls.Add(this.uneSetTemp);
            this.pnlOffline.ClientArea.Controls.Add(this.uneAnalogOutValue);
            resources.ApplyResources(this.pnlOffline, "pnlOffline");
            this.pnlOffline.Name = "pnlOffline";
            // 
            // ManualModeHeaterView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOffline);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lbAnalogOutValue);
            this.Controls.Add(this.lbSetTemp);
            this.Name = "ManualModeHeaterView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lbSetTemp, 0);
            this.Controls.SetChildIndex(this.lbAnalogOutValue, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ulInfoText, 0);
            this.Controls.SetChildIndex(this.pnlOffline, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcManualModeHeater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAnalogOutValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSetTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNoValidValues)).EndInit();
            this.pnlOffline.ClientArea.ResumeLayout(false);
            this.pnlOffline.ClientArea.PerformLayout();
            this.pnlOffline.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
