// Part of the Gdv stand-in's client API: teach-in of pumps, room units and gateways (results as
// TeachInResultReceived on "Gdv events"), the restart of the controller after an update with the
// reconnect that follows it, and the service centre password.
using System;
using System.Diagnostics;
using System.Threading;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Reconnecting;
using Pridenia.Gdv.Simulation;

namespace Pridenia.Gdv
{
  public partial class GdvApi
  {
    public event EventHandler<TeachInResultReceivedEventArgs> TeachInResultReceived;

    public IAsyncResult BeginRequestTeachIn(DeviceType type, int componentID, AsyncCallback callback, object state) =>
      Ask(callback, state, s => s.RequestTeachIn(type, componentID));

    public TeachInTicket EndRequestTeachIn(IAsyncResult asyncResult) => GdvAsyncResult.End<TeachInTicket>(asyncResult);

    public IAsyncResult BeginCancelTeachIn(TeachInTicket ticket, DeviceType type, int componentID, AsyncCallback callback, object state) =>
      Ask(callback, state, s => s.CancelTeachIn(ticket));

    public bool EndCancelTeachIn(IAsyncResult asyncResult) => GdvAsyncResult.End<bool>(asyncResult);

    private GdvAsyncResult Ask(AsyncCallback callback, object state, Func<PlantServer, object> request)
    {
      PlantServer s = Online();
      var result = new GdvAsyncResult(callback, state);
      Post(() =>
      {
        object value = null;
        Exception error = null;
        try { lock (Device.Sync) value = request(s); } catch (Exception ex) { error = ex; }
        result.Complete(value, error);
      });
      return result;
    }

    internal void DeviceTeachInResult(TeachInTicket ticket, TeachInResult result) =>
      Post(() => TeachInResultReceived?.Invoke(this, new TeachInResultReceivedEventArgs(ticket, result)));

    // The controller restarted while no reconnect was waiting for it: the connection is lost.
    internal void DeviceRestarted(PlantServer s) => Post(() =>
    {
      if (_server != s) return;
      Leave("The controller restarted");
    });

    // Waits for the controller's restart (at once when an update was uploaded, else a reset command
    // within serverResponseTimeout, else it is restarted by force), then logs in again and resends the
    // subscribed values.
    public IAsyncResult BeginReconnecting(TimeSpan serverResponseTimeout, TimeSpan serverReconnectTimeout, AsyncCallback callback, object state)
    {
      PlantServer s = Online();
      var r = new ReconnectingAsyncResult(callback, state);
      new Thread(() =>
      {
        Exception error = null;
        try
        {
          Thread.Sleep(100);
          bool update;
          lock (Device.Sync) { update = s.UpdatePending; s.AwaitingRestart = true; }
          r.SetState(ReconnectingState.WaitingForResetSignal);
          bool reset = update || s.Restarted.WaitOne(serverResponseTimeout);
          lock (Device.Sync) s.AwaitingRestart = false;
          if (reset) r.SetState(ReconnectingState.Disconnecting);
          else
          {
            r.SetState(ReconnectingState.WaitingResetSignalTimeout);
            r.SetState(ReconnectingState.StartingDestructiveReconnect);
          }
          Thread.Sleep(Math.Min(Device.Plant.RestartMs, (int)serverReconnectTimeout.TotalMilliseconds));
          lock (Device.Sync) s.Restart();
          if (reset) r.SetState(ReconnectingState.WaitingForConnection);
          if (_server != s)
          {
            r.SetState(ReconnectingState.WaitingReconnectingTimeout);
            r.SetState(ReconnectingState.Failed);
            throw new TimeoutException("The controller " + s.Name + " did not come back");
          }
          r.SetState(ReconnectingState.Reconnecting);
          r.Attempt();
          lock (Device.Sync) Resend(s);
          r.SetState(ReconnectingState.Succeded);
        }
        catch (Exception ex) { error = ex; }
        try { r.Complete(error == null, error); } catch (Exception ex) { Trace.WriteLine("Gdv reconnect handler failed: " + ex); }
      }) { IsBackground = true, Name = "Gdv reconnect" }.Start();
      return r;
    }

    public void ChangePassword(string password)
    {
      RequireInit();
      if (ConnectionState != ConnectionState.ConnectedToGatewayButNotLoggedIn) throw new InvalidOperationException("Not connected to the service centre");
    }
  }
}
