// Stand-in for the Gdv library's event data and errors (Core): connection/login state
// changes, device errors, dongle state, login confirmation, environment number.
using System;

namespace Pridenia.Gdv.Core
{
  public class ConnectionStateChangedEventArgs : EventArgs
  {
    public ConnectionStateChangedEventArgs(ConnectionState state, string message) { ConnectionState = state; Message = message; }
    public ConnectionState ConnectionState { get; }
    public string Message { get; }
  }

  public class StateChangedEventArgs : EventArgs
  {
    public StateChangedEventArgs(State state, string message) { State = state; Message = message; }
    public State State { get; }
    public string Message { get; }
  }

  public class GdvError
  {
    public ErrorType ErrorType { get; set; }
    public int ErrorNumber { get; set; }
    public int DataPointAddress { get; set; }
    public int ComponentID { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
  }

  public class ErrorEventArgs : EventArgs
  {
    public ErrorEventArgs(GdvError error) { Error = error; }
    public GdvError Error { get; }
  }

  public class DongleStateChangedEventArgs : EventArgs
  {
    public DongleStateChangedEventArgs(DongleState state) { State = state; }
    public DongleState State { get; }
  }

  public class LoginNeedsConfigmationEventArgs : EventArgs
  {
    public LoginNeedsConfigmationEventArgs(ServerInfo server) { Server = server; }
    public ServerInfo Server { get; }
  }

  public class EnviromentReceivedArgs : EventArgs
  {
    public EnviromentReceivedArgs(int environmentNumber) { EnvironmentNumber = environmentNumber; }
    public int EnvironmentNumber { get; }
  }

  // Thrown when an operation needs a dongle (licence key) that is not there.
  public class DongleStateException : Exception
  {
    public DongleStateException(DongleState state) : base("The dongle state does not allow this operation: " + state) { DongleState = state; }
    public DongleState DongleState { get; }
  }
}
