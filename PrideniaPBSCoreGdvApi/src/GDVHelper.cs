using System;
using System.Collections.Generic;
using Pridenia.Gdv.Core;

namespace Pridenia.PBS.Core.GdvApi
{
    /// <summary>
    /// Data point access by name and component id. Subscriptions are counted per data point and
    /// handler, so two objects that watch the same value share one subscription, and it ends
    /// with the last of them.
    /// </summary>
    public static class GDVHelper
    {
        private static readonly Dictionary<Tuple<string, uint, ValueUpdateHandler>, int> _subscriptions =
            new Dictionary<Tuple<string, uint, ValueUpdateHandler>, int>();

        /// <summary>Forgets all subscriptions (after a new connection the server has none).</summary>
        public static void CleanUp()
        {
            lock (_subscriptions) _subscriptions.Clear();
        }

        public static DataPoint CreateDataPoint(string name, uint componentId)
        {
            return new DataPoint(name, (int)componentId);
        }

        /// <summary>The value to write in a transaction (trigger or parameter).</summary>
        public static DataWrite CreateDataWriteObject(string name, uint componentId, object value)
        {
            return new DataWrite(CreateDataPoint(name, componentId), value);
        }

        public static void RegisterDataPoint(this IGDVAPI api, string name, uint componentId, UpdateRate rate, ValueUpdateHandler handler)
        {
            if (Count(name, componentId, handler, 1) == 1)
            {
                api.SubscribeDataPoint(new DataPointSubscriptionRequest(CreateDataPoint(name, componentId), rate, handler));
            }
        }

        /// <summary>
        /// Subscribes a group in one call. Ids already subscribed with this handler are asked for
        /// again (and counted), so an object that joins a shared point gets its current value too.
        /// </summary>
        public static void RegisterDataPointGroup(IGDVAPI api, List<IDatapointId> ids, ValueUpdateHandler handler)
        {
            var requests = new List<DataPointSubscriptionRequest>();
            foreach (IDatapointId id in ids)
            {
                Count(id.Name, id.ComponentID, handler, 1);
                requests.Add(new DataPointSubscriptionRequest(CreateDataPoint(id.Name, id.ComponentID), id.UpdateRate, handler));
            }
            if (requests.Count > 0)
            {
                api.SubscribeDataPoint(requests);
            }
        }

        /// <summary>Ends one subscription of the data point, whatever its handler.</summary>
        public static void UnRegisterDataPoint(this IGDVAPI api, string name, uint componentId)
        {
            bool last = true;
            lock (_subscriptions)
            {
                bool done = false;
                foreach (var key in new List<Tuple<string, uint, ValueUpdateHandler>>(_subscriptions.Keys))
                {
                    if (key.Item1 != name || key.Item2 != componentId) continue;
                    if (!done && --_subscriptions[key] <= 0) _subscriptions.Remove(key);
                    else last = false;
                    done = true;
                }
            }
            if (last && api != null)
            {
                api.UnsubscribeDataPoint(CreateDataPoint(name, componentId));
            }
        }

        public static void WriteDataPointValue(IGDVAPI api, string name, uint componentId, object value)
        {
            api.WriteDataPointValue(CreateDataPoint(name, componentId), value);
        }

        public static DataPointValue ReadDataPoint(IGDVAPI api, string name, uint componentId)
        {
            return api.GetDataPointValue(CreateDataPoint(name, componentId));
        }

        /// <summary>Throws ArgumentException for a name the server does not know.</summary>
        public static void CheckDataPointName(IGDVAPI api, string name)
        {
            IDictionary<string, uint> indizes = api.GetDataPointIndizes(new List<string> { name });
            if (indizes == null || !indizes.ContainsKey(name))
            {
                throw new ArgumentException(string.Format("Unknown data point: {0}", name), "name");
            }
        }

        private static int Count(string name, uint componentId, ValueUpdateHandler handler, int delta)
        {
            var key = Tuple.Create(name, componentId, handler);
            lock (_subscriptions)
            {
                int count;
                _subscriptions.TryGetValue(key, out count);
                count += delta;
                _subscriptions[key] = count;
                return count;
            }
        }
    }
}
