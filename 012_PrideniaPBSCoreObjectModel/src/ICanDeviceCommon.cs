namespace Pridenia.PBS.Core.ObjectModel
{
    //========================================================================
    /// <summary>
    /// ICanDeviceCommon - Interface-Beschreibung der Geräte
    /// </summary>
    public interface ICanDeviceCommon
    {
        #region Properties

        /// <summary>属性: SwVersion (ushort) </summary>
        /// <value>The software version.</value>
        ushort SwVersion { get; set; }

        /// <summary>属性: HwVersion (ushort) </summary>
        /// <value>The hardware version.</value>
        ushort HwVersion { get; set; }

        /// <summary>属性: SerialNo (ulong) </summary>
        /// <value>The serial no.</value>
        ulong SerialNo { get; set; }

        /// <summary>属性: DeviceVariant (ushort) </summary>
        /// <value>The device variant.</value>
        ushort DeviceVariant { get; set; }

        /// <summary>属性: ComponentId (uint) </summary>
        /// <value>The component id.</value>
        uint ComponentId { get; }

        /// <summary>属性: VersionNumber (uint) </summary>
        /// <value>The version number.</value>
        uint VersionNumber { get; set; }

        #endregion Properties
    }
}
