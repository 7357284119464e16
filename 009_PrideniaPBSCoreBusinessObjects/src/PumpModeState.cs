using System;
using Csla;
using System.ComponentModel.DataAnnotations;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Maps the pump manual mode settings onto three states: automatic, off and manual.
    /// </summary>
    [Serializable]
    public class PumpModeState : CslaBusinessBase<PumpModeState>
    {
        /// <summary>
        /// Name of the view that last changed a pump's mode ("" until one does); a view that
        /// started a speed test shows it as running only while it is still the last changer.
        /// </summary>
        public static string LastChangedBy { get; set; } = string.Empty;

        /// <summary>
        /// value to enable the shutdown of the pump
        /// </summary>
        private bool _pumpOff;
        /// <summary>
        /// value for the pump mode
        /// </summary>
        private Pumpstate _mode;

        /// <summary>
        /// value to enable the shutdown of the pump
        /// </summary>
        public bool PumpOff
        {
            get
            {
                CanReadProperty("PumpOff", true);
                return _pumpOff;
            }
            set
            {
                CanWriteProperty("PumpOff", true);
                if (value != _pumpOff)
                {
                    _pumpOff = value;
                    PropertyHasChanged("PumpOff");
                }
            }
        }

        /// <summary>
        /// value for the pump mode
        /// </summary>
        public Pumpstate Mode
        {
            get
            {
                // The property is checked and reported under the name "PumpModeState", not "Mode";
                // bindings on "Mode" get that name in change notifications.
                CanReadProperty("PumpModeState", true);
                return _mode;
            }
            set
            {
                CanWriteProperty("PumpModeState", true);
                if (value != _mode)
                {
                    _mode = value;
                    PropertyHasChanged("PumpModeState");
                }
            }
        }

        /// <summary>
        /// gets the object represented by this business object
        /// </summary>
        /// <param name="key">the key</param>
        /// <returns>the pump mode object</returns>
        public static PumpModeState Get(string key)
        {
            return DataPortal.Fetch<PumpModeState>(new Criteria(key));
        }

        private PumpModeState()
        {
            //prevent instantiation of this object
        }


        /// <summary>
        /// Manual mode Auto means automatic; switched off (OFF at speed 0) means off; any other
        /// manual mode means manual.
        /// </summary>
        protected override void FillObject()
        {
            var pump = (IPumpData)DataObject;

            PumpOff = pump.PumpOff;
            if (pump.ManualModeState == PumpManualModes.Auto)
            {
                Mode = Pumpstate.Automatic;
            }
            else if (pump.PumpOff)
            {
                Mode = Pumpstate.Off;
            }
            else
            {
                Mode = Pumpstate.ManualMode;
            }
        }

        /// <summary>
        /// Only Automatic and Off are written; for ManualMode the stored manual state and speed
        /// stay as they were.
        /// </summary>
        public override void InsertUpdate()
        {
            var pump = (IPumpData)DataObject;

            pump.PumpOff = PumpOff;
            if (Mode == Pumpstate.Automatic)
            {
                pump.ManualModeState = PumpManualModes.Auto;
            }
            if (Mode == Pumpstate.Off)
            {
                // Off is stored as manual mode OFF with speed 0, which FillObject reads back as Off.
                pump.PumpOff = true;
            }
        }

        /// <summary>
        /// CAN pumps and other pumps build the manual mode command through their own types; any
        /// data object that is not a CAN pump must be a Pump or the cast throws.
        /// </summary>
        protected override void BeforeStore()
        {
            var si = SystemState.Instance;
            // Arguments are in the reverse order from the IO tests (1, 0); their meaning is
            // defined by Functions.
            bool fastUpdate = !Functions.CanFastUpdateCycleBeDeactivated(1, 0);
            if (DataObjectType == DataObjectType.CANPump)
            {
                var can = (CANPump) DataObject;
                can.FillManualModeCmd(Transaction.StartTransaction(), fastUpdate);
            }
            else
            {
                var pump = (ObjectModel.Pump)DataObject;
                pump.FillManualModeCmd(Transaction.StartTransaction(), fastUpdate);
            }        
        }
    }
}
