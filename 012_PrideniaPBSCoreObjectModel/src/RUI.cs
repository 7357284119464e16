/*
 * Models a room unit as a data object whose properties are bound to RUI data points in the static
 * constructor; some are writable and some are read once. SerialNo drives IsTeachedIn, and Type
 * maps onto RuiType. SameValue and Clone cover the same fields, including room state that has no
 * data point entry here. In the tree the unit sits under the room given by RoomRefId, and the
 * commissioning methods add to a transaction command the triggers that start or cancel
 * commissioning.
 */
using System;
using Pridenia.Gdv;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.PBS.Core.ObjectModel.Properties;
using log4net;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Room-Unit (allgemeine Raumeinheit ohne Vernetzungsfunktion) 
    /// </summary>
	[PluginInfo(type = DataObjectType.RUI)]
	public class RUI : RuiCommonInfo<RUI>, ITreeObjectInfo, IHasName, ICommissioningObject, IRoomInfos
	{
		#region uninteresting stuff

        private string _Name = string.Empty;
        public string Name
        {
            get => _Name;
            // Null is stored as an empty string, so comparisons and display never see null.
            set => _Name = value ?? string.Empty;
        }

	    /// <summary>
	    /// A value of zero means no device is taught in; see the SerialNo setter.
	    /// </summary>
	    private ulong _SerialNo;

	    public float RoomCurrentTemperature { get; set; }
	    public float RoomSetTemperature { get; set; }
	    public DateTime RoomNextScheduleTime { get; set; }
	    public string LanguageCode { get; set; }
	    public byte ErrorState { get; set; }

	    public ulong SerialNo
	    {
	        get
	        {
	            return _SerialNo;
	        }
	        set
	        {
	            _SerialNo = value;
	            // IsTeachedIn follows the serial: 0 gives false, and any other value, such as
	            // 12345, gives true. A later direct assignment to IsTeachedIn overrides this.
	            IsTeachedIn = value != 0;
	        } 
	    }

	    public uint FirmwareVersion { get; set; }
        public bool VentDetector { get; set; }
        public bool VentDetectorActive { get; set; }

        public byte RoomRefId { get; set; }

        public float CurrentTempCompensationOffset { get; set; }

        /// <summary>Raw device type of the RUI_Type data point; it sets RuiType.</summary>
        public byte Type
        {
            get => (byte)RuiType;
            set => RuiType = (RUIType)value;
        }

        public RUI()
            : base(DataObjectType.RUI, false)
        {
			// The room texts start empty rather than null.
			RoomName = string.Empty;
			RoomGroupName = string.Empty;
        }

        /// <summary>
        /// Each entry binds a property to an RUI data point. The read-write entries are the name,
        /// room reference, device check, temperature offset and vent detector switch; the rest are
        /// only read. ReadOnce is used for the name, room reference, vent detector, language and
        /// type, High for live values and Low for version numbers.
        /// </summary>
        static RUI()
		{
            AddReadWriteDataPointToDictionary("Name", "RUI_Name", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("RoomRefId", "RUI_Room_Ref_ID", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("Commissioning_DeviceCheck", "RUI_Commissioning_DeviceCheck", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("CurrentTempCompensationOffset", "RUI_TempCompensation_Offset", TargetInfo.RegistrationMode.High);

            AddReadOnlyDataPointToDictionary("VentDetector", "RUI_VentDetector", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("WindowOpen", "RUI_Window_Open", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("FirmwareVersion", "RUI_FirmwareVersion", TargetInfo.RegistrationMode.Low);
			AddReadOnlyDataPointToDictionary("SerialNo", "RUI_Serial_No", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("BootloaderVersion", "RUI_BootloaderVersion", TargetInfo.RegistrationMode.Low);
			AddReadOnlyDataPointToDictionary("CurrentTemp", "RUI_FKT_CurrentTemp", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("ErrorState", "RUI_ErrorState", TargetInfo.RegistrationMode.High);
			AddReadOnlyDataPointToDictionary("LanguageCode", "RUI_LanguageCode", TargetInfo.RegistrationMode.ReadOnce);
			AddReadOnlyDataPointToDictionary("Type", "RUI_Type", TargetInfo.RegistrationMode.ReadOnce);
			AddReadWriteDataPointToDictionary("VentDetectorActive", "RUI_VentDetector_Active", TargetInfo.RegistrationMode.High);
        }

		/// <summary>
		/// Compares the backing fields of this instance with the public properties of Src; the cast
		/// assumes base.SameValue has already accepted Src as an RUI. IsTeachedIn is compared
		/// separately from SerialNo because it can be set independently.
		/// </summary>
		public override bool SameValue(IDataObject Src)
		{
			if (!base.SameValue(Src))
				return false;

            var rui = (RUI)Src;

            return
                rui._Name == _Name &&
                rui.RoomRefId == RoomRefId &&
                rui.VentDetector == VentDetector &&
                rui.VentDetectorActive == VentDetectorActive &&
                rui.FirmwareVersion == FirmwareVersion &&
                rui.SerialNo == _SerialNo &&
                rui.ErrorState == ErrorState &&
                rui.Commissioning_DeviceCheck == Commissioning_DeviceCheck &&
                rui.RuiType == RuiType &&
                rui.WindowOpen == WindowOpen &&
                rui.IsTeachedIn == IsTeachedIn &&
                rui.ErrorText == ErrorText &&
                rui.HwVersion == HwVersion &&
                rui.LanguageCode == LanguageCode &&
                rui.RoomHeatingMode == RoomHeatingMode &&
                rui.RoomHeatingState == RoomHeatingState &&
                rui.RoomIsFpActive == RoomIsFpActive &&
                rui.RoomIsWindowOpen == RoomIsWindowOpen &&
                rui.RoomSetTemperature == RoomSetTemperature &&
                rui.RoomNextScheduleTime == RoomNextScheduleTime &&
                rui.RoomCurrentTemperature == RoomCurrentTemperature &&
                rui.CurrentTempCompensationOffset == CurrentTempCompensationOffset;
        }

        /// <summary>
        /// FirstReadIn and the reference count are copied first, then Clone(newRUI) copies the
        /// fields of the common base, and then the fields below are copied.
        /// </summary>
        public override IDataObject Clone()
        {
            var newRUI = Create(ComponentId);
            newRUI.FirstReadIn = FirstReadIn;
            newRUI._RefCount = _RefCount;
            Clone(newRUI);
            newRUI._Name = _Name;
            newRUI.RoomRefId = RoomRefId;
            newRUI.VentDetector = VentDetector;
            newRUI.VentDetectorActive = VentDetectorActive;
            newRUI.FirmwareVersion = FirmwareVersion;
            // The setter derives IsTeachedIn from the serial. The explicit copy of IsTeachedIn
            // below must stay after this line, so the clone keeps the source's value even when the
            // two differ.
            newRUI.SerialNo = _SerialNo;
            newRUI.ErrorState = ErrorState;
            newRUI.Commissioning_DeviceCheck = Commissioning_DeviceCheck;
            newRUI.RuiType = RuiType;
            newRUI.WindowOpen = WindowOpen;
            newRUI.IsTeachedIn = IsTeachedIn;
            newRUI.ErrorText = ErrorText;
            newRUI.HwVersion = HwVersion;
            newRUI.LanguageCode = LanguageCode;
            newRUI.RoomHeatingMode = RoomHeatingMode;
            newRUI.RoomHeatingState = RoomHeatingState;
            newRUI.RoomIsFpActive = RoomIsFpActive;
            newRUI.RoomIsWindowOpen = RoomIsWindowOpen;
            newRUI.RoomSetTemperature = RoomSetTemperature;
            newRUI.RoomNextScheduleTime = RoomNextScheduleTime;
            newRUI.RoomCurrentTemperature = RoomCurrentTemperature;
            newRUI.CurrentTempCompensationOffset = CurrentTempCompensationOffset;

            return newRUI;
        }

		#endregion

        #region Implementation of ITreeObjectInfo

        /// <summary>
        /// The byte RoomRefId is the parent room's id; for example, 3 puts the unit under room 3.
        /// </summary>
        public uint? ParentId => RoomRefId;

        public DataObjectType ParentObjectType => DataObjectType.Room;

        public ulong? SerialNumber => this._SerialNo;

        /// <summary>
        /// Offset by 1000, so ComponentId 5 gives 1005. This ranks room units above Component
        /// entries, whose order is the bare ComponentId, as long as ids stay below 1000.
        /// </summary>
        public int SortOrder => 1000 + (int)ComponentId;

        public bool IsTeachedIn { get; set; }

        public string ErrorText { get; set; }

        public bool HasError => !string.IsNullOrEmpty(ErrorText);

        /// <summary>
        /// Shows the error antenna while the commissioning device-check flag is set.
        /// </summary>
        public ModeIcons ModeIcon => Commissioning_DeviceCheck ? ModeIcons.AntennaError : ModeIcons.Antenna;

        public bool HasName => true;

        /// <summary>
        /// The parent's label is the room name, not a resource text.
        /// </summary>
        public string ParentName => RoomName;

        public string TypeName => Resources.RUITypeName;

        #endregion

        #region ICommissioningObject implementation

        /// <summary>
        /// Fügt die nötigen Instruktionen zur Commissioning-Aktivierung hinzu
        /// </summary>
        /// <param name="cmd">Command</param>
        public void FillCommissioningCmd(TransactionCommand cmd)
        {
            // Activation uses the shared commissioning trigger, which is not given this unit's
            // ComponentId.
            CoreFunctions.SetCommissioningTrigger(cmd);
        }

        /// <summary>
        /// Fügt die nötigen Instruktionen zur Commissioning-Deaktivierung hinzu
        /// </summary>
        /// <param name="cmd">Command</param>
        public void FillCancelCommissioningCmd(TransactionCommand cmd)
        {
            // Cancelling targets this unit only: the RUI_CMD_Decommission trigger is addressed by
            // ComponentId and carries the value 1.
            cmd.AddTrigger("RUI_CMD_Decommission", ComponentId, (byte)1);
        }

        #endregion

        /// <summary>
        /// Room state that is copied and compared with the unit but is bound to no data point in
        /// the table above.
        /// </summary>
        public HeatingModes RoomHeatingMode { get; set; }
        public HeatingState RoomHeatingState { get; set; }
        public bool RoomIsWindowOpen { get; set; }
        public bool RoomIsFpActive { get; set; }
	}
}
