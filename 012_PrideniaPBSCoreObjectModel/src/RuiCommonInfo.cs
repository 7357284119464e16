using System;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
  /// <summary>
  /// RUI informations which are commun for CAN-RUI and BUS-RUI
  /// </summary>
  public abstract class RuiCommonInfo<T> : ObjectBase<T>, IRUIType,IDeviceCheck where T : ObjectBase, new()
  {
    #region Constructor
    /// <summary>
    /// Class Constructor
    /// </summary>
    protected RuiCommonInfo(DataObjectType TypeId, bool isCanDevice): base(TypeId)
    {
      // Fixed at construction; the property setter is protected, so only this class and subclasses
      // can change it afterwards.
      IsCanDevice = isCanDevice;
    }
    #endregion

    #region Interface Implementation: Generic Rui Properties

    /// <summary>
    /// Pridenia RUI type
    /// </summary>
    public RUIType RuiType { get; set; }

    /// <summary>
    /// RUI Device variant Info
    /// </summary>
    public UInt16 DeviceVariant { get; set; }

    /// <summary>
    /// Flag indicate is CAN RUI or no
    /// </summary>
    public bool IsCanDevice { get; protected set; }

    /// <summary>
    /// Device Check HMI mode: On/Off
    /// </summary>
    public bool Commissioning_DeviceCheck { get; set; }

    /// <summary>
    /// RUI Current Temperature
    /// </summary>
    public float CurrentTemp { get; protected set; }

    /// <summary>
    /// RUI WindowOpen mode: On/Off
    /// </summary>
    public bool WindowOpen { get; set; }

    /// <summary>
    /// RUIs hardware Version
    /// </summary>
    public UInt16 HwVersion { get; set; }

    /// <summary>
    /// RUIs Bootloader Version
    /// </summary>
    public UInt32 BootloaderVersion
    {
      get; set;
    }

    /// <summary>
    /// RUI Number of Components
    /// </summary>
    public int? ComponentCount
    {
      // Always null here, so the base class reports no component counts for a RUI.
      get { return null; }
    }
    /// <summary>
    /// RUI Number of not taught in Components
    /// </summary>
    public int? NotTeachedComponentCount 
    {
      get { return null; }
    }

    /// <summary>
    /// Room Name
    /// </summary>
    public string RoomName { get; set; }

    /// <summary>
    /// Room Group Name
    /// </summary>
    public string RoomGroupName { get; set; }

    #endregion

    #region ObjectBase Implementation

    /// <summary>
    /// Compares every common RUI field, including the room names, so a room rename alone makes two
    /// snapshots differ.
    /// </summary>
    public override bool SameValue(IDataObject Src)
    {
      if (base.SameValue(Src))
      {
        // The cast can throw if Src is not a RuiCommonInfo<T>; this relies on base.SameValue
        // having returned true only for a matching object.
        RuiCommonInfo<T> Var = (RuiCommonInfo<T>)Src;
        return (Var.RuiType == RuiType &&
          Var.IsCanDevice == IsCanDevice &&
          Var.Commissioning_DeviceCheck == Commissioning_DeviceCheck &&
          Var.CurrentTemp == CurrentTemp &&
          Var.WindowOpen == WindowOpen &&
          Var.HwVersion == HwVersion &&
          Var.BootloaderVersion == BootloaderVersion &&
          Var.RoomGroupName == RoomGroupName &&
          Var.RoomName == RoomName&&
          Var.DeviceVariant == DeviceVariant
          );
      }
      return false;
    }

    #endregion

    #region Protected Method

    /// <summary>
    /// Copy implementation
    /// </summary>
    /// <param name="Dest"></param>
    protected void Clone(RuiCommonInfo<T> Dest)
    {
      // Copies only the common fields; the caller must fill in the subclass fields and must pass a
      // distinct destination.
      Dest.RuiType = RuiType;
      Dest.IsCanDevice = IsCanDevice;
      Dest.Commissioning_DeviceCheck = Commissioning_DeviceCheck;
      Dest.CurrentTemp = CurrentTemp;
      Dest.WindowOpen = WindowOpen;
      Dest.HwVersion = HwVersion;
      Dest.BootloaderVersion = BootloaderVersion;
      Dest.RoomName = RoomName;
      Dest.RoomGroupName = RoomGroupName;
      Dest.DeviceVariant = DeviceVariant;
    }
    #endregion
  }
}
