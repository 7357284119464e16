/*
 * Models a gateway as a data object, adding a CAN id, versions, a teach-in flag, error text and a
 * device variant to what GatewayCommonInfo<Gateway> provides. It answers the tree, naming and
 * commissioning interfaces mostly with fixed or derived values. A static constructor builds, once
 * per type, a table mapping property names to gateway data point keys. Clone builds a copy through
 * Create and the base Clone, then copies the gateway's own fields and fills a default name.
 * SameValue compares a subset of those fields after the base comparison. Error state, error flag
 * and sort order are recomputed on every read from ErrorText, IsTeachedIn and ComponentId.
 */
using System;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
  /// <summary>
  /// Registers the class under DataObjectType.Gateway, the same type value the constructor passes
  /// to its base.
  /// </summary>
  [PluginInfo(type = DataObjectType.Gateway)]
  public class Gateway : GatewayCommonInfo<Gateway>, IHasName, ITreeObjectInfo, IDataObject, ICommissioningObject
  {
    /// <summary>
    /// Copied by Clone and compared by SameValue, but the static constructor registers no data
    /// point for it.
    /// </summary>
    public uint CanId { get; set; }

    /// <summary>
    /// Passes the Gateway type and true to the base, then sets ErrorText to empty rather than
    /// leaving it null. ErrorState reads ErrorText.Length directly and would throw on null.
    /// </summary>
    public Gateway() : base(DataObjectType.Gateway, true)
    {
      ErrorText = string.Empty;
    }

    /// <summary>
    /// Returns false as soon as the base comparison fails. Otherwise it casts Src to Gateway, which
    /// throws InvalidCastException if a non-Gateway object reaches the cast. The gateway fields
    /// compared are ErrorState, IsTeachedIn, CanId, SwVersion and ErrorText. HwVersion,
    /// BootloaderVersion and DeviceVariant are copied by Clone but take no part here, so two
    /// gateways differing only in those count as equal.
    /// </summary>
    public override bool SameValue(IDataObject Src)
    {
      if (!base.SameValue(Src))
        return false;
      var gateway = (Gateway) Src;
      // Both byte? error states widen to int? so they can be compared in the nullable pattern on
      // the return line.
      int? otherErrorState = gateway.ErrorState;
      int? ownErrorState = this.ErrorState;
      // Spells out nullable equality: values are compared through GetValueOrDefault and presence
      // through HasValue, so null equals null but never 0. The single & evaluates both halves, and
      // the && chain then stops at the first unequal field. ErrorState is never null and derives
      // from ErrorText, so this part always agrees with the final ErrorText check, which compares
      // the string contents.
      return otherErrorState.GetValueOrDefault() == ownErrorState.GetValueOrDefault() & otherErrorState.HasValue == ownErrorState.HasValue && gateway.IsTeachedIn == IsTeachedIn && gateway.CanId == CanId && gateway.SwVersion == SwVersion && gateway.ErrorText == ErrorText;
    }

    /// <summary>
    /// Creates a new Gateway for the same ComponentId and lets the base Clone copy the shared state
    /// into it. It then assigns the gateway-only fields one by one. A field added to this class but
    /// not to this list is left at its default in the copy.
    /// </summary>
    public override IDataObject Clone()
    {
      Gateway instance = Create(ComponentId);
      // The base copy runs before the assignments below, so for any property set in both places,
      // the value assigned after this call wins.
      Clone(instance);
      instance.CanId = CanId;
      instance.HwVersion = HwVersion;
      instance.BootloaderVersion = BootloaderVersion;
      instance.SwVersion = SwVersion;
      instance.IsTeachedIn = IsTeachedIn;
      instance.ErrorText = ErrorText;
      instance.DeviceVariant = DeviceVariant;
      // A name already present on the copy is kept. Only a null or empty name is replaced by a
      // resource label, a space and ComponentId. For ComponentId 7 on a KNX gateway, the result is
      // the KNX gateway label followed by " 7".
      if (string.IsNullOrEmpty(instance.Name))
      {
        string str;
        // The label is chosen from the copy's GatewayType rather than this object's, so it depends
        // on what Create and the base Clone set on the new instance.
        if (instance.GatewayType == GatewayType.KnxGateway)
          str = string.Format("{0} {1}", Resources.ComponentName_KNX_Gateway, ComponentId);
        else
          str = string.Format("{0} {1}", Resources.ComponentName_Gateway, ComponentId);
        instance.Name = str;
      }
      return instance;
    }

    /// <summary>
    /// Copied by Clone but not part of the SameValue comparison.
    /// </summary>
    public ushort DeviceVariant { get; set; }

    /// <summary>
    /// Derived on every read: 2 when ErrorText has at least one character and 0 when it is empty,
    /// never null. ErrorText must be non-null here because Length is read without a check.
    /// HasError, by contrast, treats null as no error.
    /// </summary>
    public byte? ErrorState
    {
      get
      {
        return new byte?(ErrorText.Length > 0 ? (byte) 2 : (byte) 0);
      }
    }

    /// <summary>
    /// Fixed at 1 for every instance. Together with ParentObjectType, this gives each gateway the
    /// same parent id and type, a GatewayList, in the tree interface.
    /// </summary>
    public uint? ParentId
    {
      get
      {
        return 1U;
      }
    }

    public DataObjectType ParentObjectType
    {
      get
      {
        return DataObjectType.GatewayList;
      }
    }

    /// <summary>
    /// Exposes the inherited SerialNo as the nullable value the interface expects. The result is
    /// never null.
    /// </summary>
    public ulong? SerialNumber
    {
      get
      {
        return this.SerialNo;
      }
    }

    public int SortOrder
    {
      get
      {
        // Groups by teach-in state first, then by ComponentId. A taught-in gateway with
        // ComponentId 5 gives 1 * 1000 + 5 = 1005, and an untaught one gives 0 + 5 = 5. In
        // ascending order, every untaught gateway therefore comes before every taught-in one. The
        // split holds only while ComponentId stays below 1000: an untaught id of 1005 would sort
        // among the taught-in gateways.
        return Convert.ToInt32(IsTeachedIn) * 1000 + (int) ComponentId;
      }
    }

    /// <summary>
    /// Set from outside and copied by Clone. Feeds SortOrder and is compared by SameValue, but does
    /// not drive ModeIcon.
    /// </summary>
    public bool IsTeachedIn { get; set; }

    /// <summary>
    /// An empty string means no error. The constructor starts it empty, and ErrorState and HasError
    /// both derive from it. Setting it to null makes ErrorState throw, while HasError stays false.
    /// </summary>
    public string ErrorText { get; set; }

    public bool HasError
    {
      get
      {
        // Gives the same answer as ErrorState == 2 for any non-null text, but also accepts null.
        return !string.IsNullOrEmpty(ErrorText);
      }
    }

    public ModeIcons ModeIcon
    {
      get
      {
        // Shows the teach-in icon while the inherited Commissioning_DeviceCheck flag is set, and
        // the standard icon otherwise. IsTeachedIn plays no part here.
        if (Commissioning_DeviceCheck)
          return ModeIcons.Teachin;
        return ModeIcons.Standard;
      }
    }

    public bool HasName
    {
      get
      {
        // Returns false regardless of Name, even though Clone ensures every copy ends up with a
        // non-empty Name.
        return false;
      }
    }

    public string ParentName
    {
      get
      {
        // Taken from resource strings rather than instance data, so ParentName and TypeName read
        // the same for every gateway.
        return Resources.ObjectTypeName;
      }
    }

    public string TypeName
    {
      get
      {
        return Resources.GatewayTypeName;
      }
    }

    public int? ComponentCount
    {
      get
      {
        // Both component counts return null, not 0, for every gateway.
        return new int?();
      }
    }

    public int? NotTeachedComponentCount
    {
      get
      {
        return new int?();
      }
    }

    /// <summary>
    /// Runs once per type, before the first instance is created or a static member is used. Each
    /// call pairs a property name with the data point key it is read and written through, all with
    /// RegistrationMode.High. Property names and keys must be spelled exactly as the two sides
    /// expect, since the table links them only by string. A typo fails silently rather than at
    /// compile time.
    /// </summary>
    static Gateway()
    {
      // GW_Serial_No is also the key FillCancelCommissioningCmd writes its trigger to, so renaming
      // it affects both places.
      AddReadWriteDataPointToDictionary("SerialNo", "GW_Serial_No", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Name", "GW_Name", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SwVersion", "GW_FirmwareVersion", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("MessageCounter", "GW_MessageCounter", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Type", "GW_Type", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ButtonState", "GW_ButtonState", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("LEDMode", "GW_FKT_LEDMode", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("MappingFileUploadIndex", "GW_MappingFileUploadIndex", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("MappingFileUploadIndexDevice", "GW_MappingFileUploadIndexDevice", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Connected", "GW_Connected", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("PhysicalAddress", "GW_PhysicalAddress", TargetInfo.RegistrationMode.High);
      // Outdoor temperature and error signal each register once, as a group address and value
      // pair. The room-level entries below register in blocks of fifteen.
      AddReadWriteDataPointToDictionary("OutdoorTemperatureGroupAddress", "GW_OutdoorTemperature_GrpAddr", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("OutdoorTemperatureValue", "GW_OutdoorTemperature_Value", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ErrorSignalGroupAddress", "GW_ErrorSignal_GrpAddr", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ErrorSignalValue", "GW_ErrorSignal_Value", TargetInfo.RegistrationMode.High);
      // Begins six indexed blocks, each with slots 1 to 15. The number at the end of every
      // property name matches the number at the end of its key. Group addresses and values for
      // room, change and set temperature are registered as separate blocks.
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress1", "GW_RoomTemperature_GrpAddr_1", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress2", "GW_RoomTemperature_GrpAddr_2", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress3", "GW_RoomTemperature_GrpAddr_3", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress4", "GW_RoomTemperature_GrpAddr_4", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress5", "GW_RoomTemperature_GrpAddr_5", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress6", "GW_RoomTemperature_GrpAddr_6", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress7", "GW_RoomTemperature_GrpAddr_7", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress8", "GW_RoomTemperature_GrpAddr_8", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress9", "GW_RoomTemperature_GrpAddr_9", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress10", "GW_RoomTemperature_GrpAddr_10", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress11", "GW_RoomTemperature_GrpAddr_11", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress12", "GW_RoomTemperature_GrpAddr_12", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress13", "GW_RoomTemperature_GrpAddr_13", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress14", "GW_RoomTemperature_GrpAddr_14", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureGroupAddress15", "GW_RoomTemperature_GrpAddr_15", TargetInfo.RegistrationMode.High);
      // Room and change temperature value keys carry an FKT_ segment that the set temperature
      // value keys lack. Keys for a new slot must copy the spelling of their own block rather than
      // follow one shared pattern.
      AddReadWriteDataPointToDictionary("RoomTemperatureValue1", "GW_FKT_RoomTemperature_Value_1", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue2", "GW_FKT_RoomTemperature_Value_2", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue3", "GW_FKT_RoomTemperature_Value_3", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue4", "GW_FKT_RoomTemperature_Value_4", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue5", "GW_FKT_RoomTemperature_Value_5", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue6", "GW_FKT_RoomTemperature_Value_6", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue7", "GW_FKT_RoomTemperature_Value_7", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue8", "GW_FKT_RoomTemperature_Value_8", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue9", "GW_FKT_RoomTemperature_Value_9", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue10", "GW_FKT_RoomTemperature_Value_10", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue11", "GW_FKT_RoomTemperature_Value_11", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue12", "GW_FKT_RoomTemperature_Value_12", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue13", "GW_FKT_RoomTemperature_Value_13", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue14", "GW_FKT_RoomTemperature_Value_14", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("RoomTemperatureValue15", "GW_FKT_RoomTemperature_Value_15", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress1", "GW_ChangeTemperature_GrpAddr_1", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress2", "GW_ChangeTemperature_GrpAddr_2", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress3", "GW_ChangeTemperature_GrpAddr_3", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress4", "GW_ChangeTemperature_GrpAddr_4", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress5", "GW_ChangeTemperature_GrpAddr_5", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress6", "GW_ChangeTemperature_GrpAddr_6", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress7", "GW_ChangeTemperature_GrpAddr_7", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress8", "GW_ChangeTemperature_GrpAddr_8", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress9", "GW_ChangeTemperature_GrpAddr_9", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress10", "GW_ChangeTemperature_GrpAddr_10", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress11", "GW_ChangeTemperature_GrpAddr_11", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress12", "GW_ChangeTemperature_GrpAddr_12", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress13", "GW_ChangeTemperature_GrpAddr_13", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress14", "GW_ChangeTemperature_GrpAddr_14", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureGroupAddress15", "GW_ChangeTemperature_GrpAddr_15", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue1", "GW_FKT_ChangeTemperature_Value_1", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue2", "GW_FKT_ChangeTemperature_Value_2", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue3", "GW_FKT_ChangeTemperature_Value_3", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue4", "GW_FKT_ChangeTemperature_Value_4", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue5", "GW_FKT_ChangeTemperature_Value_5", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue6", "GW_FKT_ChangeTemperature_Value_6", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue7", "GW_FKT_ChangeTemperature_Value_7", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue8", "GW_FKT_ChangeTemperature_Value_8", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue9", "GW_FKT_ChangeTemperature_Value_9", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue10", "GW_FKT_ChangeTemperature_Value_10", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue11", "GW_FKT_ChangeTemperature_Value_11", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue12", "GW_FKT_ChangeTemperature_Value_12", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue13", "GW_FKT_ChangeTemperature_Value_13", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue14", "GW_FKT_ChangeTemperature_Value_14", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("ChangeTemperatureValue15", "GW_FKT_ChangeTemperature_Value_15", TargetInfo.RegistrationMode.High);
      // Set temperature group addresses follow the same GrpAddr pattern as the room and change
      // temperature blocks.
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress1", "GW_SetTemperature_GrpAddr_1", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress2", "GW_SetTemperature_GrpAddr_2", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress3", "GW_SetTemperature_GrpAddr_3", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress4", "GW_SetTemperature_GrpAddr_4", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress5", "GW_SetTemperature_GrpAddr_5", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress6", "GW_SetTemperature_GrpAddr_6", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress7", "GW_SetTemperature_GrpAddr_7", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress8", "GW_SetTemperature_GrpAddr_8", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress9", "GW_SetTemperature_GrpAddr_9", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress10", "GW_SetTemperature_GrpAddr_10", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress11", "GW_SetTemperature_GrpAddr_11", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress12", "GW_SetTemperature_GrpAddr_12", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress13", "GW_SetTemperature_GrpAddr_13", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress14", "GW_SetTemperature_GrpAddr_14", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureGroupAddress15", "GW_SetTemperature_GrpAddr_15", TargetInfo.RegistrationMode.High);
      // Unlike the room and change temperature values above, these keys have no FKT_ segment.
      AddReadWriteDataPointToDictionary("SetTemperatureValue1", "GW_SetTemperature_Value_1", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue2", "GW_SetTemperature_Value_2", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue3", "GW_SetTemperature_Value_3", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue4", "GW_SetTemperature_Value_4", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue5", "GW_SetTemperature_Value_5", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue6", "GW_SetTemperature_Value_6", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue7", "GW_SetTemperature_Value_7", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue8", "GW_SetTemperature_Value_8", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue9", "GW_SetTemperature_Value_9", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue10", "GW_SetTemperature_Value_10", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue11", "GW_SetTemperature_Value_11", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue12", "GW_SetTemperature_Value_12", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue13", "GW_SetTemperature_Value_13", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue14", "GW_SetTemperature_Value_14", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("SetTemperatureValue15", "GW_SetTemperature_Value_15", TargetInfo.RegistrationMode.High);
      // Room numbers and room names close the table. Only the room name keys carry a KNX_ segment,
      // while room numbers use the plain GW_ prefix.
      AddReadWriteDataPointToDictionary("Roomnumber1", "GW_Roomnumber_1", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber2", "GW_Roomnumber_2", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber3", "GW_Roomnumber_3", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber4", "GW_Roomnumber_4", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber5", "GW_Roomnumber_5", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber6", "GW_Roomnumber_6", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber7", "GW_Roomnumber_7", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber8", "GW_Roomnumber_8", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber9", "GW_Roomnumber_9", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber10", "GW_Roomnumber_10", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber11", "GW_Roomnumber_11", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber12", "GW_Roomnumber_12", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber13", "GW_Roomnumber_13", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber14", "GW_Roomnumber_14", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomnumber15", "GW_Roomnumber_15", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname1", "GW_KNX_Roomname_1", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname2", "GW_KNX_Roomname_2", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname3", "GW_KNX_Roomname_3", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname4", "GW_KNX_Roomname_4", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname5", "GW_KNX_Roomname_5", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname6", "GW_KNX_Roomname_6", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname7", "GW_KNX_Roomname_7", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname8", "GW_KNX_Roomname_8", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname9", "GW_KNX_Roomname_9", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname10", "GW_KNX_Roomname_10", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname11", "GW_KNX_Roomname_11", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname12", "GW_KNX_Roomname_12", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname13", "GW_KNX_Roomname_13", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname14", "GW_KNX_Roomname_14", TargetInfo.RegistrationMode.High);
      AddReadWriteDataPointToDictionary("Roomname15", "GW_KNX_Roomname_15", TargetInfo.RegistrationMode.High);
    }

    public void FillCommissioningCmd(TransactionCommand cmd)
    {
      // Adds nothing specific to this gateway. The trigger is built entirely by
      // CoreFunctions.SetCommissioningTrigger, which receives only the command and not
      // ComponentId.
      CoreFunctions.SetCommissioningTrigger(cmd);
    }

    public void FillCancelCommissioningCmd(TransactionCommand cmd)
    {
      // Cancels by adding a trigger with value 0 on the GW_Serial_No data point for this gateway's
      // ComponentId, the same key the static constructor maps SerialNo to.
      cmd.AddTrigger("GW_Serial_No", ComponentId, 0UL);
    }
  }
}
