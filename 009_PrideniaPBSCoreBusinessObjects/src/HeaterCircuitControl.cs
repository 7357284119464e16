/*
 * Holds a heater circuit control's mode, valve stroke, output voltage and primary set temperature,
 * loaded by key through DataPortal.Fetch. FillObject copies these from an
 * ObjectModel.HeaterCircuitControl, and each property's accessors check permission. Each setter
 * reports a change only when the new value differs from the stored one.
 */
using System;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class HeaterCircuitControl : CslaBusinessBase<HeaterCircuitControl>
    {
        public static HeaterCircuitControl Get(string key)
        {
            return DataPortal.Fetch<HeaterCircuitControl>(new Criteria(key));
        }

        /// <summary>
        /// Mode is stored as a HeaterCircuitControlMode and compared with !=, so assigning the same
        /// mode again raises no change notification.
        /// </summary>
        public HeaterCircuitControlMode Mode
        {
            get
            {
                CanReadProperty("Mode", true);
                return _mode;
            }
            set
            {
                CanWriteProperty("Mode", true);
                if (value != _mode)
                {
                    _mode = value;
                    PropertyHasChanged("Mode");
                }
            }
        }

        public float ValveStroke
        {
            get
            {
                CanReadProperty("ValveStroke", true);
                return _valveStroke;
            }
            set
            {
                CanWriteProperty("ValveStroke", true);
                if (value != _valveStroke)
                {
                    _valveStroke = value;
                    PropertyHasChanged("ValveStroke");
                }
            }
        }

        /// <summary>
        /// This property is filled from the data object's AnalogOutValue field, not a field called
        /// OutputVoltage.
        /// </summary>
        public float OutputVoltage
        {
            get
            {
                CanReadProperty("OutputVoltage", true);
                return _outputVoltage;
            }
            set
            {
                CanWriteProperty("OutputVoltage", true);
                if (value != _outputVoltage)
                {
                    _outputVoltage = value;
                    PropertyHasChanged("OutputVoltage");
                }
            }
        }

        public float PrimarySetTemperature
        {
            get
            {
                CanReadProperty("PrimarySetTemperature", true);
                return _primarySetTemperature;
            }
            set
            {
                CanWriteProperty("PrimarySetTemperature", true);
                if (value != _primarySetTemperature)
                {
                    _primarySetTemperature = value;
                    PropertyHasChanged("PrimarySetTemperature");
                }
            }
        }
        private HeaterCircuitControlMode _mode;
        private float _valveStroke;
        private float _outputVoltage;
        private float _primarySetTemperature;

        /// <summary>
        /// The constructor is private, so the static Get is the only way to obtain an instance.
        /// </summary>
        private HeaterCircuitControl()
        {

        }

        /// <summary>
        /// The data object's Mode is cast straight to HeaterCircuitControlMode. Its numeric value
        /// must therefore match one of the enum's members. ValveStroke takes the stroke setpoint
        /// field ValveStrokeSet.
        /// </summary>
        protected override void FillObject()
        {
            ObjectModel.HeaterCircuitControl Circuit = (ObjectModel.HeaterCircuitControl)DataObject;
            Mode = (HeaterCircuitControlMode)Circuit.Mode;
            ValveStroke = Circuit.ValveStrokeSet;
            OutputVoltage = Circuit.AnalogOutValue;
            PrimarySetTemperature = Circuit.PrimarySetTemperature;
        }

        /// <summary>
        /// Nothing is written back, so changes made to these properties are not stored by this
        /// method.
        /// </summary>
        public override void InsertUpdate()
        {
        }
    }
}
