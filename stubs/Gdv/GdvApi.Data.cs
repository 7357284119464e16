// Part of the Gdv stand-in's client API: data points. Subscriptions get the current value at once and
// every change after that (Cyclic10s also every 10 s), through their ValueUpdateHandler on the
// "Gdv values" worker; another handler for the same point is added to it, and UnsubscribeDataPoint
// ends the point's subscription. GetDataPointValue returns the last value received (null before the first).
// Errors the API can see itself (not connected, unknown point or component, a value that does not fit)
// throw; refusals of the controller (read-only point, archive) come back through ErrorOccuredEvent.
// A null value for a point that is not a string writes nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Pridenia.Gdv.Communication;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.Gdv.Simulation;

namespace Pridenia.Gdv
{
  public partial class GdvApi : IGdvTransactionHandler
  {
    private class Subscription
    {
      public PlantPoint Point;
      public DataPoint DataPoint;
      public UpdateRate Rate;
      public ValueUpdateHandler Handler;
    }

    private DispatchQueue _values;
    private readonly Dictionary<string, Subscription> _subscriptions = new Dictionary<string, Subscription>();
    private readonly Dictionary<string, DataPointValue> _received = new Dictionary<string, DataPointValue>();
    private Timer _cyclic;

    private PlantServer Connected()
    {
      PlantServer s = _server;
      if (s == null || ConnectionState != ConnectionState.ConnectedToServer && ConnectionState != ConnectionState.ConnectedToOfflineServer)
        throw new InvalidOperationException("Not connected to a controller");
      return s;
    }

    // The data-point table of the controllers this API speaks to.
    public IEnumerable<DataInfo> GetDataPointList() => Device.Plant.PointList.Select(p => new DataInfo
    {
      Name = p.Name, Index = p.Index, TypeName = p.Token, DataType = p.Type, IsArray = p.Dims != null,
      ArrayLength = p.Dims == null ? 0 : p.Dims.Aggregate(1, (a, b) => a * b), Cardinality = p.Count, IsReadOnly = p.ReadOnly,
    }).ToList();

    // Known names only; unknown ones are left out.
    public IDictionary<string, uint> GetDataPointIndizes(IList<string> dataPointNames)
    {
      var result = new Dictionary<string, uint>();
      foreach (string name in dataPointNames)
        if (name != null && Device.Plant.Points.TryGetValue(name, out PlantPoint p)) result[name] = p.Index;
      return result;
    }

    public DataPointValue GetDataPointValue(DataPoint dataPoint)
    {
      PlantPoint p;
      lock (Device.Sync) p = Connected().Resolve(dataPoint);
      lock (_received) return _received.TryGetValue(p.Key((uint)dataPoint.ComponentID), out DataPointValue v) ? v : new DataPointValue(null, DateTime.MinValue);
    }

    public void SubscribeDataPoint(DataPointSubscriptionRequest request) => SubscribeDataPoint(new[] { request });

    public void SubscribeDataPoint(IEnumerable<DataPointSubscriptionRequest> requests)
    {
      lock (Device.Sync)
      {
        PlantServer s = Connected();
        var subs = requests.Select(r => new Subscription { Point = s.Resolve(r.DataPoint), DataPoint = r.DataPoint, Rate = r.UpdateRate, Handler = r.Handler }).ToList();
        foreach (Subscription sub in subs)
        {
          uint id = (uint)sub.DataPoint.ComponentID;
          lock (_subscriptions)
          {
            if (_subscriptions.TryGetValue(sub.Point.Key(id), out Subscription old))
            {
              sub.Handler = (ValueUpdateHandler)Delegate.Combine(Delegate.Remove(old.Handler, sub.Handler), sub.Handler);
              if (old.Rate == UpdateRate.Cyclic10s) sub.Rate = old.Rate;
            }
            _subscriptions[sub.Point.Key(id)] = sub;
          }
          DeviceValue(sub.Point, id, s.Get(sub.Point, id));
        }
      }
    }

