// Stand-in for the Gdv library's data-point types (Core): a point address (name, component id), its
// value, the update a subscription delivers, subscription requests with their update rate, the
// controller's data-point list and a value write as used in transactions.
using System;

namespace Pridenia.Gdv.Core
{
  public class DataPoint
  {
    public DataPoint(string name, int componentId) { Name = name; ComponentID = componentId; }
    public string Name { get; }
    public int ComponentID { get; }
    public override string ToString() => Name + "[" + ComponentID + "]";
  }

  public class DataPointValue
  {
    public DataPointValue(object value, DateTime timestamp) { Value = value; Timestamp = timestamp; }
    // null: no value received from the controller yet.
    public object Value { get; }
    public DateTime Timestamp { get; }
    public override string ToString() => Convert.ToString(Value);
  }

  public class ValueUpdateData
  {
    public ValueUpdateData(DataPoint dataPoint, DataPointValue value, Type type) { Datapoint = dataPoint; Value = value; DataPointType = type; }
    public DataPoint Datapoint { get; }
    public DataPointValue Value { get; }
    public Type DataPointType { get; }
    public object GetValue() => Value.Value;
  }

  public delegate void ValueUpdateHandler(ValueUpdateData data);

  // Cyclic10s: the value is sent every 10 seconds as well as on change; all other rates: on change.
  public enum UpdateRate
  {
    Undefined = 0,
    Event,
    Slow,
    Normal,
    Low,
    Medium,
    High,
    Cyclic10s,
    UPDATE_COOP,
    UPDATE_RELIABLE_UPDATES_LEVEL1,
    UPDATE_RELIABLE_UPDATES_LEVEL2,
  }

  public class DataPointSubscriptionRequest
  {
    public DataPointSubscriptionRequest(DataPoint dataPoint, UpdateRate updateRate, ValueUpdateHandler handler)
    {
      DataPoint = dataPoint ?? throw new ArgumentNullException(nameof(dataPoint));
      UpdateRate = updateRate;
      Handler = handler;
    }
    public DataPoint DataPoint { get; }
    public UpdateRate UpdateRate { get; }
    public ValueUpdateHandler Handler { get; }
  }

  // One entry of the controller's data-point list. Cardinality: the point exists for component ids
  // 1..Cardinality. TypeName is the controller's type name (SSM_UINT8, SSM_FLOAT, ...).
  public class DataInfo
  {
    public string Name { get; internal set; }
    public uint Index { get; internal set; }
    public string TypeName { get; internal set; }
    public Type DataType { get; internal set; }
    public bool IsArray { get; internal set; }
    public int ArrayLength { get; internal set; }
    public uint Cardinality { get; internal set; }
    public bool IsReadOnly { get; internal set; }
    public override string ToString() => Name;
  }

  // A value to write; transactions carry these as parameters and triggers.
  public class DataWrite
  {
    public DataWrite(DataPoint dataPoint, object value) { DataPoint = dataPoint ?? throw new ArgumentNullException(nameof(dataPoint)); Value = value; }
    public DataPoint DataPoint { get; }
    public object Value { get; }
    public override string ToString() => DataPoint + "=" + Value;
  }
}
