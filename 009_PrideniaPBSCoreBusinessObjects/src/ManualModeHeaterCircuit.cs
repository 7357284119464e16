/*
 * Wraps one heater circuit's manual-mode settings as an editable CSLA object that reads from and
 * writes back to a HeaterCircuitControl data object. Get fetches through the data portal and
 * FillObject copies the stored values into the properties. On save, BeforeStore hands TestTimeout
 * to the circuit's manual-mode command, and InsertUpdate writes back only the fields that fit the
 * chosen mode. StartTest and StopTest set the properties and then save, so a test is started or
 * stopped in one call.
 */
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
	[Serializable]
	public class ManualModeHeaterCircuit : CslaBusinessBase<ManualModeHeaterCircuit>, ICommissioningWizTest
	{
		#region Property definitions

		private HeaterCircuitManualModes _manualMode = default(HeaterCircuitManualModes);
		private Boolean _manualModeEnabled = default(Boolean);
		private Single _valveStroke = default(Single);
		private Single _setTemperatur = default(Single);
		private Single _analogOutValue = default(Single);
		private UInt16 _testTimeout = default(UInt16);
		private Boolean _testRunning = default(Boolean);
		private String _testResult = default(String);

		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			// The rule runs again each time SetTemperatur reports a change through
			// PropertyHasChanged, so a value the rule rejects leaves the object invalid, and in
			// CSLA an invalid object cannot be saved.
			ValidationRules.AddRule(Rules.CheckMinMaxTempManualModeHCC, "SetTemperatur");
		}
		#endregion

		#region Properties
		public HeaterCircuitManualModes ManualMode
		{
			get
			{
				CanReadProperty("ManualMode", true);
				return _manualMode;
			}
			set
			{
				CanWriteProperty("ManualMode", true);
				if (value != _manualMode)
				{
					_manualMode = value;
					PropertyHasChanged("ManualMode");
				}
			}
		}
		public Boolean ManualModeEnabled
		{
			get
			{
				CanReadProperty("ManualModeEnabled", true);
				return _manualModeEnabled;
			}
			set
			{
				CanWriteProperty("ManualModeEnabled", true);
				if (value != _manualModeEnabled)
				{
					_manualModeEnabled = value;
					PropertyHasChanged("ManualModeEnabled");
				}
			}
		}
		public Single ValveStroke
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
		public Single SetTemperatur
		{
			get
			{
				CanReadProperty("SetTemperatur", true);
				return _setTemperatur;
			}
			set
			{
				CanWriteProperty("SetTemperatur", true);
				if (value != _setTemperatur)
				{
					_setTemperatur = value;
					PropertyHasChanged("SetTemperatur");
				}
			}
		}
		public Single AnalogOutValue
		{
			get
			{
				CanReadProperty("AnalogOutValue", true);
				return _analogOutValue;
			}
			// Private and set only in FillObject, so the value shows what the last fetch read.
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
		public UInt16 TestTimeout
		{
			get
			{
				CanReadProperty("TestTimeout", true);
				return _testTimeout;
			}
			set
			{
				CanWriteProperty("TestTimeout", true);
				if (value != _testTimeout)
				{
					_testTimeout = value;
					PropertyHasChanged("TestTimeout");
				}
			}
		}
		public Boolean TestRunning
		{
			get
			{
				CanReadProperty("TestRunning", true);
				return _testRunning;
			}
			set
			{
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
			get
			{
				CanReadProperty("TestResult", true);
				return _testResult;
			}
			set
			{
				CanWriteProperty("TestResult", true);
				if (value != _testResult)
				{
					_testResult = value;
					PropertyHasChanged("TestResult");
				}
			}
		}
		#endregion

		#region Factory Methods
		public static ManualModeHeaterCircuit Get(System.String key)
		{
			// The criteria carries the key together with the HeaterCircuitControl type, which is
			// the type that FillObject, BeforeStore and InsertUpdate cast DataObject to.
			return Csla.DataPortal.Fetch<ManualModeHeaterCircuit>(new Criteria(key) { DataObjectType = DataObjectType.HeaterCircuitControl });
		}

		private ManualModeHeaterCircuit() { /* require using factory methods */ }
		#endregion

		#region Object implementation

		protected override void FillObject()
		{
			ObjectModel.HeaterCircuitControl heaterCircuit = (ObjectModel.HeaterCircuitControl)DataObject;
			AnalogOutValue = heaterCircuit.AnalogOutValue;
			// Enabled is not a stored flag: any nonzero switch byte counts as on. The same byte is
			// then cast to the mode, so a switch of 0 gives disabled plus the mode whose value is
			// 0.
			ManualModeEnabled = heaterCircuit.ManualModeSwitch > 0;
			ValveStroke = heaterCircuit.ValveStroke;
			SetTemperatur = heaterCircuit.SetTemp;
			ManualMode = (HeaterCircuitManualModes)heaterCircuit.ManualModeSwitch;
			// TestRunning and TestResult mirror the fetched state. For an analog output of 3.46,
			// the one-decimal format makes the result read "3.5 V".
			TestRunning = ManualModeEnabled;
			TestResult = String.Format("{0:0.0} V", AnalogOutValue);
		}

		protected override void BeforeStore()
		{
			ObjectModel.HeaterCircuitControl heaterCircuit = (ObjectModel.HeaterCircuitControl)DataObject;
			// TestTimeout reaches the data object only through this command, with a newly started
			// transaction; InsertUpdate never writes it.
			heaterCircuit.FillHeaterCircuitControlManualModeCmd(Transaction.StartTransaction(), TestTimeout);
		}

		public override void InsertUpdate()
		{
			ObjectModel.HeaterCircuitControl heaterCircuit = (ObjectModel.HeaterCircuitControl)DataObject;
			// When disabled, only the switch is cleared to 0, and the set temperature and valve
			// stroke on the data object keep their old values.
			if (ManualModeEnabled == false)
			{
				heaterCircuit.ManualModeSwitch = (Byte)0;
				return;
			}

			// The mode value goes into the switch byte, so it must fit in a byte. Then exactly one
			// value is copied: the set temperature for SET_TEMPERATUR, and the valve stroke for
			// every other mode.
			heaterCircuit.ManualModeSwitch = (Byte)ManualMode;
			if (ManualMode == HeaterCircuitManualModes.SET_TEMPERATUR)
			{
				heaterCircuit.SetTemp = SetTemperatur;
				return;
			}
			heaterCircuit.ValveStroke = ValveStroke;
		}
		#endregion

		public void StartTest(Object testValue, UInt16 testTimeout)
		{
			ManualModeEnabled = true;
			ManualMode = HeaterCircuitManualModes.VALVE_STROKE_WITH_TIMEOUT;
			// testValue must be a boxed Int32 or the cast throws; a value of 45 gives a stroke of
			// 0.45.
			ValveStroke = (Int32)testValue / 100f;
			TestTimeout = testTimeout;
			// ApplyEdit commits any open edit level before Save writes the settings back.
			ApplyEdit();
			Save();
		}

		public void StopTest()
		{
			ManualModeEnabled = false;
			// If ManualModeEnabled was already false, the setter reports no change, so MarkDirty
			// makes sure the save still runs and clears the switch.
			MarkDirty();
			ApplyEdit();
			Save();
		}
	}
}
