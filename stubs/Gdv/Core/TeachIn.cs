// Stand-in for the Gdv library's teach-in types (Core): the kind of device to teach in, the ticket a
// teach-in request returns and the result the controller reports for it.
using System;

namespace Pridenia.Gdv.Core
{
  public enum DeviceType { None = 0, Pump, RUI, Gateway }

  public enum TeachInResult { OK = 0, NOK, TIMEOUT, ABORTED }

  public class TeachInTicket
  {
    internal TeachInTicket(int id, DeviceType type, int componentId) { Id = id; DeviceType = type; ComponentID = componentId; }
    public int Id { get; }
    public DeviceType DeviceType { get; }
    public int ComponentID { get; }
    public override string ToString() => "#" + Id + " " + DeviceType + " " + ComponentID;
  }

  public class TeachInResultReceivedEventArgs : EventArgs
  {
    public TeachInResultReceivedEventArgs(TeachInTicket ticket, TeachInResult result) { Ticket = ticket; Result = result; }
    public TeachInTicket Ticket { get; }
    public TeachInResult Result { get; }
  }
}
