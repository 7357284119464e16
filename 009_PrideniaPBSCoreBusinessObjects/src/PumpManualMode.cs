/*
 * Lets a pump's manual mode and set speed be edited and sends them back as a manual-mode command.
 * FillObject reads IPumpData, where one float holds either an absolute speed or a fraction that is
 * shown here as a percentage. InsertUpdate converts the value back according to ManualMode, and
 * BeforeStore builds the command for a CAN pump, a GSD pump or every pump at a location. Each
 * speed has a base property and a View property that write to each other: the View setters clamp
 * and push the clamped value to the base, while the base setters take any value. Deactivate saves
 * with the mode state forced to Off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Csla;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Summary description for PumpManualMode
    /// </summary>
    [Serializable()]
    public class PumpManualMode : CslaBusinessBase<PumpManualMode>
    {
        private bool _manualModeActive;
        private PumpManualModes _manualMode;
        private float _manualModeSpeedPercental;
        /// <summary>
        /// Clamped mirror of _manualModeSpeedPercental, kept within 20 to 100.
        /// </summary>
        private float _manualModeSpeedPercentalView;
        private float _manualModeSpeed;
        /// <summary>
        /// Clamped mirror of _manualModeSpeed, kept at 1000 or more.
        /// </summary>
        private float _manualModeSpeedView;
        private ushort _motorActualSpeed;
        /// <summary>
        /// Set only while Deactivate runs Save; InsertUpdate then writes Off instead of ManualMode.
        /// </summary>
        private bool deactivate = false;

        public bool ManualModeActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ManualModeActive", true);
                return _manualModeActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ManualModeActive", true);
                if (value != _manualModeActive)
                {
                    _manualModeActive = value;
                    PropertyHasChanged("ManualModeActive");
                    // PumpManualOff is computed from this flag, so listeners are told it may have
                    // changed too.
                    PropertyHasChanged("PumpManualOff");
                }
            }
        }

        public bool PumpManualOff
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PumpManualOff", true);
                // True only when manual mode is active and the speed of the selected mode is
                // exactly 0. For example, active in Speed mode with ManualModeSpeed 0 gives true,
                // while the same mode with speed 1000 gives false.
                return ManualModeActive && ((ManualMode == PumpManualModes.Percental && ManualModeSpeedPercental == 0.0f)
                                || (ManualMode == PumpManualModes.Speed && ManualModeSpeed == 0.0f));
            }
        }

        public PumpManualModes ManualMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ManualMode", true);
                return _manualMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ManualMode", true);
                if (value != _manualMode)
                {
                    _manualMode = value;
                    PropertyHasChanged("ManualMode");
                    // Changing the mode also raises ManualModeSpeed and the derived PumpManualOff
                    // so bound views refresh.
                    PropertyHasChanged("ManualModeSpeed");
                    PropertyHasChanged("PumpManualOff");
                }
            }
        }

        public float ManualModeSpeedPercental
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ManualModeSpeedPercental", true);
                return _manualModeSpeedPercental;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ManualModeSpeedPercental", true);
                if (value != _manualModeSpeedPercental)
                {
                    _manualModeSpeedPercental = value;
                    // The view is assigned before the event, and whenever the view changes its
                    // setter writes its clamped value back here. Setting 0 while the view shows 50
                    // therefore leaves both at 20, but setting 0 while the view already shows 20
                    // leaves this value at 0.
                    ManualModeSpeedPercentalView = value;
                    PropertyHasChanged("ManualModeSpeedPercental");
                    PropertyHasChanged("PumpManualOff");
                }
            }
        }

        public float ManualModeSpeedPercentalView
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ManualModeSpeedPercentalView", true);
                return _manualModeSpeedPercentalView;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ManualModeSpeedPercentalView", true);
                // The value is clamped before comparing, e.g. 5 becomes 20 and 130 becomes 100.
                if (value < 20.0f)
                    value = 20.0f;
                if (value > 100.0f)
                    value = 100.0f;

                if (value != _manualModeSpeedPercentalView)
                {
                    _manualModeSpeedPercentalView = value;
                    // The base setter calls back into this setter with the same value, which the
                    // change check stops.
                    ManualModeSpeedPercental = value;
                    PropertyHasChanged("ManualModeSpeedPercentalView");
                }
            }
        }

        public float ManualModeSpeed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ManualModeSpeed", true);
                return _manualModeSpeed;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ManualModeSpeed", true);
                if (value != _manualModeSpeed)
                {
                    _manualModeSpeed = value;
                    ManualModeSpeedView = value;
                    PropertyHasChanged("ManualModeSpeed");
                    PropertyHasChanged("PumpManualOff");
                }
            }
        }

        public float ManualModeSpeedView
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ManualModeSpeedView", true);
                return _manualModeSpeedView;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ManualModeSpeedView", true);
                // Only a lower bound applies; values above 1000 pass unchanged.
                if (value < 1000.0f)
                    value = 1000.0f;

                if (value != _manualModeSpeedView)
                {
                    _manualModeSpeedView = value;
                    ManualModeSpeed = value;
                    PropertyHasChanged("ManualModeSpeedView");
                }
            }
        }

        public ushort MotorActualSpeed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MotorActualSpeed", true);
                return _motorActualSpeed;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MotorActualSpeed", true);
                if (value != _motorActualSpeed)
                {
                    _motorActualSpeed = value;
                    PropertyHasChanged("MotorActualSpeed");
                }
            }       
        }

        public bool HasActualMotorSpeed
        {
            // Only GSD UMW power pumps and CAN pumps report an actual motor speed.
            get { return DataObjectType == DataObjectType.GsdPumpUmwPower || DataObjectType == DataObjectType.CanPump; }
        }

        public bool PercentalSpeedPossbile
        {
            // CAN pumps offer no percentage speed mode.
            get { return DataObjectType != DataObjectType.CanPump; }
        }

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // The rule is attached to ManualModeSpeedView and is checked by CSLA validation for
            // that property.
            ValidationRules.AddRule(Rules.CheckMinSpeedView, new RuleArgs("ManualModeSpeedView"));
        }

        public static PumpManualMode Get(string key)
        {
            return DataPortal.Fetch<PumpManualMode>(new Criteria(key));
        }

        private PumpManualMode()
        {
        }

        protected override void FillObject()
        {
            var pumpData = (IPumpData)DataObject;
            MotorActualSpeed = pumpData.MotorActualSpeed;

            ManualModeActive = pumpData.ManualModeState != PumpManualModes.Off;
            // An inactive pump defaults to Speed mode, so after a fill ManualMode is never Off.
            ManualMode = ManualModeActive ? pumpData.ManualModeState : PumpManualModes.Speed;

                // Starting from fresh fields, a raw value of 500 gives 1000 and 2000 stays 2000. A
                // raw value of 0 is a no-op here, but the next line sets the view to 1000, which
                // writes 1000 here as well.
                ManualModeSpeed = pumpData.ManualModeSpeed != 0.0f && pumpData.ManualModeSpeed < 1000.0f ? 1000.0f : pumpData.ManualModeSpeed;
                ManualModeSpeedView = pumpData.ManualModeSpeed < 1000.0f ? 1000.0f : pumpData.ManualModeSpeed;
                // A fraction like 0.5 becomes 50; a Speed-mode value like 1500 becomes 150000.
                float speedPercental = pumpData.ManualModeSpeed*100.0f;
                // For 0.5 both properties end at 50. For 150000 this sets 20, then the next line
                // clamps the view to 100 and writes 100 back, so both end at 100. For 0, both end
                // at 20.
                ManualModeSpeedPercental = speedPercental >= 20.0f && speedPercental <= 100.0f ? speedPercental : 20.0f;
                ManualModeSpeedPercentalView = speedPercental < 20.0f ? 20.0f : speedPercental;
        }

        public override void InsertUpdate()
        {
            var pumpData = (IPumpData)DataObject;
            // The stored state is Off while Deactivate runs, otherwise the selected mode.
            pumpData.ManualModeState = deactivate ? PumpManualModes.Off : ManualMode;
            // Speed mode stores the absolute speed, and Percental stores the percent as a fraction
            // (50 becomes 0.5). Any other mode leaves the stored speed unchanged.
            if (ManualMode == PumpManualModes.Speed)
                pumpData.ManualModeSpeed = ManualModeSpeed;
            else if (ManualMode == PumpManualModes.Percental)
            {
                pumpData.ManualModeSpeed = ManualModeSpeedPercental/100.0f;
            }
        }

        protected override void BeforeStore()
        {
            // A CAN pump or GSD pump builds its own command for one pump. Any other data object is
            // treated as a location, with one command for all its pumps.
            if (DataObjectType == DataObjectType.CanPump)
            {
                ((CANPump)DataObject).FillManualModeCmd(Transaction.StartTransaction(), !Functions.CanFastUpdateCycleBeDeactivated(1,0));
            }
            else if (DataObjectType == DataObjectType.GsdPumpUmwPower)
            {
                ((ObjectModel.Pump)DataObject).FillManualModeCmd(Transaction.StartTransaction(), !Functions.CanFastUpdateCycleBeDeactivated(1,0));
            }
            else
            {
                // Key serves as the location key; each pump's ComponentId is collected into the
                // command.
                var pumps = Pumps.GetByLocation(Key);
                pumps.Dispose();
                var ids = new List<uint>();
                foreach (Pump p in pumps) ids.Add(p.ComponentId);
                ((ILocation) DataObject).FillPumpManualModeCmd(Transaction.StartTransaction(), ids,!Functions.CanFastUpdateCycleBeDeactivated(ids.Count,0));   
            }
        }

        /// <summary>
        /// The mode fields on this object are not changed; only the state written during this Save
        /// becomes Off, and the flag is cleared once Save returns.
        /// </summary>
        public void Deactivate()
        {
            deactivate = true;
            Save();
            deactivate = false;
        }
    }
}
