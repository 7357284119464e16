namespace Pridenia.PBS.Core.ObjectDispatcher
{
	/// <summary>
	/// Received Server operation Mode from Server
	/// </summary>
	enum ServerOperationMode : ushort
    {
		/// <summary>
		/// The numeric values are event codes received from the server and must match them exactly.
		/// </summary>
		EVENT_OPMGR_AUTOMATIC = 5101,
		EVENT_OPMGR_PUMPON = 5102,
		EVENT_OPMGR_PUMPOFF = 5103,
		/// <summary>
		/// EVENT_OPMGR_CHIMNEYSWEEP: Activate Chimneysweep Mode
		/// </summary>
		EVENT_OPMGR_CHIMNEYSWEEP = 5104,
	}
}
