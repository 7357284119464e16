/*
 * A user control for editing a cooling setpoint, where a value of 100 or more means cooling is
 * off. A check box switches the numeric editor on or off. Unchecking clears the editor, and
 * checking fills it with DefaultCoolingTemp. CoolingTemp reads an empty editor back as 100.
 * UpdateEnableStates runs after each of these changes and whenever InputEnabled changes, and every
 * editor value change is re-raised as CoolingTempChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pridenia.PBS.LocationModule.Controls
{
    [DefaultBindingProperty("CoolingTemp")]

    public partial class CoolingTempInput : UserControl
    {
        private object OldCoolingTempValue;
        private float _TempCoolingDefault;
        private bool _InputEnabled = true;
        public event EventHandler CoolingTempChanged;


        public float CoolingTemp
        {
            get
            {
                // An empty editor (null or DBNull) is reported as 100, the same off value the
                // setter and the Functions helpers use, so callers never see a missing value.
                object defValue = uneCoolingTemp.Value;
                if (defValue == null || defValue == DBNull.Value)
                    return 100;
                else
                    return Convert.ToSingle(defValue);
            }
            set
            {
                if (uneCoolingTemp.Value != null)
                    OldCoolingTempValue = uneCoolingTemp.Value;
                // Any value of 100 or more, such as 100 or 120, switches cooling off: the box is
                // unchecked and the editor emptied instead of storing the number.
                if (value >= 100)
                {
                    uceCoolingActive.Checked = false;
                    uneCoolingTemp.Value = null;
                }
                else
                {
                    // Checking the box first fires uceCoolinActive_CheckedChanged, which writes
                    // DefaultCoolingTemp; the assignment below then overwrites it with the real
                    // value. For example, with MaxValue lowered to 30, a value of 35 is clamped to
                    // 30, while 22.5 is stored as is.
                    uceCoolingActive.Checked = true;
                    if (value > Convert.ToSingle(uneCoolingTemp.MaxValue))
                    {
                        value = Convert.ToSingle(uneCoolingTemp.MaxValue);
                    }
                    else if (value < Convert.ToSingle(uneCoolingTemp.MinValue))
                    {
                        value = Convert.ToSingle(uneCoolingTemp.MinValue);
                    }
                    uneCoolingTemp.Value = value;
                }

                UpdateEnableStates();
            }
        }

        public float MaxValue
        {
            get
            {
                return Convert.ToSingle(uneCoolingTemp.MaxValue);
            }
            set
            {
                uneCoolingTemp.MaxValue = value;
            }
        }

        public float MinValue
        {
            get
            {
                return Convert.ToSingle(uneCoolingTemp.MinValue);
            }
            set
            {
                uneCoolingTemp.MinValue = value;
            }
        }

        /// <summary>
        /// Hiding the check box also checks it and makes the editor non-nullable, so the user
        /// cannot switch cooling off. Setting true unchecks the box, which empties the editor
        /// through the CheckedChanged handler.
        /// </summary>
        public bool CanBeDisabled
        {
            get
            {
                return uceCoolingActive.Visible;
            }
            set
            {
                uceCoolingActive.Visible = value;
                uceCoolingActive.Checked = !value;
                uneCoolingTemp.Nullable = value;
            }
        }

        public bool InputEnabled
        {
            get
            {
                return _InputEnabled;
            }
            set
            {
                if (value != _InputEnabled)
                {
                    _InputEnabled = value;
                    UpdateEnableStates();
                }
            }
        }

        /// <summary>
        /// The stored default is clamped to the current range each time it is read. For example,
        /// with the default left at 0 and MinValue 16, this returns 16.
        /// </summary>
        public float DefaultCoolingTemp
        {
            get
            {
                float defCoolingTemp = _TempCoolingDefault;

                if (defCoolingTemp > MaxValue)
                {
                    defCoolingTemp = MaxValue;
                }
                else if (defCoolingTemp < MinValue)
                {
                    defCoolingTemp = MinValue;
                }

                return defCoolingTemp;
            }
            set { _TempCoolingDefault = value; }
        }

        public CoolingTempInput()
        {
            InitializeComponent();
            UpdateEnableStates();
        }

        /// <summary>
        /// Keeps the editor in step with the box: empty when cooling is off, the clamped default
        /// when it is switched on.
        /// </summary>
        private void uceCoolinActive_CheckedChanged(object sender, EventArgs e)
        {
            if (!uceCoolingActive.Checked)
            {
                uneCoolingTemp.Value = null;
            }
            else
            {
                uneCoolingTemp.Value = DefaultCoolingTemp;
            }

            UpdateEnableStates();
        }

        /// <summary>
        /// The editor is usable only while cooling is on and input is allowed. The check box
        /// follows only InputEnabled.
        /// </summary>
        private void UpdateEnableStates()
        {
            uneCoolingTemp.Enabled = (uceCoolingActive.Checked && this.InputEnabled);
            uceCoolingActive.Enabled = this.InputEnabled;
        }

        private void uneCoolingTemp_ValueChanged(object sender, EventArgs e)
        {
            // Emptying the editor directly also unchecks the box, so an empty value and an
            // unchecked box always go together.
            if ((uneCoolingTemp.Value == null) || (uneCoolingTemp.Value == DBNull.Value))
            {
                uceCoolingActive.Checked = false;
            }

            if (CoolingTempChanged != null)
            {
                CoolingTempChanged(this, EventArgs.Empty);
            }

        }

    }
}
