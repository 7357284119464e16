using System;
using log4net;
using Pridenia.PBS.Core.Contract;


namespace Pridenia.PBS.Core.ObjectModel
{
	/// <summary>
	/// Class representing a pump in the heating system context.
	/// The Pump is responsible for circulation of the fluids that transport the heating energy.
	/// </summary>
	[PluginInfo(type = DataObjectType.Pump)]
	public class Pump : PumpDetailInfo<Pump>, ITreeObjectInfo, ICommissioningObject, IRoomInfos
	{
		// constants
		private const short WINDOW_CONTACT_STATUS_BIT = (1 << 14);


		/// <summary>
		/// Default constructor. Sets the default values.
		/// </summary>
		public Pump() : base(DataObjectType.Pump)
		{ }

		/// <summary>
		/// Static constructor, adds all available data points to the data source info and to the dictionary of the base class.
		/// </summary>
		static Pump()
		{
			// read only data points
			AddReadOnlyDataPointToDictionary("Name", "Pump_Name", TargetInfo.RegistrationMode.ReadOnce);
			// The room reference is read once and is also returned as ParentId, which places the
			// pump under its room in the tree.
			AddReadOnlyDataPointToDictionary("Room_Ref_ID", "Pump_Room_Ref_ID", TargetInfo.RegistrationMode.ReadOnce);
			AddReadOnlyDataPointToDictionary("VentDetector", "Pump_VentDetector", TargetInfo.RegistrationMode.ReadOnce);

			// read write data points
			AddReadWriteDataPointToDictionary("VentDetectorActive", "Pump_VentDetector_Active", TargetInfo.RegistrationMode.High);
			AddReadWriteDataPointToDictionary("MotorReferenceSpeed", "Pump_IF_PUMP_CTRL_SPEED_REF", TargetInfo.RegistrationMode.High);
			AddReadWriteDataPointToDictionary("LEDMode", "Pump_IF_LED_MODE", TargetInfo.RegistrationMode.High);
			AddReadWriteDataPointToDictionary("ControlMode", "Pump_IF_PUMP_CTRL_MODE", TargetInfo.RegistrationMode.Middle);
			AddReadWriteDataPointToDictionary("ManualModeOperation", "Pump_SpeedRef_ManualCtrl", TargetInfo.RegistrationMode.High);
			AddReadWriteDataPointToDictionary("ManualModeSpeed", "Pump_SpeedRef_ManualValue", TargetInfo.RegistrationMode.High);
			// This data point is write-only, unlike the set-values flag below, which is
			// read-write; FillManualModeCmd writes both.
			AddWriteOnlyDataPointToDictionary("FastUpdateOfCurrentValues", "Pump_UseFastUpdateCycleCurrentValues");
			// No registration mode is passed here, so the default of the dictionary helper
			// applies.
			AddReadWriteDataPointToDictionary("FastUpdateOfSetValues", "Pump_UseFastUpdateCycleSetValues");

			AddReadOnlyDataPointToDictionary("SerialNo", "Pump_Serial_No", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("TempFluidMot", "Pump_TEMP_FLUID_MOT", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("TempFluidFPExtActive", "Pump_TEMP_FLUID_FP_EXT_Active");
			AddReadOnlyDataPointToDictionary("TempFluidRPExtActive", "Pump_TEMP_FLUID_RP_EXT_Active");
			AddReadOnlyDataPointToDictionary("MotorActualSpeed", "Pump_IF_MOT_SPEED_ACT", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("CurrentDC", "Pump_IF_CURRENT_DC", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("VoltageDC", "Pump_IF_VOLTAGE_DC", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("PowerDC", "Pump_IF_POWER_DC", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("CtrlStatus", "Pump_IF_PUMP_CTRL_STATUS", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("ErrorState", "Pump_ErrorState", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("SwVersion", "Pump_IF_SOFTWARE_VERSION", TargetInfo.RegistrationMode.Low);
			// The operating hours come as a low and a high part in two data points, which are read
			// in the Low registration mode because they change slowly.
			AddReadOnlyDataPointToDictionary("OperatingHoursLow", "Pump_IF_OPERATING_HOURS_LO", TargetInfo.RegistrationMode.Low);
			AddReadOnlyDataPointToDictionary("OperatingHoursHigh", "Pump_IF_OPERATING_HOURS_HI", TargetInfo.RegistrationMode.Low);
			AddReadOnlyDataPointToDictionary("QuickHeatingUpSwitch", "Pump_CtrlQuickHeatOnSwitch", TargetInfo.RegistrationMode.Middle);
			AddReadOnlyDataPointToDictionary("PumpDeaerationCurrentRuntime", "Pump_PumpDeaerationCurrentRuntime", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("PumpDeaerationTotalRuntime", "Pump_PumpDeaerationTotalRuntime", TargetInfo.RegistrationMode.High);
			AddReadWriteDataPointToDictionary("RunmodePumpDeaeration", "Pump_FKT_RunmodePumpDeaeration", TargetInfo.RegistrationMode.High);
			AddReadWriteDataPointToDictionary("TempCtrlParamMaxSpeedRef", "Pump_TempCtrlParamMaxSpeedRef", TargetInfo.RegistrationMode.Middle);

			AddReadOnlyDataPointToDictionary("TempSensorError", "Pump_IF_SENSOR_TEMP_ERR", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("HeaterCircuitRef", "Pump_CtrlRefIDHC", TargetInfo.RegistrationMode.ReadOnce);
			AddReadOnlyDataPointToDictionary("IsInInlet", "Pump_IsInInlet", TargetInfo.RegistrationMode.ReadOnce);
		}

		/// <summary>
		/// Compares this instance with the given one.
		/// </summary>
		/// <param name="Src">instance to compare with</param>
		/// <returns>true, if the data is equal.</returns>
		public override bool SameValue(IDataObject Src)
		{
			// The base comparison runs first and the pump fields are compared only when it
			// succeeds, so the cast below is reached only when the base class has accepted Src.
			bool B = base.SameValue(Src);

			if (B)
			{
				// Casting throws InvalidCastException if Src is not a Pump, so callers must
				// compare pumps only with pumps.
				Pump   C = (Pump)Src;

				// Fields added to the pump must be added here and in Clone, or changes to them
				// will not be detected or copied. ManualModeOperation, MotorReferenceSpeed and the
				// measured values are not part of this comparison.
				B = ( (C._Name == _Name)
					&& (C.ErrorState == ErrorState)
					&& (C.Room_Ref_ID == Room_Ref_ID)
					&& (C._SerialNo == _SerialNo)
					&& (C.VentDetector == VentDetector)
					&& (C.VentDetectorActive == VentDetectorActive)
					&& (C.TempFluidFPExtActive  == TempFluidFPExtActive)
					&& (C.TempFluidRPExtActive  == TempFluidRPExtActive)
					&& (C.ManualModeSpeed == ManualModeSpeed)
					&& (C.FastUpdateOfCurrentValues == FastUpdateOfCurrentValues)
					&& (C.FastUpdateOfSetValues == FastUpdateOfSetValues)
					&& (C.CtrlStatus == CtrlStatus)
					&& (C.QuickHeatingUpSwitch == QuickHeatingUpSwitch)
					&& (C.IsTeachedIn == IsTeachedIn)
					&& (C.TempCtrlParamMaxSpeedRef == TempCtrlParamMaxSpeedRef)
					&& (C.HeaterCircuitRef == HeaterCircuitRef)
					&& (C.HeaterCircuitName == HeaterCircuitName)
					&& (C.RoomHeatingMode == RoomHeatingMode)
					&& (C.RoomHeatingState == RoomHeatingState)
					&& (C.RoomIsFpActive == RoomIsFpActive)
					&& (C.RoomIsWindowOpen == RoomIsWindowOpen)
					&& (C.CanId == CanId)
					&& (C.OperationMode == OperationMode)
					&& (C.IsInInlet == IsInInlet)
					&& (C.SwVersion == SwVersion)
					);
			}

			return B;
		}

		/// <summary>
		/// Clone the current instance.
		/// </summary>
		/// <returns>clone of the current instance.</returns>
		public override IDataObject Clone()
		{
			// The clone is created with the same ComponentId and then filled by the base class
			// Clone, and the pump fields are copied after that, so these assignments are the ones
			// the clone keeps.
			Pump   C = Create(ComponentId);

			Clone(C);

			C.FirstReadIn = FirstReadIn;
			C._Name = _Name;
			// The reference count is copied with the other fields, so the clone starts with the
			// same count as the source.
			C._RefCount = _RefCount;
			C.ErrorState = ErrorState;
			C.Room_Ref_ID = Room_Ref_ID;
			C._SerialNo = _SerialNo;
			C.VentDetector = VentDetector;
			C.VentDetectorActive = VentDetectorActive;
			C.ComponentId = ComponentId;
			C.TempFluidFPExtActive = TempFluidFPExtActive;
			C.TempFluidRPExtActive = TempFluidRPExtActive;
			C.ManualModeSpeed = ManualModeSpeed;
			C.FastUpdateOfSetValues = FastUpdateOfSetValues;
			C.FastUpdateOfCurrentValues = FastUpdateOfCurrentValues;
			C.CtrlStatus = CtrlStatus;
			C.QuickHeatingUpSwitch = QuickHeatingUpSwitch;
			// IsTeachedIn is copied after _SerialNo because writing the backing field does not
			// update it.
			C.IsTeachedIn = IsTeachedIn;
			C.TempCtrlParamMaxSpeedRef = TempCtrlParamMaxSpeedRef;
			C.HeaterCircuitRef = HeaterCircuitRef;
			C.HeaterCircuitName = HeaterCircuitName;
			C.RoomHeatingMode = RoomHeatingMode;
			C.RoomHeatingState = RoomHeatingState;
			C.RoomIsFpActive = RoomIsFpActive;
			C.RoomIsWindowOpen = RoomIsWindowOpen;
			C.CanId = CanId;
			C.IsInInlet = IsInInlet;
			C.SwVersion = SwVersion;

			return C;
		}

		#region properties

		#region ITreeObjectInfo

		/// <summary>
		/// See ITreeObjectInfo.ParentId.
		/// </summary>
		public uint? ParentId { get { return Room_Ref_ID; } }

		/// <see cref="ITreeObjectInfo.ParentObjectType"/>
		public DataObjectType ParentObjectType { get { return DataObjectType.Room; } }

		#endregion

		#region ITreeObjectInfo, ICommissioningObject

		/// <summary>
		/// Set by the SerialNo setter: a nonzero serial number makes it true. ManualMode and
		/// OperationMode depend on it.
		/// </summary>
		public bool IsTeachedIn { get; set; }

		#endregion

		#region ICommissioningObject

		/// <summary>
		/// See ICommissioningObject.SerialNumber.
		/// </summary>
		public ulong? SerialNumber { get { return SerialNo; } }

		/// <summary>
		/// See ICommissioningObject.ManualMode.
		/// </summary>
		public bool ManualMode { get { return IsTeachedIn && (ManualModeState != PumpManualModes.Noting); } }

		/// <summary>
		/// See ICommissioningObject.SortOrder.
		/// </summary>
		public int SortOrder { get { return (int)ComponentId; } }

		/// <summary>
		/// See ICommissioningObject.HasName.
		/// </summary>
		public bool HasName { get { return true; } }

		/// <summary>
		/// See ICommissioningObject.ParentName.
		/// </summary>
		public string ParentName { get { return RoomName; } }

		/// <summary>
		/// See ICommissioningObject.TypeName.
		/// </summary>
		public String TypeName { get { return Pridenia.PBS.Core.ObjectModel.Properties.Resources.PumpTypeName; } }

		/// <summary>
		/// See ICommissioningObject.HasError.
		/// </summary>
		public bool HasError { get { return !String.IsNullOrEmpty(ErrorText); } }

		/// <summary>
		/// See ICommissioningObject.FillCommissioningCmd.
		/// </summary>
		public void FillCommissioningCmd(TransactionCommand cmd)
		{
			// Commissioning uses the shared commissioning trigger and adds nothing specific to the
			// pump.
			CoreFunctions.SetCommissioningTrigger(cmd);
		}

		/// <summary>
		/// See ICommissioningObject.FillCancelCommissioningCmd.
		/// </summary>
		public void FillCancelCommissioningCmd(TransactionCommand cmd)
		{
			// Decommissioning is a trigger addressed to this pump's ComponentId, while
			// commissioning is filled in by the shared core function.
			cmd.AddTrigger("Pump_CMD_Decommission", ComponentId, (byte)1);
		}

		#endregion

		#region IRoomInfos

		/// <summary>
		/// Get / set value for IRoomInfos.RoomHeatingMode.
		/// </summary>
		public HeatingModes RoomHeatingMode { get; set; }

		/// <summary>
		/// Get / set value for IRoomInfos.RoomHeatingState.
		/// </summary>
		public HeatingState RoomHeatingState { get; set; }

		/// <summary>
		/// Get / set value for IRoomInfos.RoomIsWindowOpen.
		/// </summary>
		public bool RoomIsWindowOpen { get; set; }

		/// <summary>
		/// Get / set value for IRoomInfos.RoomIsFpActive.
		/// </summary>
		public bool RoomIsFpActive { get; set; }

		#endregion

		/// <summary>
		/// True, if the window contact bit of the pump control status is not set.
		/// </summary>
		public bool WindowOpen { get { return ((CtrlStatus & WINDOW_CONTACT_STATUS_BIT) == 0); } }

		/// <summary>
		/// True, if the current values of the pump are updated in the fast update cycle.
		/// </summary>
		public bool FastUpdateOfCurrentValues { get; set; }

		/// <summary>
		/// True, if the set values of the pump are updated in the fast update cycle.
		/// </summary>
		private bool FastUpdateOfSetValues { get; set; }

		/// <summary>
		/// Reference ID to the related room. This is the same as the ParentId.
		/// <seealso cref="Room.RoomId"/>
		/// </summary>
		public byte Room_Ref_ID { get; set; }

		/// <summary>
		/// Gets or sets the name this pump. It is either set by the gateway or by the pbs system configurator.
		/// </summary>
		public string Name { get { return _Name; } set { _Name = ( (value != null) ? value : string.Empty ); } }

		/// <summary>
		/// Backing store of the Name property.
		/// </summary>
		private string   _Name = string.Empty;

		/// <summary>
		/// Is true if the pump is equipped with an appropriate vent sensor.
		/// </summary>
		public bool VentDetector { get; set; }

		/// <summary>
		/// Is true if the vent detector is active.
		/// </summary>
		public bool VentDetectorActive { get; set; }

		/// <summary>
		/// Gets or sets the serial no.
		/// </summary>
		public ulong SerialNo
		{
			get
			{
				return _SerialNo;
			}
			set
			{
				_SerialNo = value;
				// A serial number of zero means the pump is not taught in; setting any other value
				// marks it taught in. IsTeachedIn therefore changes with every write to SerialNo,
				// and setting it directly is overwritten by the next serial number write.
				IsTeachedIn = ( value != 0 );
			}
		}

		/// <summary>
		/// Backing field of SerialNo. SameValue and Clone use it directly, so copying it in Clone
		/// does not go through the setter, and IsTeachedIn is copied as a separate step.
		/// </summary>
		ulong _SerialNo;

		/// <summary>
		/// Gets or sets the error state.
		/// </summary>
		public byte ErrorState { get; set; }

		/// <summary>
		/// Gets or sets the temperature floor protection extern active.
		/// </summary>
		public bool TempFluidFPExtActive { get; set; }

		/// <summary>
		/// Gets or sets the temperature room protection extern active.
		/// </summary>
		public bool TempFluidRPExtActive { get; set; }

		/// <summary>
		/// Gets or sets the manual mode speed.
		/// </summary>
		public override float ManualModeSpeed { get; set; }

		/// <summary>
		/// Gets or sets the pump ctrl status.
		/// </summary>
		public ushort CtrlStatus { get; set; }

		/// <summary>
		/// Gets or sets the quick heating up switch.
		/// </summary>
		public ushort QuickHeatingUpSwitch { get; set; }

		/// <summary>
		/// Name of the referenced heater circuit.
		/// </summary>
		public string HeaterCircuitName { get; set; }

		/// <summary>
		/// See ITemperatureController.HeaterCircuitRef.
		/// </summary>
		public ushort HeaterCircuitRef { get; set; }

		/// <summary>
		/// Gets or sets the temperature control parameter for the maximum reference speed.
		/// </summary>
		public ushort TempCtrlParamMaxSpeedRef { get; set; }

		/// <summary>
		/// See IPump.IsInInlet.
		/// </summary>
		public bool IsInInlet { get; set; }

		#endregion

		#region LinkLayer

		/// <summary>
		/// Adds the commands for switching the manual mode of the pump to the transaction.
		/// </summary>
		/// <param name="cmd">transaction command to fill</param>
		/// <param name="dontDeactivateFastUpdate">true, if the fast update cycle must not be deactivated</param>
		public void FillManualModeCmd(TransactionCommand cmd, bool dontDeactivateFastUpdate)
		{
			if (ManualModeState != PumpManualModes.Noting)
			{
				// set the fast update mode parameters of the PHCS
				cmd.AddParameter("Pump_SpeedRef_ManualValue",			ComponentId, ManualModeSpeed);
				// The global fast update timeout is set before the cycle is triggered active, so
				// the cycle starts with the default timeout rather than a previously written one.
				cmd.AddParameter("GLB_FastUpdateCycleTimeout",			1,			Pridenia.PBS.Core.Contract.ServerStatus.DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT);
				cmd.AddTrigger("GLB_FastUpdateCycleActive",				1,			true);
			}
			else if (dontDeactivateFastUpdate == false)
				cmd.AddTrigger("GLB_FastUpdateCycleActive",				1,			false);
			// Both per-pump fast update flags always follow the manual mode state, so they are
			// written even when the global trigger is skipped, and leaving manual mode clears
			// them.
			cmd.AddParameter("Pump_UseFastUpdateCycleCurrentValues",	ComponentId, ManualModeState != PumpManualModes.Noting);
			cmd.AddParameter("Pump_UseFastUpdateCycleSetValues",		ComponentId, ManualModeState != PumpManualModes.Noting);

			// switch into the manual mode
			cmd.AddTrigger("Pump_SpeedRef_ManualCtrl",					ComponentId, ManualModeOperation);
		}

		/// <summary>
		/// The operation mode is derived from ManualMode and ManualModeSpeed each time it is read;
		/// it has no backing field of its own.
		/// </summary>
		public PumpOperationMode OperationMode
		{
			get
			{
				// Manual mode counts only for a taught-in pump, so a pump that is not taught in
				// always reports Automatic whatever its manual mode state is.
				if (!ManualMode)
					return PumpOperationMode.Automatic;
				// A manual speed of exactly zero is reported as ManualOff; any other speed,
				// including a negative one, is reported as ManualOn.
				if (ManualModeSpeed == 0)
					return PumpOperationMode.ManualOff;
				return PumpOperationMode.ManualOn;
			}
		}

		/// <summary>
		/// CAN-ID of the pump.
		/// </summary>
		public uint CanId { get; set; }

		#endregion
	}
}
