namespace Pridenia.PBS.Core.ObjectModel
{
   /// <summary>
   /// Stored as short; MANUAL appears only in old events, while new events use AUTOMATIC.
   /// </summary>
   public  enum QuickHeatingUpSwitchValues:short
    {
        /// <summary>
        /// Kurzzeitheizen war nicht aktiv (alte Events)
        /// </summary>
        OFF = 0x0,
        /// <summary>
        /// Kurzzeitheizen war per Button gestartet worden (alte Events)
        /// </summary>
        MANUAL = 0x1,
        /// <summary>
        /// Kurzzeitheizen war per Schedule (wird auch für neue Events benutzt)
        /// </summary>
        AUTOMATIC = 0x2
    }
}
