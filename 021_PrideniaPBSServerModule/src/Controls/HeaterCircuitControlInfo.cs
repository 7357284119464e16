/*
 * Shows a heater circuit controller's type, primary flow temperature, valve stroke and output
 * voltage as labels. Each property setter stores the value and rewrites its label text; setting
 * Mode picks which panels are visible and the type text. The control's height follows the valve
 * stroke panel, keeping the gap below it that existed after InitializeComponent.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.ServerModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule.Controls
{
  public partial class HeaterCircuitControlInfo : UserControl
  {
    /// <summary>
    /// Gap below the valve stroke panel, measured once in the constructor and reused on every move
    /// of that panel.
    /// </summary>
    private int bottomMargin;
    private float _primaryFlowTemp;
    private float _valveStroke;
    private float _outputVoltage;
    private HeaterCircuitControlMode _mode;

    public HeaterCircuitControlInfo()
    {
      InitializeComponent();
      // This must come after InitializeComponent, because only then do the panel's size and
      // position exist.
      bottomMargin = this.Height - (uplValveStroke.Height + uplValveStroke.Location.Y);
    }

    public float PrimaryFlowTemp
    {
      get
      {
        return _primaryFlowTemp;
      }
      set
      {
        _primaryFlowTemp = value;
        // Example: 45.27 shows as "45.3 °C"; with no format provider, the current culture sets the
        // decimal separator.
        this.ulPrimaryFlowTemperature.ValueText = string.Format("{0:0.0} °C", _primaryFlowTemp);
      }
    }
    public float ValveStroke
    {
      get
      {
        return this._valveStroke;
      }
      set
      {
        this._valveStroke = value;
        ulValveStroke.ValueText = string.Format("{0:0.0}", this._valveStroke);
      }
    }
    public float OutputVoltage
    {
      get
      {
        return this._outputVoltage;
      }
      set
      {
        this._outputVoltage = value;
        ulOutputVoltage.ValueText = string.Format("{0:0.0} V", this._outputVoltage);
      }
    }
    public HeaterCircuitControlMode Mode
    {
      get
      {
        return this._mode;
      }
      set
      {
        _mode = value;
        // Any other mode hides both panels, and UpdateText then clears the type label.
        uplPrimaryFlowTemp.Visible = _mode == HeaterCircuitControlMode.PimaryFlowControl;
        uplOutputVoltage.Visible = _mode == HeaterCircuitControlMode.Mixer;
        this.UpdateText();
      }
    }

    /// <summary>
    /// Update Text based on the Control Mode
    /// </summary>
    private void UpdateText()
    {
      if (_mode == HeaterCircuitControlMode.Mixer)
      {
        this.ulType.ValueText = Resources.HeaterCircuitControlTypeMixer;
        return;
      }
      if (_mode == HeaterCircuitControlMode.PimaryFlowControl)
      {
        this.ulType.ValueText = Resources.HeaterCircuitControlTypePrimaryFlowControlValve;
        return;
      }
      this.ulType.ValueText = string.Empty;
    }

    private void uplValveStroke_LocationChanged(object sender, EventArgs e)
    {
      // Example: a panel at Y 40 with height 20 and a margin of 8 gives a height of 68.
      this.Height = this.uplValveStroke.Height + this.uplValveStroke.Location.Y + bottomMargin;
    }
  }
}
