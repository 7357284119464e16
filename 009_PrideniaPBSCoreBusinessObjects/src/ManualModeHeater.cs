/*
 * Runs the heater's manual mode as a commissioning test and shows its analog output. FillObject
 * reads the output value, the manual mode byte and the reference inlet temperature from the Heater
 * data object. It treats any mode above 0 as enabled and mirrors that into TestRunning. StartTest
 * and StopTest set properties, then call ApplyEdit and Save. During that save, InsertUpdate turns
 * the enabled flag and a one-shot timeout marker into mode byte 0, 1 or 2, and BeforeStore passes
 * TestTimeout to the heater command.
 */
using System;
using System.Runtime.CompilerServices;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Csla;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.Rule;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class ManualModeHeater : CslaBusinessBase<ManualModeHeater>, ICommissioningWizTest
    {
        #region members
        private bool _manualModeEnabled;
        /// <summary>
        /// The manual reference inlet temperature; CheckMinMaxTempManualModeHeater validates it.
        /// </summary>
        private float _setTemperatur;
        /// <summary>
        /// Read-only to callers and refreshed only from the data object during FillObject.
        /// </summary>
        private float _analogOutValue;
        private UInt16 _testTimeout;
        private bool _testRunning;
        private String _testResult;
        /// <summary>
        /// Set only by StartTest and cleared at the end of each InsertUpdate, so only the save
        /// started by StartTest sends mode 2.
        /// </summary>
        private bool _withTimeout;
        #endregion

        #region properties

        public bool ManualModeEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ManualModeEnabled", true);
                return _manualModeEnabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                CanWriteProperty("ManualModeEnabled", true);
                if (value != _manualModeEnabled)
                {
                    _manualModeEnabled = value;
                    PropertyHasChanged("ManualModeEnabled");
                }
            }
        }

        public float SetTemperatur
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SetTemperatur", true);
                return _setTemperatur;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                CanWriteProperty("SetTemperatur", true);
                if (value != _setTemperatur)
                {
                    _setTemperatur = value;
                    PropertyHasChanged("SetTemperatur");
                }
            }
        }

        public float AnalogOutValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AnalogOutValue", true);
                return _analogOutValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set {
                CanWriteProperty("AnalogOutValue", true);
                if (value != _analogOutValue)
                {
                    _analogOutValue = value;
                    PropertyHasChanged("AnalogOutValue");
                }
            }
        }

        public UInt16 TestTimeout
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("TestTimeout", true);
                return _testTimeout;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                CanWriteProperty("TestTimeout", true);
                if (value != _testTimeout)
                {
                    _testTimeout = value;
                    PropertyHasChanged("TestTimeout");
                }
            }
        }

        public bool TestRunning
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("TestRunning", true);
                return _testRunning;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                CanWriteProperty("TestRunning", true);
                if (value != _testRunning)
                {
                    _testRunning = value;
                    PropertyHasChanged("TestRunning");
                }
            }
        }

        public String TestResult
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("TestResult", true);
                return _testResult;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                CanWriteProperty("TestResult", true);
                if (value != _testResult)
                {
                    _testResult = value;
                    PropertyHasChanged("TestResult");
                }
            }
        }
        #endregion

        #region business rules

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // check the min and max temperature
            this.ValidationRules.AddRule(Rules.CheckMinMaxTempManualModeHeater, new Csla.Validation.RuleArgs("SetTemperatur"));
        }

        #endregion
        #region factory methods

        public static ManualModeHeater Get()
        {
            return DataPortal.Fetch<ManualModeHeater>(new Criteria(DataObjectType.Heater));
        }

        private ManualModeHeater()
        {
        }

        protected override void FillObject()
        {
            var data = (ObjectModel.Heater)DataObject;

            AnalogOutValue = data.HeaterAnalogOutValue;
            // Any nonzero mode byte, 1 or 2, counts as enabled.
            ManualModeEnabled = (data.HeaterManualMode > 0);
            SetTemperatur = data.HeaterManualRefInletTemp;

            // TestRunning simply mirrors the manual mode flag read back from the heater.
            TestRunning = ManualModeEnabled;
            // Formats the analog output with one decimal place and a volt unit; for example, 4.27
            // becomes "4.3 V".
            TestResult = String.Format("{0:0.0} V", AnalogOutValue);
        }

        protected override void BeforeStore()
        {
            var data = (ObjectModel.Heater)DataObject;
            data.FillManualModeHeaterCmd(Transaction.StartTransaction(), this.TestTimeout);
        }

        public override void InsertUpdate()
        {
            var data = (ObjectModel.Heater)DataObject;

            // Mode mapping: disabled gives 0, enabled through StartTest gives 2, and enabled by
            // any other save gives 1.
            if (ManualModeEnabled == false)
                data.HeaterManualMode = 0;
            else
                data.HeaterManualMode = (_withTimeout == true) ? (byte)2 : (byte)1;

            // The temperature is written even when manual mode is turned off.
            data.HeaterManualRefInletTemp = SetTemperatur;
            // Resetting here makes the timeout apply to one save only; a later save with the mode
            // still enabled sends 1.
            _withTimeout = false;
        }

        public void StartTest(Object testValue, UInt16 testTimeout)
        {
            ManualModeEnabled = true;
            // testValue must be a boxed float, because unboxing a boxed double or int to float
            // throws InvalidCastException.
            SetTemperatur = (float)testValue;
            TestTimeout = testTimeout;
            _withTimeout = true;

            // Commits any pending BeginEdit so that Save can run on this root object.
            this.ApplyEdit();
            Save();
        }

        public void StopTest()
        {
            ManualModeEnabled = false;
            // Forces the dirty flag, so the stop is saved even when ManualModeEnabled was already
            // false and its setter raised no change.
            MarkDirty();
            this.ApplyEdit();
            Save();
        }

        #endregion
    }
}
