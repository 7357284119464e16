/*
 * Shows the power test state and its runtime and lets the caller start or stop the test. Get
 * fetches the server status data object; FillObject copies the runtime and the state from it.
 * StartPowerTest sets the state and saves: InsertUpdate writes the state into the status object,
 * and BeforeStore also adds a start command when the state is true.
 */
using System;
using System.Runtime.CompilerServices;
using Csla;
using Csla.Serialization;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Rule;

using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    public class PowerTest : CslaBusinessBase<PowerTest>
    {
        #region Properties
        #region Simple
        public bool PowerTestState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PowerTestState", true);
                return _powerTestState;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("PowerTestState", true);
                if (value != _powerTestState)
                {
                    _powerTestState = value;
                    PropertyHasChanged("PowerTestState");
                }
            }
        }

        public ushort PowertestRuntimeInMinutes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            { 
                CanReadProperty("PowertestRuntimeInMinutes", true);
                return _powertestRuntimeInMinutes; 
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set 
            {
                CanWriteProperty("PowertestRuntimeInMinutes", true);
                if (value != _powertestRuntimeInMinutes)
                {
                    _powertestRuntimeInMinutes = value;
                    PropertyHasChanged("PowertestRuntimeInMinutes");
                }
            }
        }

        #endregion
        #endregion
        #region Fields
        #region Simple
        private bool _powerTestState;
        private ushort _powertestRuntimeInMinutes;
        #endregion
        #endregion
        public static PowerTest Get()
        {
            // Id 1 with DataObjectType.ServerStatus is the same criteria that SystemState.Instance
            // uses.
            return DataPortal.Fetch<PowerTest>(new Criteria((uint)1, DataObjectType.ServerStatus));
        }

        private PowerTest()
        {
        }

        protected override void FillObject()
        {
            ServerStatus status = (ServerStatus)DataObject;
            // The runtime is derived from the status fast update cycle through CoreFunctions
            // rather than read as a stored value.
            PowertestRuntimeInMinutes = CoreFunctions.GetPowertestRuntimeInMinutes(status.FastUpdateCycle);
            PowerTestState = status.PowerTestStatus;
        }

        public override void InsertUpdate()
        {
            ((ServerStatus)DataObject).PowerTestStatus = PowerTestState;
        }

        protected override void BeforeStore()
        {
            // Only a true state adds the start command to the transaction; a false state stores
            // nothing beyond the flag that InsertUpdate writes.
            if (PowerTestState)
            {
                ((ServerStatus)DataObject).FillPowerTestStartCmd(base.Transaction.StartTransaction());
            }
        }


        public void StartPowerTest(bool start)
        {
            PowerTestState = start;
            // The setter marks the object dirty only when the value changes, so a stop request
            // while the state is already false would leave nothing to store; MarkDirty makes sure
            // the stop is saved. A start request while the state is already true changes nothing.
            if (!start)
            {
                MarkDirty();
            }
            // The object that Save returns is not used.
            Save();
        }
    }
}
