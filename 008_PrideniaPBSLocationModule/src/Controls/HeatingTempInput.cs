/*
 * A user control that edits a heating setpoint. Its value, range and enabled state are passed
 * straight through to the numeric editor, and editor changes are re-raised as HeatingTempChanged.
 * Unlike the cooling input, it has no off state and does no clamping of its own.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pridenia.PBS.LocationModule.Controls
{
    [DefaultBindingProperty("HeatingTemp")]

    public partial class HeatingTempInput : UserControl
    {
        public event EventHandler HeatingTempChanged;


        public float HeatingTemp
        {
            get
            {
                // Convert.ToSingle returns 0 for a null editor value.
                return Convert.ToSingle(uneHeatingTemp.Value);
            }
            set
            {
                // The value goes to the editor without being checked against MinValue or MaxValue.
                uneHeatingTemp.Value = value;
            }
        }

        public float MaxValue
        {
            get
            {
                return Convert.ToSingle(uneHeatingTemp.MaxValue);
            }
            set
            {
                uneHeatingTemp.MaxValue = value;
            }
        }

        public float MinValue
        {
            get
            {
                return Convert.ToSingle(uneHeatingTemp.MinValue);
            }
            set
            {
                uneHeatingTemp.MinValue = value;
            }
        }

        public bool InputEnabled
        {
            get
            {
                // There is no separate backing field: the editor's Enabled flag is the only state.
                return uneHeatingTemp.Enabled;
            }
            set
            {
                uneHeatingTemp.Enabled = value;
            }
        }

        public HeatingTempInput()
        {
            InitializeComponent();
        }


        private void uneHeatingTemp_ValueChanged(object sender, EventArgs e)
        {

            if (HeatingTempChanged != null)
            {
                HeatingTempChanged(this, EventArgs.Empty);
            }

        }


    }
}
