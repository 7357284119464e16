/*
 * Holds the state of one heater circuit control read from data points, derives a valve stroke
 * percentage from the set stroke and its maximum, and builds the manual-mode command. The static
 * constructor maps property names to data point identifiers once per type. SameValue and Clone
 * both walk the full property set, and two helper properties map HcNumber to a parent object id
 * and type. The command method reads ManualModeSwitch, SetTemp and ValveStroke, so these must be
 * set before it is called.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
	[PluginInfo(type = DataObjectType.HeaterCircuitControl)]
	public class HeaterCircuitControl : ObjectBase<HeaterCircuitControl>
	{
		#region Properties

		public float AnalogOutValue { get; set; }

		public float SetTemp { get; set; }

		public float ValveStroke { get; set; }

		/// <summary>
		/// Writing ValveStrokeSet recomputes ValveStrokePercentage, so the percentage follows
		/// whichever of ValveStrokeSet or the maximum was written last.
		/// </summary>
		private float _ValveStrokeSet;
		public float ValveStrokeSet
		{
			get { return _ValveStrokeSet; }
			set
			{
				_ValveStrokeSet = value;
				CalculateValveStrokePercentage();
			}
		}

		private byte mode;
		public byte ManualModeSwitch
		{
			get { return mode; }
			set { mode = value; }
		}

		public byte ErrorState { get; set; }

		public byte Mode { get; set; }

		public byte HcNumber { get; set; }

		public float PrimarySetTemperature { get; set; }

		/// <summary>
		/// Private, yet registered by name in the static constructor; its setter also recalculates
		/// the percentage.
		/// </summary>
		private float _MaxValveStrokeValue;
		private float MaxValveStrokeValue
		{
			get { return _MaxValveStrokeValue; }
			set
			{
				_MaxValveStrokeValue = value;
				CalculateValveStrokePercentage();
			}
		}

		public float MinValveStrokeValue { get; set; }

		public int ValveStrokePercentage { get; set; }

		public float TempSecondary { get; set; }

		public float TempPrimary { get; set; }

		public float SetTempSecondary { get; set; }
		#endregion

		public HeaterCircuitControl()
			: base(DataObjectType.HeaterCircuitControl)
		{ }

		static HeaterCircuitControl()
		{
			// Each call pairs a property name with a data point identifier; the last five use the
			// overload without a registration mode. ValveStrokePercentage is not registered
			// because it is only derived.
			AddReadOnlyDataPointToDictionary("ErrorState", "HCC_ErrorState", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("ManualModeSwitch", "HCC_ManualMode", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("ValveStroke", "HCC_ManualValue", TargetInfo.RegistrationMode.Middle);
			AddReadOnlyDataPointToDictionary("SetTemp", "HCC_CtrlManualOperationFlowTempRef", TargetInfo.RegistrationMode.Middle);
			AddReadOnlyDataPointToDictionary("Mode", "HCC_Mode", TargetInfo.RegistrationMode.ReadOnce);
			AddReadOnlyDataPointToDictionary("HcNumber", "HCC_HCNumber", TargetInfo.RegistrationMode.ReadOnce);
			AddReadOnlyDataPointToDictionary("PrimarySetTemperature", "HCC_CtrlFlowTempPrimCur", TargetInfo.RegistrationMode.Middle);
			AddReadOnlyDataPointToDictionary("ValveStrokeSet", "HCC_ValveStrokeSet", TargetInfo.RegistrationMode.Middle);
			AddReadOnlyDataPointToDictionary("TempPrimary", "HCC_CtrlFlowTempPrimMean");
			AddReadOnlyDataPointToDictionary("TempSecondary", "HCC_CtrlFlowTempSecMean");
			AddReadOnlyDataPointToDictionary("MaxValveStrokeValue", "HCC_CtrlValveStrokeMax");
			AddReadOnlyDataPointToDictionary("MinValveStrokeValue", "HCC_CtrlFlowTempDiffValveStrokeMin");
			AddReadOnlyDataPointToDictionary("SetTempSecondary", "HCC_CtrlFlowTempRef");
		}

		#region Overrides
		public override bool SameValue(IDataObject Src)
		{
			// Src is cast only after the base comparison succeeds; floats use exact equality, so
			// any difference counts as a change.
			if (base.SameValue(Src))
			{
				var srcHcc = (HeaterCircuitControl)Src;

				return
					   srcHcc.ErrorState == ErrorState
					&& srcHcc.SetTemp == SetTemp
					&& srcHcc.ValveStroke == ValveStroke
					&& srcHcc.ManualModeSwitch == ManualModeSwitch
					&& srcHcc.AnalogOutValue == AnalogOutValue
					&& srcHcc.Mode == Mode
					&& srcHcc.HcNumber == HcNumber
					&& srcHcc.PrimarySetTemperature == PrimarySetTemperature
					&& srcHcc.ValveStrokeSet == ValveStrokeSet
					&& srcHcc.ValveStrokePercentage == ValveStrokePercentage
					&& srcHcc.MaxValveStrokeValue == MaxValveStrokeValue
					&& srcHcc.MinValveStrokeValue == MinValveStrokeValue
					&& srcHcc.TempSecondary == TempSecondary
					&& srcHcc.TempPrimary == TempPrimary
					&& srcHcc.SetTempSecondary == SetTempSecondary;
			}
			return false;
		}

		public override IDataObject Clone()
		{
			var dst = Create(ComponentId);
			dst._RefCount = _RefCount;
			dst.FirstReadIn = FirstReadIn;
			dst.ErrorState = ErrorState;
			dst.SetTemp = SetTemp;
			dst.ValveStroke = ValveStroke;
			dst.ManualModeSwitch = ManualModeSwitch;
			dst.AnalogOutValue = AnalogOutValue;
			dst.Mode = Mode;
			dst.HcNumber = HcNumber;
			dst.PrimarySetTemperature = PrimarySetTemperature;

			// ValveStrokeSet goes through its setter, but the percentage is copied right after and
			// the maximum is written to its backing field, bypassing the setter, so the copied
			// percentage is kept rather than recomputed.
			dst.ValveStrokeSet = ValveStrokeSet;
			dst.ValveStrokePercentage = ValveStrokePercentage;
			dst._MaxValveStrokeValue = MaxValveStrokeValue;
			dst.MinValveStrokeValue = MinValveStrokeValue;
			dst.TempSecondary = TempSecondary;
			dst.TempPrimary = TempPrimary;
			dst.SetTempSecondary = SetTempSecondary;

			return dst;
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Returns the id from the object this circuit is linked to.
		/// </summary>
		/// <value>The parent id</value>
		/// <returns>
		/// 1: Heaterunit object ( if HC is Circuit 1 or 3 ) 
		/// 2: Heaterunit2 object ( if HC is Circuit 2 ) 
		/// </returns>
		public uint? ParentId
		{
			get
			{
				// Any HcNumber other than 2, including 0, maps to id 1.
				return HcNumber == 2 ? (uint)2 : 1;	//Hc Circuit 3 => Heaterunit
			}
		}

		/// <summary>
		/// Returns the parent object type this circuit is linked to.
		/// </summary>
		/// <value>The ParentObjectType</value>
		/// <returns>
		/// HeaterUnit 
		/// HeaterUnitCircuit3
		/// </returns>
		public DataObjectType ParentObjectType
		{
			get
			{
				// Only HcNumber 0 links to HeaterUnitCircuit3; every other number links to
				// HeaterUnit.
				return HcNumber == 0 ? DataObjectType.HeaterUnitCircuit3 : DataObjectType.HeaterUnit;
			}
		}

		public bool IsActive
		{
			get { return Mode > 0; }
		}

		private void CalculateValveStrokePercentage()
		{
			// A maximum of zero or below leaves the previous percentage untouched and avoids
			// dividing by zero. The cast truncates: set 25 with maximum 60 gives 2500 / 60 =
			// 41.67, stored as 41.
			if (MaxValveStrokeValue > 0)
				ValveStrokePercentage = (int) (ValveStrokeSet * 100 / MaxValveStrokeValue);
		}

		#endregion

		#region Commands

		public void FillHeaterCircuitControlManualModeCmd(TransactionCommand cmd, ushort timeout)
		{
			//Duration
			if ((ManualModeSwitch == 2) || (ManualModeSwitch == 4))
				cmd.AddParameter("HCC_ManualDuration", ComponentId, timeout);

			//Input 
			if ((ManualModeSwitch == 1) || (ManualModeSwitch == 2))
				cmd.AddParameter("HCC_CtrlManualOperationFlowTempRef", ComponentId, SetTemp);
			else if ((ManualModeSwitch == 3) || (ManualModeSwitch == 4))
				cmd.AddParameter("HCC_ManualValue", ComponentId, ValveStroke);

			//Start Trigger
			if (ManualModeSwitch > 0)
				cmd.AddTrigger("GLB_CMD_ExecuteFunctions", DEFAULT_COMPONENTID, (byte)3);

			//Mode
			cmd.AddTrigger("HCC_ManualMode", ComponentId, ManualModeSwitch);
		}
		#endregion
	}
}