    public bool UnsubscribeDataPoint(DataPoint dataPoint)
    {
      if (dataPoint?.Name == null || !Device.Plant.Points.TryGetValue(dataPoint.Name, out PlantPoint p)) return false;
      string key = p.Key((uint)dataPoint.ComponentID);
      lock (_received) _received.Remove(key);
      lock (_subscriptions) return _subscriptions.Remove(key);
    }

    public void WriteDataPointValue(DataPoint dataPoint, object value) => Write(new DataWrite[0], new[] { new DataWrite(dataPoint, value) }, false);

    // Writes and keeps the value: the controller's own logic does not change it until Unfreeze.
    public void DataWriteAndFreeze(DataPoint dataPoint, object value) => Write(new DataWrite[0], new[] { new DataWrite(dataPoint, value) }, true);

    public void Unfreeze(DataPoint dataPoint)
    {
      lock (Device.Sync)
      {
        PlantServer s = Connected();
        s.Frozen.Remove(s.Resolve(dataPoint).Key((uint)dataPoint.ComponentID));
      }
    }

    public IAsyncResult BeginDataPointFrozenRequest(DataPoint dataPoint, AsyncCallback callback, object state)
    {
      var result = new GdvAsyncResult(callback, state);
      Post(() =>
      {
        try { lock (Device.Sync) { PlantServer s = Connected(); result.Complete(s.Frozen.Contains(s.Resolve(dataPoint).Key((uint)dataPoint.ComponentID)), null); } }
        catch (Exception ex) { result.Complete(false, ex); }
      });
      return result;
    }

    public bool EndDataPointFrozenRequest(IAsyncResult asyncResult) => GdvAsyncResult.End<bool>(asyncResult);

    public void CommitTransaction(IList<DataWrite> parameters, IList<DataWrite> triggers) => Write(parameters, triggers, false);

    private void Write(IList<DataWrite> parameters, IList<DataWrite> triggers, bool freeze)
    {
      GdvError refused;
      lock (Device.Sync)
      {
        PlantServer s = Connected();
        refused = s.Apply(parameters.Select(s.Check).Where(w => w != null).ToList(), triggers.Select(s.Check).Where(w => w != null).ToList(), freeze);
      }
      if (refused != null) Post(() => ErrorOccuredEvent?.Invoke(this, new ErrorEventArgs(refused)));
    }

    // From the controller (under Device.Sync): a value of a point, delivered if subscribed.
    internal void DeviceValue(PlantPoint p, uint id, object value)
    {
      if (Device.Paused) return;
      string key = p.Key(id);
      Subscription sub;
      lock (_subscriptions) if (!_subscriptions.TryGetValue(key, out sub)) return;
      var data = new ValueUpdateData(new DataPoint(p.Name, (int)id), new DataPointValue(value, DateTime.Now), p.Type);
      _values.Post(() =>
      {
        lock (_subscriptions) if (!_subscriptions.TryGetValue(key, out sub)) return;
        lock (_received) _received[key] = data.Value;
        sub.Handler?.Invoke(data);
      });
    }

    // Every 10 s: the controller's clock ticks and Cyclic10s points are sent again.
    private void StartCyclic() => _cyclic = new Timer(_ =>
    {
      lock (Device.Sync)
      {
        PlantServer s = _server;
        if (s == null) return;
        s.Tick();
        List<Subscription> subs;
        lock (_subscriptions) subs = _subscriptions.Values.Where(x => x.Rate == UpdateRate.Cyclic10s).ToList();
        foreach (Subscription x in subs) DeviceValue(x.Point, (uint)x.DataPoint.ComponentID, s.Get(x.Point, (uint)x.DataPoint.ComponentID));
      }
    }, null, 10000, 10000);

    // Resends every subscribed value, as after a reconnect.
    private void Resend(PlantServer s)
    {
      List<Subscription> subs;
      lock (_subscriptions) subs = _subscriptions.Values.ToList();
      foreach (Subscription x in subs) DeviceValue(x.Point, (uint)x.DataPoint.ComponentID, s.Get(x.Point, (uint)x.DataPoint.ComponentID));
    }

    private void DropData()
    {
      _cyclic?.Dispose();
      _cyclic = null;
      lock (_subscriptions) _subscriptions.Clear();
      lock (_received) _received.Clear();
    }
  }
}
