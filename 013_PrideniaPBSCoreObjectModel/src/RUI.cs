/*
 * Holds the values of one RUI and maps them, in the static constructor, to named data points with
 * read, write or read-write access and a registration mode. SameValue compares an incoming copy
 * field by field, and Clone builds such a copy. Every field that SameValue compares is also copied
 * by Clone, so a new field belongs in both. Through ITreeObjectInfo the unit appears in the tree
 * under the room given by RoomRefId, and the two Fill methods supply its commissioning and
 * decommissioning triggers. Setting SerialNo keeps IsTeachedIn in step with whether the serial is
 * nonzero.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    #region namespace declarations

    using System;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.ObjectModel.Properties;

    #endregion namespace declarations

    [PluginInfo(type = DataObjectType.RUIObject)]
    public class RUI : RuiCommonInfo<RUI>, ITreeObjectInfo, IHasName, ICommissioningObject, IRoomInfos
    {

        #region private attributes

        /// <summary>
        /// Private field for the serial number
        /// </summary>
        private UInt64 _SerialNo;

        /// <summary>
        /// The name of the RUI, read through "RUI_Name"
        /// </summary>
        private string _Name = string.Empty;

        #endregion private attributes

        #region public properties

        /// <summary>
        /// Current room temperature of the RUI
        /// </summary>
        public float RoomCurrentTemperature
        {
            get;
            set;
        }

        /// <summary>
        /// Set room temperature of the RUI
        /// </summary>
        public float RoomSetTemperature
        {
            get;
            set;
        }

        /// <summary>
        /// The time of the next heating schedule event of the RUI
        /// </summary>
        public DateTime RoomNextScheduleTime
        {
            get;
            set;
        }

        /// <summary>
        /// The language of the RUI menus and text fields
        /// </summary>
        public string LanguageCode
        {
            get;
            set;
        }

        /// <summary>
        /// Mapped below as a write-only data point, so this holds only what the application set and
        /// is not filled by a read.
        /// </summary>
        public bool FastUpdateOfCurrentValues
        {
            get;
            set;
        }

        /// <summary>
        /// Error state of the RUI
        /// </summary>
        public byte ErrorState
        {
            get;
            set;
        }

        /// <summary>
        /// The serial number of the RUI
        /// </summary>
        public UInt64 SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                _SerialNo = value;
                // A nonzero serial marks the unit as taught in: 0 gives false and 12345 gives
                // true. IsTeachedIn also has its own setter, so the two can differ after it is set
                // directly.
                IsTeachedIn = (value != 0);
            }
        }

        /// <summary>
        /// Software version of the RUI
        /// </summary>
        public UInt32 FirmwareVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates if the RUI sensor is ventilating
        /// </summary>
        public bool VentDetector
        {
            get;
            set;
        }

        /// <summary>
        /// Active state of the VentDetector
        /// </summary>
        public bool VentDetectorActive
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates to which room the RUI is assigend
        /// </summary>
        public byte RoomRefId { get; set; }

        /// <summary>
        /// Offset of the current temperature compensation
        /// </summary>
        public float CurrentTempCompensationOffset
        {
            get;
            set;
        }

        /// <summary>
        /// The name of the RUI, never null
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Null becomes empty, so readers and SameValue always see a string here.
                _Name = value ?? string.Empty;
            }
        }

        #endregion public properties

        #region public methods

        /// <summary>
        /// RoomName and RoomGroupName start empty, so ParentName returns an empty string rather
        /// than null until a room name is set.
        /// </summary>
        public RUI() : base(DataObjectType.RUIObject, false)
        {
            RoomName = string.Empty;
            RoomGroupName = string.Empty;
        }

        static RUI()
        {
            // Each entry pairs a property name with a data point name. Name, RoomRefId,
            // VentDetector and LanguageCode are read once, live values such as CurrentTemp and
            // ErrorState use High, and the two version values use Low.
            AddReadWriteDataPointToDictionary("Name", "RUI_Name", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("RoomRefId", "RUI_Room_Ref_ID", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("Commissioning_DeviceCheck", "RUI_Commissioning_DeviceCheck", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("CurrentTempCompensationOffset", "RUI_TempCompensation_Offset", TargetInfo.RegistrationMode.High);
            // Write-only, and no registration mode is passed.
            AddWriteOnlyDataPointToDictionary("FastUpdateOfCurrentValues", "RUI_UseFastUpdateCycleCurrentValues");

            // VentDetector is read once, while VentDetectorActive, mapped below, is read-write at
            // High.
            AddReadOnlyDataPointToDictionary("VentDetector", "RUI_VentDetector", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("WindowOpen", "RUI_Window_Open", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("FirmwareVersion", "RUI_FirmwareVersion", TargetInfo.RegistrationMode.Low);
            AddReadOnlyDataPointToDictionary("SerialNo", "RUI_Serial_No", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("BootloaderVersion", "RUI_BootloaderVersion", TargetInfo.RegistrationMode.Low);
            AddReadOnlyDataPointToDictionary("CurrentTemp", "RUI_FKT_CurrentTemp", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("ErrorState", "RUI_ErrorState", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("LanguageCode", "RUI_LanguageCode", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("VentDetectorActive", "RUI_VentDetector_Active", TargetInfo.RegistrationMode.High);
        }

        public override bool SameValue(IDataObject Src)
        {
            // Src is cast to RUI and its fields compared only after the base comparison succeeds.
            // A base mismatch or any single differing field yields false, and floats are compared
            // exactly, so even a 0.1 degree change counts as a difference.
            if (base.SameValue(Src))
            {
                RUI UpdateObject = (RUI)Src;
                return (UpdateObject._Name == this._Name &&
                        UpdateObject.RoomRefId == this.RoomRefId &&
                        UpdateObject.VentDetector == this.VentDetector &&
                        UpdateObject.VentDetectorActive == this.VentDetectorActive &&
                        UpdateObject.FirmwareVersion == this.FirmwareVersion &&
                        UpdateObject.SerialNo == this._SerialNo &&
                        UpdateObject.ErrorState == this.ErrorState &&
                        UpdateObject.Commissioning_DeviceCheck == this.Commissioning_DeviceCheck &&
                        UpdateObject.FastUpdateOfCurrentValues == this.FastUpdateOfCurrentValues &&
                        UpdateObject.RuiType == this.RuiType &&
                        UpdateObject.WindowOpen == this.WindowOpen &&
                        UpdateObject.IsTeachedIn == this.IsTeachedIn &&
                        UpdateObject.ErrorText == this.ErrorText &&
                        UpdateObject.HwVersion == this.HwVersion &&
                        UpdateObject.LanguageCode == this.LanguageCode &&
                        UpdateObject.RoomHeatingMode == this.RoomHeatingMode &&
                        UpdateObject.RoomHeatingState == this.RoomHeatingState &&
                        UpdateObject.RoomIsFpActive == this.RoomIsFpActive &&
                        UpdateObject.RoomIsWindowOpen == this.RoomIsWindowOpen &&
                        UpdateObject.RoomSetTemperature == this.RoomSetTemperature &&
                        UpdateObject.RoomNextScheduleTime == this.RoomNextScheduleTime &&
                        UpdateObject.RoomCurrentTemperature == this.RoomCurrentTemperature &&
                        UpdateObject.CurrentTempCompensationOffset == this.CurrentTempCompensationOffset);
            }
            else
            {
                return false;
            }
        }

        public override IDataObject Clone()
        {
            RUI CloneObject = ObjectBase<RUI>.Create(this.ComponentId);
            CloneObject.FirstReadIn = this.FirstReadIn;
            // The reference count and first-read flag travel with the copy, so a clone that
            // WriteData stores back into the cache keeps the same count.
            CloneObject._RefCount = this._RefCount;
            base.Clone(CloneObject);
            CloneObject._Name = this._Name;
            CloneObject.RoomRefId = this.RoomRefId;
            CloneObject.VentDetector = this.VentDetector;
            CloneObject.VentDetectorActive = this.VentDetectorActive;
            CloneObject.FirmwareVersion = this.FirmwareVersion;
            // Setting SerialNo also recomputes IsTeachedIn, and the explicit copy further down
            // then restores the source's flag, so that line must stay after this one. Example: a
            // source with serial 0 and IsTeachedIn set to true gives false here and true again
            // below.
            CloneObject.SerialNo = this._SerialNo;
            CloneObject.ErrorState = this.ErrorState;
            CloneObject.Commissioning_DeviceCheck = this.Commissioning_DeviceCheck;
            CloneObject.FastUpdateOfCurrentValues = this.FastUpdateOfCurrentValues;
            CloneObject.RuiType = this.RuiType;
            CloneObject.WindowOpen = this.WindowOpen;
            CloneObject.IsTeachedIn = this.IsTeachedIn;
            CloneObject.ErrorText = this.ErrorText;
            CloneObject.HwVersion = this.HwVersion;
            CloneObject.LanguageCode = this.LanguageCode;
            CloneObject.RoomHeatingMode = this.RoomHeatingMode;
            CloneObject.RoomHeatingState = this.RoomHeatingState;
            CloneObject.RoomIsFpActive = this.RoomIsFpActive;
            CloneObject.RoomIsWindowOpen = this.RoomIsWindowOpen;
            CloneObject.RoomSetTemperature = this.RoomSetTemperature;
            CloneObject.RoomNextScheduleTime = this.RoomNextScheduleTime;
            CloneObject.RoomCurrentTemperature = this.RoomCurrentTemperature;
            CloneObject.CurrentTempCompensationOffset = this.CurrentTempCompensationOffset;
            return (CloneObject);
        }

        #endregion public methods

        #region ITreeObjectInfo members


        public UInt32? ParentId
        {
            // RoomRefId is widened into the parent id, so the value is never null. A RoomRefId of
            // 3 points at room object 3, since ParentObjectType is Room.
            get { return (UInt32)RoomRefId; }
        }

        public DataObjectType ParentObjectType
        {
            get { return (DataObjectType.Room); }
        }

        public UInt64? SerialNumber
        {
            // Never null; it is 0 while no serial has been set.
            get { return (_SerialNo); }
        }

        public int SortOrder
        {
            // Offsets RUIs by 1000 from objects that sort by their bare id, such as Component; a
            // ComponentId of 5 gives 1005.
            get { return 1000 + (int)ComponentId; }
        }

        /// <summary>
        /// Indicates if the RUI is already teached in
        /// </summary>
        public bool IsTeachedIn
        {
            get;
            set;
        }

        /// <summary>
        /// Error text of the RUI
        /// </summary>
        public string ErrorText
        {
            get;
            set;
        }
    
        public bool HasError
        {
            // Any nonempty error text counts as an error; ErrorState is not consulted.
            get { return !string.IsNullOrEmpty(ErrorText); }
        }

        /// <summary>
        /// Determines which bitmap to show in the tree for this component or room
        /// </summary>
        /// <returns>the bitmap in the DataObjectsTreeView class which should be shown for the current component or room</returns>
        public ModeIcons ModeIcon
        {
            get
            {
                // While the device check flag is set the unit shows the edit icon; otherwise it
                // shows normal operation.
                return this.Commissioning_DeviceCheck ? ModeIcons.EditMode : ModeIcons.RadiatorNormalOperation;
            }
        }

        public bool HasName
        {
            // Unlike Component, which reports false, an RUI carries its own name from the RUI_Name
            // data point.
            get { return true; }
        }

        /// <summary>
        /// The parent name
        /// </summary>
        public string ParentName
        {
            // Taken from the room name, not from a resource text as in Component.
            get { return this.RoomName; }
        }

        /// <summary>
        /// The type name
        /// </summary>
        public string TypeName
        {
            get { return Resources.RUITypeName; }
        }

        public void FillCommissioningCmd(TransactionCommand cmd)
        {
            // No component id is passed here, unlike in the cancel command below.
            CoreFunctions.SetCommissioningTrigger(cmd);
        }

        public void FillCancelCommissioningCmd(TransactionCommand cmd)
        {
            // Adds the decommission trigger addressed to this unit's ComponentId, with the value
            // 1.
            cmd.AddTrigger("RUI_CMD_Decommission", this.ComponentId, (byte)1);
        }

        #endregion ITreeObjectInfo members

		#region IRoomInfos members

            /// <summary>
            /// These room values have no data point entry in the static constructor, yet SameValue
            /// compares them and Clone copies them.
            /// </summary>
            public HeatingModes RoomHeatingMode { get; set; }

            public HeatingState RoomHeatingState { get; set; }

            public bool RoomIsWindowOpen { get; set; }

            public bool RoomIsFpActive { get; set; }

    	#endregion IRoomInfos members
	}
}
