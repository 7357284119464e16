/*
 * Windows Forms view for running a heater circuit by hand. The operator picks a mode, enters a set
 * temperature or a valve stroke, and starts, stops or cancels manual mode. Edits flow into a
 * ManualModeHeaterCircuit through the binding source, except the valve stroke, which is converted
 * by hand between a fraction on the object and an integer percent in the editor. Button clicks go
 * to the presenter, which saves the object and calls back into Bind, EnableGui and
 * ShowNoValidValues. The presenter must be injected before the view loads, because OnLoad calls
 * it.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class ManualModeHeaterCircuitView : FunctionBoxTypeS2, IManualModeHeaterCircuitView
    {
        private ManualModeHeaterCircuitViewPresenter _presenter;

        /// <summary>
        /// Injected by the framework; the setter also hands this view to the presenter, so the
        /// presenter's callbacks reach this instance.
        /// </summary>
        [CreateNew]
        public ManualModeHeaterCircuitViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public ManualModeHeaterCircuitView()
            : base()
        {
            InitializeComponent();

            // Only SetTemperature and ValveStroke are offered here; an AnalogOut mode can still
            // come from the bound object and is handled by UpdateUI.
            this.uceMode.Items.Clear();
            this.uceMode.Items.Add(HeaterCircuitManualModes.SetTemperature, Properties.Resources.HeaterCircuitModuleHccModeSetTemperature);
            this.uceMode.Items.Add(HeaterCircuitManualModes.ValveStroke, Properties.Resources.ServerModuleValveStroke);
            this.ulInfoText.Text = Properties.Resources.HeaterCircuitModuleWIManualModeHCCTitle;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Writes the chosen mode straight into the bound object and refreshes enabling and
        /// visibility; a null selection or an unbound view changes nothing.
        /// </summary>
        private void uceMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.uceMode.Value == null)
            {
                return;
            }

            HeaterCircuitManualModes mode = (HeaterCircuitManualModes)this.uceMode.Value;

            ManualModeHeaterCircuit manualModeHCC = bscrManualModeHCC.DataSource as ManualModeHeaterCircuit;
            if (manualModeHCC != null)
            {
                manualModeHCC.ManualMode = mode;
                EnableGui(manualModeHCC);
            }
        }

        /// <summary>
        /// Shows the set-temperature group for SetTemperature and the valve-stroke group for any
        /// other mode except AnalogOut, which hides both groups.
        /// </summary>
        private void UpdateUI(HeaterCircuitManualModes mode)
        {
            Boolean setTemperature = (mode == HeaterCircuitManualModes.SetTemperature);
            Boolean analogOut = (mode == HeaterCircuitManualModes.AnalogOut);

            this.ulbSetTemperature.Visible = setTemperature && !analogOut;
            this.ulbSetTemperatureUnit.Visible = setTemperature && !analogOut;
            this.uneSetTemperatur.Visible = setTemperature && !analogOut;
            this.ulbValveStroke.Visible = !setTemperature && !analogOut;
            this.ulbValveStrokeUnitNew.Visible = !setTemperature && !analogOut;
            this.uneValveStroke.Visible = !setTemperature && !analogOut;
        }

        public void Bind(ManualModeHeaterCircuit manualModeHeaterCircuitItem)
        {
            bscrManualModeHCC.DataSource = manualModeHeaterCircuitItem;

            // The valve stroke editor has no data binding: the object holds a fraction and the
            // editor an integer percent, so 0.35 is shown as 35. The handler is detached while the
            // value is loaded, so loading it does not write it back into the object.
            uneValveStroke.ValueChanged -= uneValveStroke_ValueChanged;
            uneValveStroke.Value = manualModeHeaterCircuitItem.ValveStroke * 100;
            uneValveStroke.ValueChanged += uneValveStroke_ValueChanged;
        }

        /// <summary>
        /// Start needs an object that is inactive, changed and valid, and Cancel needs unsaved
        /// changes. While manual mode runs, Stop is the only one of these buttons enabled and all
        /// inputs are locked.
        /// </summary>
        public void EnableGui(ManualModeHeaterCircuit manualModeHCC)
        {
            ubStart.Enabled = (manualModeHCC.ManualModeEnabled == false) && (manualModeHCC.IsDirty == true) && (manualModeHCC.IsValid == true);
            ubCancel.Enabled = manualModeHCC.IsDirty;
            ubStop.Enabled = manualModeHCC.ManualModeEnabled;
            uneSetTemperatur.Enabled = !manualModeHCC.ManualModeEnabled;
            uneValveStroke.Enabled = !manualModeHCC.ManualModeEnabled;
            uceMode.Enabled = !manualModeHCC.ManualModeEnabled;

            UpdateUI(manualModeHCC.ManualMode);

            SetActive(manualModeHCC.ManualModeEnabled);
        }

        public void ShowNoValidValues(Boolean visible)
        {
            this.uneNoValidValues.Visible = visible;
        }

        /// <summary>
        /// Converts the integer percent back to a fraction, so 35 becomes 0.35.
        /// </summary>
        private void uneValveStroke_ValueChanged(object sender, EventArgs e)
        {
            ManualModeHeaterCircuit manualModeHCC = bscrManualModeHCC.DataSource as ManualModeHeaterCircuit;
            Int32 intValveStroke = (Int32)uneValveStroke.Value;
            manualModeHCC.ValveStroke = (float)intValveStroke / 100;
        }

        private void ubActivate_Click(object sender, EventArgs e)
        {
            _presenter.ClickActivate();
        }

        private void ubEnd_Click(object sender, EventArgs e)
        {
            _presenter.ClickDeactivate();
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }

        /// <summary>
        /// The view owns its presenter and disposes it together with the designer components.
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
    }
}
