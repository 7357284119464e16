namespace Pridenia.PBS.Core.ObjectModel
{
    //========================================================================
    /// <summary>
    /// IPumpDeaeration
    /// </summary>
    public interface IPumpDearation
    {
        #region Properties

        /// <summary>属性: RunmodePumpDeaeration (byte) 
        /// None = 0
        /// Auto
        /// OnButton
        /// OnOff
        /// Runtime
        /// (Com40:2355)
        /// </summary>
        /// <value>Runmode pump vent</value>
        byte RunmodePumpDeaeration { get; set; }

        /// <summary>属性: PumpDeaerationRuntime1 (DWORD) 
        /// Current vent time (Com40:2359)
        /// </summary>
        /// <value>The current vent time since the last stop.</value>
        uint PumpDeaerationCurrentRuntime { get; }

        /// <summary>属性: PumpDeaerationRuntime2 (DWORD) 
        /// Total vent time (Com40:2360)
        /// </summary>
        /// <value>The total vent time.</value>
        uint PumpDeaerationTotalRuntime { get; }

        /// <summary>属性: PumpDeaerationStatus (bool) 
        /// (Com40:2366)
        /// </summary>
        /// <value>The status of the pump vent</value>
        bool PumpDeaerationActive { get; }
        #endregion Properties
    }
}
