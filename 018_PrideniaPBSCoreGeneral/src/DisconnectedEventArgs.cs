/*
 * Event data telling whether a disconnect came from forced deletion.
 */
namespace Pridenia.PBS.Core.General
{
	public class DisconnectedEventArgs : System.EventArgs
	{
		public bool ForcefullyDeleted { get; private set; }

		public DisconnectedEventArgs(bool forcefullyDeleted)
		{
			ForcefullyDeleted = forcefullyDeleted;
		}
	}
}
