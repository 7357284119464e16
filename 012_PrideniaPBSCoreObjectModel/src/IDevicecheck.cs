namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Schnittstelle, um die Devicecheck-Variable für Pump, RUI zu behandeln
    /// </summary>
    public interface IDeviceCheck : IRUIType
    {
        /// <summary>属性: Commissioning_DeviceCheck (bool) </summary>
        /// <value>The commissioning_ device check.</value>
        bool Commissioning_DeviceCheck { get; set; }
    }
}
