using System;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
  [PluginInfo(type = DataObjectType.Ruicomponent)]
  public class CANRui : RuiCommonInfo<CANRui>, ITreeObjectInfo, IDataObject, ICanDeviceCommon
  {
    /// <summary>
    /// Class constructor.
    /// </summary>
    public CANRui() : base(DataObjectType.Ruicomponent, true)
    {
      // Empty rather than null, because ErrorState reads ErrorText.Length and would throw on null.
      ErrorText = string.Empty;
      RoomGroupName = string.Empty;
      RoomName = string.Empty;
    }

    /// <summary>
    /// Class Static constructor
    /// </summary>
    static CANRui()
    {
      // Registers data point names once per type. CurrentTemp and WindowOpen are read-only, while
      // device check mode can also be written.
      AddReadOnlyDataPointToDictionary("CurrentTemp", "CAN_RUI_CurrentTemp", TargetInfo.RegistrationMode.Middle);
      AddReadOnlyDataPointToDictionary("WindowOpen", "CAN_RUI_Window_Open", TargetInfo.RegistrationMode.Middle);
      AddReadWriteDataPointToDictionary("Commissioning_DeviceCheck", "CAN_RUI_Commissioning_DeviceCheck", TargetInfo.RegistrationMode.Middle);
    }

    #region ObjectBase Implementation
    public override bool SameValue(IDataObject Src)
    {
      if (base.SameValue(Src))
      {
        // Checks the CAN-specific fields on top of the common ones that base.SameValue compares.
        CANRui Var = (CANRui)Src;
        return (Var.SerialNo == SerialNo &&
          Var.SwVersion == SwVersion &&
          Var.Name == Name &&
          Var.ErrorText == ErrorText &&
          Var.DeviceVariant==DeviceVariant&&
          Var.VersionNumber==VersionNumber&&
          Var.IsTeachedIn == IsTeachedIn
          );
      }
      return false;
    }
    public override IDataObject Clone()
    {
      // Create takes the same ComponentId, so the clone keeps its identity in the tree.
      CANRui Var = Create(ComponentId);
      Clone(Var);
      // The reference count and first read-in flag are copied too, so the clone replaces the
      // original without resetting that bookkeeping.
      Var._RefCount = _RefCount;
      Var.FirstReadIn = FirstReadIn;
      Var.SerialNo = SerialNo;
      Var.SwVersion = SwVersion;
      Var.Name = Name;
      Var.ErrorText = ErrorText;
      Var.IsTeachedIn = IsTeachedIn;
      // Sets the hiding DeviceVariant. The base copy was already set by Clone(Var).
      Var.DeviceVariant = DeviceVariant;
      Var.VersionNumber = VersionNumber;
      return Var;
    }

    /// <summary>
    /// RUI Device variant Info
    /// </summary>
    public UInt16 DeviceVariant { get; set; }

    #endregion

    #region Interface Implementation: ITreeObjectInfo
    /// <summary>
    /// Device name
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// CR198-ErrorString
    /// </summary>
    public byte? ErrorState
    {
      // 2 when any error text is present, else 0. Throws if ErrorText has been set to null.
      get { return (byte?)(ErrorText.Length > 0 ? 2 : 0); }
    }

    /// <summary>
    /// Parent id
    /// </summary>
    public UInt32? ParentId 
    {
      // Every CAN RUI reports the same fixed parent id, 1.
      get { return 1; }
    }

    /// <summary>
    /// CAN Rui's Parent Object Type.
    /// </summary>
    public DataObjectType ParentObjectType
    {
      get
      {
        // RGB, RUIL and RUIS hang under the room temperature controller, RUIM under the central unit,
        // RUIO under central off. Any other type gets 0.
        switch (RuiType)
        {
          case RUIType.RBG_PR:
          case RUIType.RBG_CO:
          case RUIType.RUIL:
          case RUIType.RUIS:
            return DataObjectType.RoomTemperatureController;
          case RUIType.RUIM:
            return DataObjectType.CentralUnit;
          case RUIType.RUIO:
            return DataObjectType.CentralOff;
          default:
            return 0;
        }
      }
    }

    /// <summary>
    /// Device's Serial Number
    /// </summary>
    public UInt64? SerialNumber
    {
      get { return SerialNo; }
    }

    /// <summary>
    /// Sort Order 
    /// </summary>
    public int SortOrder
    {
      get
      {
        // Taught-in devices sort after the others. For example, taught-in component 5 gives 1005
        // and untaught component 5 gives 5. This assumes ComponentId stays below 1000.
        return Convert.ToInt32(IsTeachedIn) * 1000 + (int)ComponentId;
      }
    }

    /// <summary>
    /// Flag indicate device teached on
    /// </summary>
    public bool IsTeachedIn { get; set; }

    /// <summary>
    /// Error text
    /// </summary>
    public string ErrorText { get; set; }

    /// <summary>
    /// Has Error flag
    /// </summary>
    public bool HasError
    {
      // Unlike ErrorState, this tolerates a null ErrorText.
      get { return !string.IsNullOrEmpty(ErrorText); }
    }

    /// <summary>
    /// Mode icon
    /// </summary>
    public ModeIcons ModeIcon
    {
      get
      {
        // Device check mode takes priority over the normal available icon.
        if (Commissioning_DeviceCheck)
          return ModeIcons.DeviceCheck;
        else
          return ModeIcons.RuiAvailable;
      }
    }

    /// <summary>
    /// Flag indicate the device has a name
    /// </summary>
    public bool HasName
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// RUI parent's short name
    /// </summary>
    public string ParentName
    {
      get { return ObjectModel.Properties.Resources.CanRUIParentName; }
    }

    /// <summary>
    /// RUI's short name
    /// </summary>
    public string TypeName
    {
      get { return ObjectModel.Properties.Resources.RUITypeName; }
    }

    #endregion

    #region RuiInformations
    /// <summary>
    /// RUI Software Version
    /// </summary>
    public UInt16 SwVersion { get; set; }

    /// <summary>
    /// RUI Serial No
    /// </summary>
    public UInt64 SerialNo { get; set; }
    /// <summary>
    /// Hardware/Software number
    /// </summary>
    public UInt32 VersionNumber { get; set; }

    #endregion

  }
}
