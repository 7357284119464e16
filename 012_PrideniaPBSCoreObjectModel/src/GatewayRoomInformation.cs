using System;

namespace Pridenia.PBS.Core.ObjectModel
{
  /// <summary>
  /// Class for added new Display Profibus Rui
  /// </summary>
  [Serializable]
  public class GatewayRoomInformation
  {
    public GatewayRoomInformation()
    {
      // Names start empty so that Equals compares strings rather than nulls.
      GatewayRoomname = "";
      Roomname = "";
    }
    /// <summary>
    /// Number of the Room
    /// </summary>
    public UInt16 Roomnumber { get; set; }
    /// <summary>
    /// Name of the Room on the Gateway
    /// </summary>
    public string GatewayRoomname { get; set; }
    /// <summary>
    /// Set Temperature of the room
    /// </summary>
    public float SetTemperatureValue { get; set; }
    /// <summary>
    /// Room Temperature of the room
    /// </summary>
    public float RoomTemperatureValue { get; set; }
    /// <summary>
    /// Change Temperature GroupAddress of the room
    /// </summary>
    public UInt16 ChangeTemperatureGroupAddress { get; set; }
    /// <summary>
    /// Room Temperature GroupAddress of the room
    /// </summary>
    public UInt16 RoomTemperatureGroupAddress { get; set; }
    /// <summary>
    /// Value of the Change Temperature
    /// </summary>
    public float ChangeTemperatureValue { get; set; }
    /// <summary>
    /// Set Temperature GroupAddress of the room
    /// </summary>
    public UInt16 SetTemperatureGroupAddress { get; set; }
    /// <summary>
    /// Name of the Room
    /// </summary>
    public string Roomname { get; set; }
    /// <summary>
    /// The Comparer of the two instances
    /// </summary>
    /// <param name="src">GatewayRoomInformation</param>
    /// <returns>true/false</returns>
    public bool Equals(GatewayRoomInformation src)
    {
      // All nine fields must match, including exact float equality of the three temperature
      // values. Throws if src is null. This does not override Object.Equals or GetHashCode, so
      // hashed collections ignore it.
      return ((src.RoomTemperatureGroupAddress == RoomTemperatureGroupAddress) && (src.RoomTemperatureValue == RoomTemperatureValue) &&
        (src.ChangeTemperatureGroupAddress == ChangeTemperatureGroupAddress) && (src.ChangeTemperatureValue == ChangeTemperatureValue) &&
        (src.SetTemperatureGroupAddress == SetTemperatureGroupAddress) && (src.SetTemperatureValue == SetTemperatureValue) &&
        (src.Roomnumber == Roomnumber) && (src.Roomname == Roomname) && (src.GatewayRoomname == GatewayRoomname));
    } // GatewayRoomInformation.Equals
  }
}
