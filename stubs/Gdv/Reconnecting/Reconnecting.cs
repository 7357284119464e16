// Stand-in for the Gdv library's reconnect types (Reconnecting): the states a reconnect after a
// controller restart passes and its end.
using System;

namespace Pridenia.Gdv.Reconnecting
{
  // Normal order: WaitingForResetSignal, Disconnecting, WaitingForConnection, Reconnecting, Succeded.
  // Without a reset signal in time: WaitingResetSignalTimeout, StartingDestructiveReconnect,
  // Reconnecting, Succeded. A controller that does not come back: WaitingReconnectingTimeout, Failed.
  public enum ReconnectingState
  {
    NotReconnecting = 0,
    WaitingForResetSignal,
    WaitingResetSignalTimeout,
    StartingDestructiveReconnect,
    Disconnecting,
    WaitingForConnection,
    Reconnecting,
    WaitingReconnectingTimeout,
    Succeded,
    Failed,
  }

  public class ReconnectingCompletedEventArgs : EventArgs
  {
    public ReconnectingCompletedEventArgs(Exception error) { Error = error; }
    public Exception Error { get; }
  }
}
