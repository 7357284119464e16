/*
 * Shows heating and cooling setpoints as formatted text in a link label. Setters for the two
 * temperatures and the two hide flags rebuild the text only when the value actually changes. The
 * text comes from the Helpers.Functions formatters and is optionally wrapped in brackets.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.LocationModule.Helpers;

namespace Pridenia.PBS.LocationModule.Controls
{
    public partial class HeatingCoolingSetTemperatureInfo : UserControl
    {
        private float _setTemperature;
        private float _setTemperatureCooling;
        private bool _hideHeatingTemp;
        private bool _hideCoolingTemp;

        public float SetTemperature
        {
            get
            {
                return _setTemperature;
            }
            set
            {
                if (_setTemperature != value)
                {
                    _setTemperature = value;
                    UpdateText();
                }
            }
        }

        public float SetTemperatureCooling
        {
            get
            {
                return _setTemperatureCooling;
            }
            set
            {
                if (_setTemperatureCooling != value)
                {
                    _setTemperatureCooling = value;
                    UpdateText();
                }
            }
        }
        /// <summary>
        /// Changing this does not rebuild the text. It takes effect the next time another property
        /// changes.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowBrackets { get; set; }
        [DefaultValue(false)]
        public bool HideHeatingTemp
        {
            get
            {
                return _hideHeatingTemp;
            }
            set
            {
                if (_hideHeatingTemp != value)
                {
                    _hideHeatingTemp = value;
                    UpdateText();
                }
            }
        }
        [DefaultValue(false)]
        public bool HideCoolingTemp
        {
            get
            {
                return _hideCoolingTemp;
            }
            set
            {
                if (_hideCoolingTemp != value)
                {
                    _hideCoolingTemp = value;
                    UpdateText();
                }
            }
        }

        public HeatingCoolingSetTemperatureInfo()
        {
            InitializeComponent();
            UpdateText();
        }

        private void UpdateText()
        {
            string text = string.Empty;

            // If both hide flags are set, HideCoolingTemp wins and the heating text is shown. With
            // neither flag set, both values appear in one combined string.
            if (HideCoolingTemp || HideHeatingTemp)
            {
                if (HideCoolingTemp)
                {
                    text = Functions.GetHeatingSetTempFormatted(SetTemperature);

                }
                else
                {
                    text = Functions.GetCoolingSetTempFormatted(SetTemperatureCooling);
                }
            }
            else
            {
                text = Functions.GetHeatingCoolingTempFormatted(this.SetTemperature, SetTemperatureCooling);
            }


            if (ShowBrackets)
            {
                // For example, "X" becomes "( X )", with spaces inside the brackets.
                text = string.Format("( {0} )", text); 
            }

            ultraFormattedLinkLabel1.Value = text;
        }


    }
}
