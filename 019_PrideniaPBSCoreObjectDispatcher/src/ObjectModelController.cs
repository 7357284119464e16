/*
 * Wraps a model cache and a data exchange behind one controller. Boot creates both and passes the
 * cache's events, the exchange's teach-in and reconnect events and the watchdog timeout on through
 * this object's own events. ConnectedToServer starts the exchange's reading, while
 * DisconnectedFromServer and Shutdown stop and unhook it again. Changes to objects are not applied
 * here but queued as commands on the cache. Ids asked for through AddObject are remembered so that
 * the first GetData for each can wait until the object has arrived with values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectDispatcher;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.UIController
{
    /// <summary>
    /// The object model as the business objects see it: a model cache kept up to date by the
    /// data exchange with the server. Adding, removing and writing objects are commands the
    /// exchange thread carries out in its next cycle; the exchange runs while connected.
    /// </summary>
    public class ObjectModelController : IObjectModelController
    {
        /// <summary>Milliseconds GetData waits for an object asked for but not yet in the cache.</summary>
        public static int AddWaitTimeout = 3000;
        /// <summary>
        /// GetData compares the current thread's name with this, so that it never waits on the
        /// thread that is expected to fill the cache.
        /// </summary>
        private const string ExchangeThreadName = "ExchangeThread";

        /// <summary>
        /// Null until Boot creates them; the other members use them without checks, so Boot has to
        /// run first.
        /// </summary>
        private IModelCache _cache;
        private DataExchange _exchange;
        /// <summary>
        /// True between ConnectedToServer and DisconnectedFromServer; it keeps the read from
        /// starting twice and decides whether GetData waits at all.
        /// </summary>
        private bool _running;
        /// <summary>
        /// Ids added but not yet fetched by GetData. An id leaves the set at its first GetData, so
        /// only that call waits. This set's instance is also the lock for _updated.
        /// </summary>
        private readonly HashSet<DataObjectID> _requested = new HashSet<DataObjectID>();
        /// <summary>
        /// Ids whose object raised AfterGdvUpdate at least once since the last disconnect; they let
        /// GetData stop waiting for objects whose FirstReadIn never turns true.
        /// </summary>
        private readonly HashSet<DataObjectID> _updated = new HashSet<DataObjectID>();

        public event ModelEntryUpdate AfterUpdate;
        public event ModelEntryUpdate BeforeUpdate;
        public event ModelEntryUpdate Refresh;
        public event TeachInResultChangeHandler TeachInResultChanged;
        public event EventHandler<WatchdogEventArgs> WatchdogTimeout;
        public event ReconnectingStateChangedHandler ReconnectingStateChanged;

        #region lifecycle

        /// <summary>
        /// Creates the cache and the exchange and ties them together. The cache takes the api and
        /// its update handler from the exchange only after _exchange.Boot has run with gdvApi. Each
        /// event of cache, exchange and watchdog is then routed through a private handler to this
        /// controller's event of the same kind.
        /// </summary>
        public void Boot(object gdvApi)
        {
            _cache = new ModelCacheFactory().CreateModelCache();
            _exchange = new DataExchange(_cache, this, new DispatchFactory());
            _exchange.Boot(gdvApi);
            _cache.GdvApi = _exchange.GdvApi;
            _cache.UpdateHandler = _exchange.OnDataUpdate;
            _cache.AfterGdvUpdate += OnAfterUpdate;
            _cache.BeforeUpdate += OnBeforeUpdate;
            _cache.Refresh += OnRefresh;
            _exchange.TeachInResultChanged += OnTeachInResultChanged;
            _exchange.ReconnectingStateChanged += OnReconnectingStateChanged;
            GDVEventWatchdog.Instance.TimeoutOccured += OnWatchdogTimeout;
        }

        /// <summary>
        /// Does nothing while already running. Otherwise it hands the offline flag to the exchange
        /// and starts its reading before marking the controller as running.
        /// </summary>
        public void ConnectedToServer(bool offlineMode)
        {
            if (_running) return;
            _exchange.ConnectedToServer(offlineMode);
            _exchange.StartRead();
            _running = true;
        }

        /// <summary>Stops the exchange; the cache is emptied, so objects must be added again.</summary>
        public void DisconnectedFromServer()
        {
            // Cleared first, so GetData calls made from now on skip the wait.
            _running = false;
            _exchange.EndRead();
            _exchange.DisconnectedFromServer();
            // Forgets pending requests and seen updates, so that after a reconnect ids are waited
            // for afresh rather than matched against old state.
            lock (_requested) { _requested.Clear(); _updated.Clear(); }
        }

        /// <summary>
        /// Disconnects only when still running, then detaches each handler Boot attached before the
        /// exchange is shut down last.
        /// </summary>
        public void Shutdown()
        {
            if (_running) DisconnectedFromServer();
            GDVEventWatchdog.Instance.TimeoutOccured -= OnWatchdogTimeout;
            _exchange.TeachInResultChanged -= OnTeachInResultChanged;
            _exchange.ReconnectingStateChanged -= OnReconnectingStateChanged;
            _cache.AfterGdvUpdate -= OnAfterUpdate;
            _cache.BeforeUpdate -= OnBeforeUpdate;
            _cache.Refresh -= OnRefresh;
            _exchange.Shutdown();
        }

        /// <summary>
        /// Records the id before forwarding the event, so a GetData waiting on this object can stop
        /// even while the object's FirstReadIn is still false.
        /// </summary>
        private void OnAfterUpdate(IDataObject updated)
        {
            lock (_requested) _updated.Add(updated.InstObjectType);
            AfterUpdate?.Invoke(updated);
        }
        private void OnBeforeUpdate(IDataObject updated) { BeforeUpdate?.Invoke(updated); }
        private void OnRefresh(IDataObject updated) { Refresh?.Invoke(updated); }
        private void OnTeachInResultChanged(TeachInResults result) { TeachInResultChanged?.Invoke(result); }
        private void OnReconnectingStateChanged(ReconnectingState state) { ReconnectingStateChanged?.Invoke(state); }
        private void OnWatchdogTimeout(object sender, WatchdogEventArgs e) { WatchdogTimeout?.Invoke(this, e); }

        #endregion

        #region objects

        /// <summary>
        /// The id is recorded before the command is queued, so a GetData that follows waits for the
        /// exchange to bring the object in.
        /// </summary>
        public void AddObject(DataObjectID Object)
        {
            lock (_requested) _requested.Add(Object);
            _cache.EnqueueCommand(new AddObjectCommand(_cache, Object));
        }

        /// <summary>
        /// Same as AddObject for several ids; duplicate ids collapse in the set.
        /// </summary>
        public void AddObjectRange(List<DataObjectID> Objects)
        {
            lock (_requested) _requested.UnionWith(Objects);
            _cache.EnqueueCommand(new AddObjectRangeCommand(_cache, Objects));
        }

        /// <summary>
        /// Removal is only queued. A pending request for the id stays in _requested until a GetData
        /// or a disconnect removes it.
        /// </summary>
        public void RemoveObject(DataObjectID Object)
        {
            _cache.EnqueueCommand(new RemoveObjectCommand(_cache, Object));
        }

        public void RemoveObjectRange(List<DataObjectID> Objects)
        {
            _cache.EnqueueCommand(new RemoveObjectRangeCommand(_cache, Objects));
        }

        public bool ContainsObject(DataObjectID dataObjectID)
        {
            return _cache.ContainsDataObject(dataObjectID);
        }

        /// <summary>
        /// The cached object, or a NoObject for an unknown id. An object that was just asked for
        /// is waited for once (while the exchange runs) until it has its first values (all of
        /// them, or a first update: write-only points never report); never on the exchange
        /// thread itself, which is the one that brings them.
        /// </summary>
        public IDataObject GetData(DataObjectID Data, bool getCloneForWrite)
        {
            bool requested = false;
            // Waiting happens only while connected and off the exchange thread, since that thread
            // is the one that would fill the cache during the wait.
            if (_running && Thread.CurrentThread.Name != ExchangeThreadName)
            {
                // Remove both tests and consumes the request, so a second GetData for the same id
                // returns at once.
                lock (_requested) requested = _requested.Remove(Data);
            }
            if (requested)
            {
                // Polls every 50 ms until the object is cached and either read in completely or
                // updated once. With the default AddWaitTimeout of 3000 that is at most about 60
                // polls, after which whatever the cache holds is returned.
                DateTime end = DateTime.Now.AddMilliseconds(AddWaitTimeout);
                while (DateTime.Now < end && !(_cache.ContainsDataObject(Data) && (_cache.GetObject(Data).FirstReadIn || Updated(Data))))
                {
                    Thread.Sleep(50);
                }
            }
            IDataObject data = _cache.GetObject(Data);
            // A clone lets the caller change values for a write without touching the cached
            // instance.
            return getCloneForWrite ? data.Clone() : data;
        }

        private bool Updated(DataObjectID data)
        {
            lock (_requested) return _updated.Contains(data);
        }

        public List<IDataObject> GetDataRange(List<DataObjectID> Data)
        {
            // Each id goes through GetData without a clone, so each freshly requested id may wait
            // up to AddWaitTimeout in turn.
            return Data.Select(id => GetData(id, false)).ToList();
        }

        /// <summary>The children of the list Data that belong to ParentData.</summary>
        public List<IDataObject> GetDataFromParent(DataObjectID Data, DataObjectID ParentData, bool getCloneForWrite)
        {
            var list = GetData(Data, false) as IListObject;
            // Anything that is not a list, a missing object included, yields an empty result.
            if (list == null) return new List<IDataObject>();
            return list.OfType<ITreeObjectInfo>().Where(i => IsChildOf(i, ParentData))
                .Select(i => getCloneForWrite ? i.Clone() : i).ToList();
        }

        /// <summary>A copy of the list ResultData holding only the children of Parent.</summary>
        public IDataObject GetDataInTreeObject(DataObjectID ResultData, DataObjectID Parent)
        {
            // Taken as a clone, so that clearing and refilling it below leaves the cached list
            // unchanged.
            IDataObject result = GetData(ResultData, true);
            var list = result as IListObject;
            if (list != null)
            {
                // ToList materialises the filter before Clear runs; a lazy query over the list
                // would otherwise be read after its items were removed.
                var children = list.OfType<IDataObject>().Where(i => IsChildOf(i as ITreeObjectInfo, Parent)).ToList();
                list.Clear();
                children.ForEach(list.Add);
            }
            return result;
        }

        private static bool IsChildOf(ITreeObjectInfo item, DataObjectID parent)
        {
            // An item is a child when its parent reference matches both the parent's component id
            // and its type id. Objects without tree info arrive here as null and never match.
            return item != null && item.ParentId == parent.ComponentId && item.ParentObjectType == parent.TypeId;
        }

        /// <summary>A new object of the type, not cached, with the first free id of its list.</summary>
        public IDataObject CreateObject(DataObjectType Type, string name)
        {
            // Finds the class by its PluginInfo attribute among the types of ObjectBase's
            // assembly. Without a match the result is null and nothing else happens.
            Type objectType = typeof(ObjectBase).Assembly.GetTypes().FirstOrDefault(t =>
                t.GetCustomAttributes(typeof(PluginInfo), false).Cast<PluginInfo>().Any(p => p.type == Type));
            if (objectType == null) return null;
            uint id = ObjectBase.DEFAULT_COMPONENTID;
            // The list of this type is looked up under the type combined with the List flag. If no
            // such list is cached, the id stays DEFAULT_COMPONENTID.
            var list = _cache.GetObject(new DataObjectID(DataObjectType.List | Type)) as IListObject;
            if (list != null)
            {
                // Takes the first inactive id from 1 up. For example, with ids 1 and 2 active and
                // 3 inactive, id becomes 3. If every id below MaxListCount is active, the loop
                // stops at MaxListCount.
                for (id = 1; id < list.MaxListCount && list.IsActive(id); id++) { }
            }
            // Create is looked up as a public static method, with FlattenHierarchy letting it be
            // declared on a base class, and is called with the chosen id.
            MethodInfo create = objectType.GetMethod("Create", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            var created = (IDataObject)create.Invoke(null, new object[] { id });
            PropertyInfo nameProperty = objectType.GetProperty("Name");
            // The name is set only when one is given and the type has a writable Name property.
            if (nameProperty != null && nameProperty.CanWrite && name != null) nameProperty.SetValue(created, name, null);
            return created;
        }

        /// <summary>Switches the object off on the server (its writable Active point) and drops it.</summary>
        public void DeleteObject(IDataObject Object)
        {
            var item = Object as ObjectBase;
            if (item != null)
            {
                // Writes false straight to each writable data point mapped to the Active property,
                // at the object's component id. This goes through the exchange at once, while the
                // removal below is only queued.
                foreach (var entry in item.GetDict)
                {
                    if (entry.Value.PropInfo != null && entry.Value.PropInfo.Name == "Active"
                        && (entry.Value.flags & TargetInfo.Operation.Write) == TargetInfo.Operation.Write)
                    {
                        _exchange.WriteDataPoint(entry.Key, item.ComponentId, false);
                    }
                }
            }
            // Objects not derived from ObjectBase are only removed from the cache.
            RemoveObject(Object.InstObjectType);
        }

        public void WriteDataObject(IDataObject Object)
        {
            _cache.EnqueueCommand(new WriteObjectCommand(_cache, Object));
        }

        public void EnqueueCommand(Command cmd)
        {
            _cache.EnqueueCommand(cmd);
        }

        public TransactionCommand CreateTransactionCommand()
        {
            // Built on the exchange's api, so it is only usable after Boot.
            return new TransactionCommand(_exchange.GdvApi);
        }

        #endregion

        #region forwarded to the data exchange

        public object ReadDataPoint(string name, uint index, DataPointChanged updateMethod) { return _exchange.ReadDataPoint(name, index, updateMethod); }
        public void WriteDataPoint(string name, uint index, object value) { _exchange.WriteDataPoint(name, index, value); }
        public object GetTeachInTicket(IDataObject obj) { return _exchange.GetTeachInTicket(obj); }
        public void RevokeTeachInTicket(IDataObject obj, object ticket) { _exchange.RevokeTeachInTicket(obj, ticket); }
        public bool IsTeachInClaimed() { return _exchange.IsTeachInClaimed(); }
        public void LetComponentsBlink(ILocation location, bool blink) { _exchange.LetComponentsBlink(location, blink); }
        public void WriteHeatOnPumpDelay(ILocation location, float delay) { _exchange.WriteHeatOnPumpDelay(location, delay); }
        public List<IDatapointInfo> GetDatapointList() { return _exchange.GetDatapointList(); }
        public GdvFileTransfer GetFileTransfer() { return _exchange.GetFileTransfer(); }
        public GdvPrideniaDumpTransfer GetPrideniaDumpTransfer() { return _exchange.GetPrideniaDumpTransfer(); }
        public void PressServerButton(ServerButton button) { _exchange.PressServerButton(button); }
        public string EncryptPassword(string password) { return _exchange.EncryptPassword(password); }
        public int CreateNewRoomGroup(string name, List<ushort> roomIds) { return _exchange.CreateNewRoomGroup(name, roomIds); }
        public int MoveRoomToRoomgroup(uint roomId, uint roomGroupId) { return _exchange.MoveRoomToRoomgroup(roomId, roomGroupId); }
        public void StartReconnectWithoutDisconnect() { _exchange.StartReconnectWithoutDisconnect(); }

        #endregion
    }
}
