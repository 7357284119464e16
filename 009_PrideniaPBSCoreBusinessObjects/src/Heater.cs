/*
 * Holds a heater's settings and readings, taken from an ObjectModel.Heater data object. The object
 * is loaded through DataPortal.Fetch, either by a string key or by the Heater data object type.
 * FillObject then copies the data object's fields into the properties. Every property runs the
 * same pattern: it checks read or write permission, and a setter stores and reports a change only
 * when the new value differs from the stored one. Several properties take their values from fields
 * with other names, such as FlowSetTemperature and HeaterAnalogOutValue.
 */
using System;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Interface;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class Heater : CslaBusinessBase<Heater>, INameInfo
    {
        /// <summary>
        /// The comparison is an exact float comparison. A value of 21.0 replacing 21.0 reports
        /// nothing. NaN never equals itself, so assigning NaN is reported as a change every time.
        /// </summary>
        public float SetTemperature
        {
            get
            {
                CanReadProperty("SetTemperature", true);
                return _setTemperature;
            }
            set
            {
                CanWriteProperty("SetTemperature", true);
                if (value != _setTemperature)
                {
                    _setTemperature = value;
                    PropertyHasChanged("SetTemperature");
                }
            }
        }

        public UInt32 AssoziatedHeaterCircuitControlId
        {
            get
            {
                CanReadProperty("AssoziatedHeaterCircuitControlId", true);
                return _assoziatedHeaterCircuitControlId;
            }
            set
            {
                CanWriteProperty("AssoziatedHeaterCircuitControlId", true);
                if (value != _assoziatedHeaterCircuitControlId)
                {
                    _assoziatedHeaterCircuitControlId = value;
                    PropertyHasChanged("AssoziatedHeaterCircuitControlId");
                }
            }
        }

        public bool HasHeaterCircuitControl
        {
            get
            {
                CanReadProperty("HasHeaterCircuitControl", true);
                return _hasHeaterCircuitControl;
            }
            set
            {
                CanWriteProperty("HasHeaterCircuitControl", true);
                if (value != _hasHeaterCircuitControl)
                {
                    _hasHeaterCircuitControl = value;
                    PropertyHasChanged("HasHeaterCircuitControl");
                }
            }
        }

        public float MinValveStroke
        {
            get
            {
                CanReadProperty("MinValveStroke", true);
                return _minValveStroke;
            }
            set
            {
                CanWriteProperty("MinValveStroke", true);
                if (value != _minValveStroke)
                {
                    _minValveStroke = value;
                    PropertyHasChanged("MinValveStroke");
                }
            }
        }

        public string FullName
        {
            get
            {
                CanReadProperty("FullName", true);
                return _fullName;
            }
            set
            {
                CanWriteProperty("FullName", true);
                if (value != _fullName)
                {
                    _fullName = value;
                    PropertyHasChanged("FullName");
                }
            }
        }
        /// <summary>
        /// The setter is private, so outside code can only read this value; within the class, only
        /// FillObject assigns it.
        /// </summary>
        public float AnalogOutValue
        {
            get
            {
                CanReadProperty("AnalogOutValue", true);
                return _analogOutValue;
            }
            private set
            {
                CanWriteProperty("AnalogOutValue", true);
                if (value != _analogOutValue)
                {
                    _analogOutValue = value;
                    PropertyHasChanged("AnalogOutValue");
                }
            }
        }
        private float _setTemperature;
        private UInt32 _assoziatedHeaterCircuitControlId;
        private bool _hasHeaterCircuitControl;
        private float _minValveStroke;
        private string _fullName;
        private float _analogOutValue;

        /// <summary>
        /// The key is passed unchanged in a Criteria, so the data portal decides which heater it
        /// names.
        /// </summary>
        public static Heater Get(string key)
        {
            return DataPortal.Fetch<Heater>(new Criteria(key));
        }

        /// <summary>
        /// The criteria carry only the Heater object type, not a key.
        /// </summary>
        public static Heater Get()
        {
            return DataPortal.Fetch<Heater>(new Criteria(DataObjectType.Heater));
        }

        /// <summary>
        /// The constructor is private, so callers must obtain instances through the Get methods.
        /// </summary>
        private Heater()
        {
        }

        /// <summary>
        /// Values are assigned through the property setters rather than the fields. Each copied
        /// value therefore passes the write permission check, and any value that differs from the
        /// current field is reported through PropertyHasChanged.
        /// </summary>
        protected override void FillObject()
        {
            ObjectModel.Heater Heater = (ObjectModel.Heater)DataObject;
            SetTemperature = Heater.FlowSetTemperature;
            AssoziatedHeaterCircuitControlId = Heater.AssoziatedHeaterCircuitControlId;
            // FullName is not a field of the data object; it is built from the whole heater by
            // Functions.GetFullName.
            FullName = Functions.GetFullName(Heater);
            HasHeaterCircuitControl = Heater.HasHeaterCircuitControl;
            MinValveStroke = Heater.MinValveStrokeValue;
            AnalogOutValue = Heater.HeaterAnalogOutValue;
        }

        public override void InsertUpdate()
        {
            ObjectModel.Heater Heater = (ObjectModel.Heater)DataObject;
        }
    }
}
