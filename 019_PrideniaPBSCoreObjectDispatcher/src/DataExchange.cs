/*
 * Connects the object model cache to the data-point API and runs a background read loop. The loop
 * rebuilds its own list of cloned cache objects, drains the event queue, reads each object through
 * the reader and pushes the result to the GUI. GUI updates are written back through the writer.
 * Callers block on AutoResetEvents until an API callback or a status-point update arrives. This
 * covers room-group transactions, teach-in tickets, the teach-in claimed flag and reconnecting.
 * Boot must run before any member that uses the API, and the exchange thread is controlled by
 * StartRead and EndRead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.Gdv;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.Gdv.Core.Errors;
using log4net;
using Pridenia.PBS.Core.ObjectDispatcher.Properties;

namespace Pridenia.PBS.Core.ObjectDispatcher
{
    public class DataExchange : IBaseCacheBrowse
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(DataExchange));
        private static readonly TimingLogger _timinglogger = new TimingLogger(typeof(DataExchange));
        private Thread ExchangeThread;
        /// <summary>
        /// Checked by the exchange thread at the top of each loop pass and cleared by EndRead from
        /// the calling thread.
        /// </summary>
        private bool Run;
        /// <summary>
        /// Pause in milliseconds between loop passes; EndRead also waits four times this value.
        /// </summary>
        private int CycleTime;
        /// <summary>
        /// Clones of the cache entries that the exchange thread browses; it is rebuilt whenever
        /// HandleCommands reports true.
        /// </summary>
        private List<IDataObject> _usedObjects;
        private ICacheBrowse _cacheReader;
        private ICacheBrowse _cacheWriter;
        private IModelCache _modelCache;
        private IObjectModelController _modelController;
        private IGDVAPI _gdvapi;
        private IDispatchFactory _dispatchFactory;
        private EventQueue _eventQueue;
        /// <summary>
        /// Set by ReadDataPoint when a read returns no value yet, and passed by reference to
        /// HandleEvents on every loop pass.
        /// </summary>
        private DataPointRead _lastRead;
        /// <summary>
        /// Signalled by OnStatusDataUpdate for either status point and by DisconnectedFromServer,
        /// so one waiting DoMoveRoomOrCreateRG can wake up.
        /// </summary>
        private AutoResetEvent statusChangedEvent = new AutoResetEvent(false);
        /// <summary>
        /// 120000 ms is two minutes, used for the wait before commit and again as the whole budget
        /// after commit.
        /// </summary>
        private const int GET_STATUSVALUE_TIMEOUT = 120000;
        private int lastStatus;
        /// <summary>
        /// Set by DisconnectedFromServer so that a running DoMoveRoomOrCreateRG returns 0 instead
        /// of throwing or waiting out its timeout.
        /// </summary>
        private bool
            moveRoomOrCreateRgAborted;
        private TeachInResult _teachInResult;
        /// <summary>
        /// Each pair of event and result field is written by an API callback and read by the caller
        /// waiting on that event.
        /// </summary>
        private AutoResetEvent TeachInClaimedReceived = new AutoResetEvent(false);
        private AutoResetEvent GetTeachInTicketFinised = new AutoResetEvent(false);
        private TeachInTicket _teachInTicket;
        private bool TeachInClaimed;
        private AutoResetEvent RevokeTeachInTicketFinised = new AutoResetEvent(false);
        private bool _revokeTeachInSuccess;
        private ReconnectingAsyncResult _reconnectingResult;
        private Exception _reconnectingError;
        private AutoResetEvent _waitForReconnect = new AutoResetEvent(false);
        /// <summary>
        /// 30 seconds and three minutes, handed to BeginReconnecting as the reset-signal timeout
        /// and the reconnect timeout.
        /// </summary>
        private TimeSpan _waitForResetSignalTimeout = new TimeSpan(0, 0, 30);
        private TimeSpan _reconnectTimeout = new TimeSpan(0, 3, 0);
        /// <summary>
        /// The state seen last and the state seen just before a timeout state;
        /// StartReconnectWithoutDisconnect uses the second to decide whether to rethrow.
        /// </summary>
        private Gdv.Reconnecting.ReconnectingState _lastReconnectingState;
        private Gdv.Reconnecting.ReconnectingState _lastReconnectingStateBeforeError;

        public IGDVAPI GdvApi
        {
            get { return _gdvapi; }
        }

        /// <summary>
        /// Subscribes to AfterGuiUpdate at once, but the writer those updates go to is only created
        /// by Boot.
        /// </summary>
        public DataExchange(IModelCache modelCache, IObjectModelController controller, IDispatchFactory factory)
        {
            _modelCache = modelCache;
            _modelController = controller;
            // The event queue gets this instance and the controller; queued updates are handled on
            // the exchange thread in DoDataRead.
            _eventQueue = new EventQueue(this, controller);
            _usedObjects = new List<IDataObject>();
            _dispatchFactory = factory;
            Run = true;
            // 500 ms per cycle, which gives EndRead a join timeout of 2000 ms.
            CycleTime = 500;
            _modelCache.AfterGuiUpdate += new EntryUpdate(ObjectModel_AfterUpdate);
        }

        public void Boot(object gdvApi)
        {
            // If gdvApi is not an IGdvApi, the as cast passes null to the factory.
            _gdvapi = _dispatchFactory.CreateGdvAPI(gdvApi as Gdv.Interface.IGdvApi);
            // The reader gets OnDataUpdate as its callback, so pushed values go through the
            // watchdog and the event queue.
            _cacheReader = _dispatchFactory.CreateReader(_gdvapi, OnDataUpdate, _modelController);
            _cacheWriter = _dispatchFactory.CreateWriter(_gdvapi, _modelController);
            ConnectEvents();
        }

        private void ConnectEvents()
        {
            _gdvapi.TeachInResultReceived += _gdvapi_TeachInResultReceived;
        }

        /// <summary>
        /// Removing a new EntryUpdate instance works because delegates with the same target and
        /// method are equal. After this, _gdvapi is null until Boot runs again.
        /// </summary>
        public void Shutdown()
        {
            _gdvapi.TeachInResultReceived -= _gdvapi_TeachInResultReceived;
            _modelCache.AfterGuiUpdate -= new EntryUpdate(ObjectModel_AfterUpdate);

            if (_timinglogger.IsEnabled) _timinglogger.Start();
            ((IDisposable)_gdvapi).Dispose();
            if (_timinglogger.IsEnabled) _timinglogger.End("GDV Dispose");
            _gdvapi = null;
            if (_timinglogger.IsEnabled) _timinglogger.LogTotalReg();
        }

        public void ConnectedToServer(bool offlineMode)
        {
            // The watchdog is only started online; in offline mode it is left as it was.
            GDVHelper.CleanUp();       
            if (!offlineMode)
            {
                GDVEventWatchdog.Instance.Start();
            }          
        }

        public void DisconnectedFromServer()
        {
            // Setting the flag before signalling means a woken DoMoveRoomOrCreateRG already sees
            // the abort.
            moveRoomOrCreateRgAborted = true;
            statusChangedEvent.Set();

            GDVEventWatchdog.Instance.Stop();
        }

        /// <summary>
        /// Run is set again so the loop can be restarted after EndRead. The new thread copies the
        /// caller's cultures so formatting on the exchange thread matches the caller.
        /// </summary>
        public void StartRead()
        {
            Run = true;
            ExchangeThread = new Thread(DoDataRead);
            ExchangeThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            ExchangeThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            ExchangeThread.Priority = ThreadPriority.BelowNormal;
            ExchangeThread.Name = "ExchangeThread";
            ExchangeThread.Start();
        }

        public void EndRead()
        {
            // Without a started thread there is nothing to stop, and the model cache is left
            // untouched.
            if (ExchangeThread == null)
            {
                return;
            }

            // The loop sees Run only between passes, so stopping can take one sleep plus one pass
            // of event handling and browsing. After 2000 ms the thread is aborted.
            Run = false;
            if (!ExchangeThread.Join(this.CycleTime * 4))
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.ErrorFormat("Thread doesn't react for stop in reasonable time ({0}), abort Thread", CycleTime * 4);
                }
                ExchangeThread.Abort();
            }
            ExchangeThread = null;
            // The cache is cleared only after the thread has ended or been aborted.
            _modelCache.ClearCache();
        }

        private void DoDataRead()
        {
            // Builds the first snapshot before the loop, so the first pass already has objects to
            // browse.
            this.UpdateUsedObjectsFromCache();

            while (Run)
            {
                // A true result from HandleCommands means the cache changed, so the clone list is
                // rebuilt before events are applied to it.
                if (_modelCache.HandleCommands())
                {
                    this.UpdateUsedObjectsFromCache();
                }

                _eventQueue.HandleEvents(_usedObjects, ref _lastRead);
                this.BrowseElements();
                System.Threading.Thread.Sleep((int)this.CycleTime);
            }
        }

        private void UpdateUsedObjectsFromCache()
        {
            // Passes this instance to BrowseCache as the browser; Browse adds a clone of each
            // object it is given, so the list starts empty.
            _usedObjects.Clear();
            _modelCache.BrowseCache(this);
        }

        private void BrowseElements()
        {
            // Each clone is read through the reader and then handed to the GUI, in that order.
            foreach (IDataObject CacheEntry in _usedObjects)
            {
                CacheEntry.ObjectBrowse(_cacheReader);
                _modelCache.WriteDataToGui(CacheEntry, false);
            }
        }

        /// <summary>
        /// Runs on the API's callback thread. DBNull values are dropped before the watchdog sees
        /// them, so they do not count as received events.
        /// </summary>
        public void OnDataUpdate(ValueUpdateData data)
        {
            if (data.Value.Value == System.DBNull.Value)
            {
                return;
            }

            GDVEventWatchdog.Instance.EventReceived();
            _eventQueue.Enqueue(data);
        }

        /// <summary>
        /// Sends the updated object through the writer created by Boot.
        /// </summary>
        private void ObjectModel_AfterUpdate(IDataObject Updated)
        {
            Updated.ObjectBrowse(_cacheWriter);
        }

        public void Browse(IDataObject Object)
        {
            // Stores a clone, so the exchange thread works on its own copies and not on the
            // objects given to it.
            IDataObject browseInfo = Object.Clone();
            _usedObjects.Add(browseInfo);
        }

        private void OnStatusDataUpdate(ValueUpdateData data)
        {
            if (data.Value.Value == System.DBNull.Value)
            {
                return;
            }

            // Each status is unboxed to its own type: an Int16 for CreateRG and a byte for
            // MoveToRG. Unboxing to any other type throws InvalidCastException. Other point names
            // are ignored.
            if (data.Datapoint.Name == "GLB_CreateRG_Status") //GLB_CreateRG_Status datatype SSM_INT16 (different from Room_MoveToRG_Status)
            {
                lastStatus = (Int16)data.Value.Value;
                statusChangedEvent.Set();
            }
            else if (data.Datapoint.Name == "Room_MoveToRG_Status") //Room_MoveToRG_Status datatype is SSM_UINT8 (different from GLB_CreateRG_Status)
            {
                lastStatus = (byte)data.Value.Value;
                statusChangedEvent.Set();
            }
        }

        /// <summary>
        /// Runs a transaction that answers through a status data point and returns the status it
        /// reports. The status point is first written with resetValue and then registered, so the
        /// first update shows a subscription that works and the second update after Commit carries
        /// the result. Returns 0 when DisconnectedFromServer aborts the wait, and throws with
        /// timeoutErrorMessage when either wait times out.
        /// </summary>
        private int DoMoveRoomOrCreateRG(GdvTransaction transaction, string statusDp, uint componentId, object resetValue, string timeoutErrorMessage)
        {
            //wait until status is delivered
            moveRoomOrCreateRgAborted = false;
            // Clears a signal left over from an earlier call or from a disconnect, so the first
            // wait needs a new update.
            statusChangedEvent.Reset();
            GDVHelper.WriteDataPointValue(GdvApi, statusDp, componentId, resetValue);
            GDVHelper.RegisterDataPoint(GdvApi, statusDp, componentId, UpdateRate.Cyclic10s, OnStatusDataUpdate);
            if (!statusChangedEvent.WaitOne(GET_STATUSVALUE_TIMEOUT))
            {
                // On abort it returns without unregistering or rolling back.
                if (moveRoomOrCreateRgAborted)
                {
                    return 0;
                }
                GDVHelper.UnRegisterDataPoint(GdvApi, statusDp, componentId);
                transaction.Rollback();
                if (_logger.IsErrorEnabled)
                {
                    _logger.ErrorFormat("Timeout while getting current status value ({0})", statusDp);
                }
                throw new Exception(timeoutErrorMessage);
            }

            // Drops a second signal from the first wait, so the loop after commit only sees later
            // updates.
            statusChangedEvent.Reset();

            if (moveRoomOrCreateRgAborted)
            {
                return 0;
            }

            try
            {
                // Cyclic updates that still carry the reset value are skipped until the new status
                // arrives or the timeout ends.
                transaction.Commit();
                // Converts the boxed short or byte to an int, so (byte)0 and (short)0 both compare
                // as 0 with lastStatus.
                int resetStatus = Convert.ToInt32(resetValue);
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(GET_STATUSVALUE_TIMEOUT);
                TimeSpan remaining;
                // The remaining time is recomputed on each pass, so all waits together end 120 s
                // after commit. For example, if the reset value comes back after 50 s, only 70 s
                // are left for the next wait.
                while ((remaining = deadline - DateTime.UtcNow) > TimeSpan.Zero && statusChangedEvent.WaitOne(remaining))
                {
                    if (moveRoomOrCreateRgAborted)
                    {
                        break;
                    }
                    // For example, a MoveToRG update that carries 3 returns 3 at once; one that
                    // still carries 0 keeps the loop waiting.
                    if (lastStatus != resetStatus)
                    {
                        return lastStatus;
                    }
                }
            }
            catch (Exception exception)
            {
                if (_logger.IsErrorEnabled)
                {
                    _logger.Error(string.Format("Error while committing transaction ({0})", transaction.ToString()), exception);
                }

                // A commit error during a disconnect is logged and turned into 0; otherwise it is
                // rethrown.
                if (moveRoomOrCreateRgAborted)
                {
                    return 0;
                }

                throw;
            }
            finally
            {
                // Skipped after an abort, so the status registration is left in place in that
                // case.
                if (!moveRoomOrCreateRgAborted)
                {
                    GDVHelper.UnRegisterDataPoint(GdvApi, statusDp, componentId);
                }
            }

            // Reached after an aborted loop. Falling through to the throw below means the deadline
            // passed or WaitOne timed out.
            if (moveRoomOrCreateRgAborted)
            {
                return 0;
            }

            if (_logger.IsErrorEnabled) { _logger.ErrorFormat("Timeout while waiting for the status value ({0})", statusDp); }
            throw new Exception(timeoutErrorMessage);
        }
        #region Function/Procedures

        //Liefert den RG-Status als Returnwert
        public int CreateNewRoomGroup(string name, List<ushort> roomIds)
        {
            // The room list always has 255 rows, and unused rows stay 0. More than 255 ids throw
            // IndexOutOfRangeException before any transaction starts.
            ushort[,] DpData = new ushort[255, 1];
            for (int i = 0; i < roomIds.Count; i++)
            {
                DpData[i, 0] = roomIds[i];
            }

            GdvTransaction transaction = GdvApi.StartTransaction();
            // The room list goes in as a parameter and the name as the trigger, both on component
            // 1.
            transaction.AddParameter(GDVHelper.CreateDataWriteObject("GLB_CreateRG_RoomList", 1, DpData));
            transaction.AddTrigger(GDVHelper.CreateDataWriteObject("GLB_CMD_CreateRG", 1, name));

            // The reset value is a short, to match the Int16 unboxing in OnStatusDataUpdate.
            return DoMoveRoomOrCreateRG(transaction, "GLB_CreateRG_Status", 1, (short)0, Resources.TimeoutOnGettingCrateRGStatusValue);
        }

        //Liefert den MoveRoomToRG-Status als Returnwert
        public int MoveRoomToRoomgroup(uint roomId, uint roomGroupId)
        {
            GdvTransaction transaction = GdvApi.StartTransaction();
            // The cast to ushort keeps only the low 16 bits, so a group id of 65537 is written as
            // 1.
            transaction.AddTrigger(GDVHelper.CreateDataWriteObject("Room_CMD_MoveToRG", roomId, (ushort)roomGroupId));

            // The reset value is a byte, to match the byte unboxing of Room_MoveToRG_Status.
            return DoMoveRoomOrCreateRG(transaction, "Room_MoveToRG_Status", roomId, (byte)0, Resources.TimeoutOnGettingMoveRoomToRGStatusValue);
        }

        public object ReadDataPoint(string name, uint index, DataPointChanged updateMethod)
        {
            // The name is checked before registering. The cyclic registration stays in place after
            // returning, and its updates flow through OnDataUpdate.
            GDVHelper.CheckDataPointName(_gdvapi, name);
            GDVHelper.RegisterDataPoint(_gdvapi, name, index, UpdateRate.Cyclic10s, OnDataUpdate);
            DataPointValue dp = GDVHelper.ReadDataPoint(_gdvapi, name, index);
            // A missing point returns null and does not record a pending read.
            if (dp == null)
            {
                return null;
            }
            // When the read gives no value yet, the point and updateMethod are stored in _lastRead
            // for the event queue. The method still returns the null value.
            if (dp.Value == null)
            {
                _lastRead = new DataPointRead(updateMethod, name, index);
            }

            return dp.Value;
        }

        public void WriteDataPoint(string name, uint index, object value)
        {
            GDVHelper.CheckDataPointName(_gdvapi, name);
            GDVHelper.WriteDataPointValue(_gdvapi, name, index, value);
        }

        public event TeachInResultChangeHandler TeachInResultChanged;

        /// <summary>
        /// Runs on the thread that raises the API event. The result is stored and forwarded, cast
        /// to the contract's TeachInResults.
        /// </summary>
        private void _gdvapi_TeachInResultReceived(object sender, TeachInResultReceivedEventArgs e)
        {
            _teachInResult = e.Result;
            if (_logger.IsDebugEnabled) { _logger.DebugFormat("TeachInresult: {0} for Ticket {1} received", e.Result, e.Ticket); }

            if (TeachInResultChanged != null)
            {
                TeachInResultChanged((TeachInResults)_teachInResult);
            }
        }

        /// <summary>
        /// Always sets the event, even when EndRequestTeachIn throws, so the waiting caller wakes
        /// up with a null ticket.
        /// </summary>
        private void GetTeachInTicketFinished(IAsyncResult result)
        {
            try
            {
                _teachInTicket = _gdvapi.EndRequestTeachIn(result);
                if (_logger.IsDebugEnabled) { _logger.DebugFormat("GetTeachInTicketFinished: Ticket {0} received", _teachInTicket); }
            }
            catch (Exception exception)
            {
                _teachInTicket = null;
                if (_logger.IsErrorEnabled) { _logger.Error("Error in EndRequestTeachIn", exception); }
            }

            GetTeachInTicketFinised.Set();
        }

        public object GetTeachInTicket(IDataObject obj)
        {
            // Reset before the request, so a signal left from an earlier call does not count as
            // this reply. Unsupported object types throw before any request is sent.
            GetTeachInTicketFinised.Reset();
            TeachInTicket ticket = null;
            DeviceType deviceType = GetTeachInDeviceType(obj);
            _gdvapi.BeginRequestTeachIn(deviceType, (int)obj.InstObjectType.ComponentId, this.GetTeachInTicketFinished, null);
            if (GetTeachInTicketFinised.WaitOne(Contract.Timeout.GetTeachInTicketTimeout, false))
            {
                ticket = _teachInTicket;
            }
            else
            {
                if (_logger.IsErrorEnabled) { _logger.ErrorFormat("Timeout (Value {0}): GetTeachInTicket", Contract.Timeout.GetTeachInTicketTimeout); }
            }
            // Returns null on timeout or on a failed request; a timeout is only logged.
            return ticket;
        }

        /// <summary>
        /// Only gateway instances, pumps and RUIs map to a device type; every other type throws.
        /// </summary>
        private static DeviceType GetTeachInDeviceType(IDataObject obj)
        {
            DeviceType deviceType = DeviceType.None;
            switch (obj.InstObjectType.TypeId)
            {
                case DataObjectType.GatewayInstance:
                    deviceType = DeviceType.Gateway;
                    break;
                case DataObjectType.Pump:
                    deviceType = DeviceType.Pump;
                    break;
                case DataObjectType.RUI:
                    deviceType = DeviceType.RUI;
                    break;
                default:
                    break;
            }

            if (deviceType == DeviceType.None)
            {
                throw new Exception("Only Pumps, Ruis or Gateways can be TeachedIn");
            }
            return deviceType;
        }

        /// <summary>
        /// Always signals, treating an exception in EndCancelTeachIn as an unsuccessful cancel.
        /// </summary>
        private void RevokeTeachInTicketFinished(IAsyncResult result)
        {
            try
            {
                _revokeTeachInSuccess = _gdvapi.EndCancelTeachIn(result);
                if (_logger.IsDebugEnabled) { _logger.DebugFormat("RevokeTeachInTicketFinished: {0}", _revokeTeachInSuccess); }
            }
            catch (Exception exception)
            {
                _revokeTeachInSuccess = false;
                if (_logger.IsErrorEnabled) { _logger.Error("Error in EndCancelTeachIn", exception); }
            }

            RevokeTeachInTicketFinised.Set();
        }

        public void RevokeTeachInTicket(IDataObject obj, object ticket)
        {
            // The exact type is compared, so null, other types and subclasses of TeachInTicket
            // return without doing anything.
            if (ticket == null || ticket.GetType() != typeof(TeachInTicket))
            {
                return;
            }

            RevokeTeachInTicketFinised.Reset();
            TeachInTicket teachInTicket = (TeachInTicket)ticket;
            DeviceType deviceType = GetTeachInDeviceType(obj);
            _gdvapi.BeginCancelTeachIn(teachInTicket, deviceType, (int)obj.InstObjectType.ComponentId, this.RevokeTeachInTicketFinished, null);
            // A cancel that reports failure throws OperationCanceledException. A timeout is only
            // logged, and the method returns normally.
            if (RevokeTeachInTicketFinised.WaitOne(Contract.Timeout.GetTeachInTicketTimeout, false))
            {
                if (!_revokeTeachInSuccess)
                {
                    throw new OperationCanceledException("TeachIn abbrechen fehlgeschlagen");
                }
            }
            else
            {
                if (_logger.IsErrorEnabled) { _logger.ErrorFormat("Timeout (Value {0}): GetTeachInTicket", Contract.Timeout.GetTeachInTicketTimeout); }
            }
        }

        /// <summary>
        /// Assumes the point delivers a bool; the unboxing throws for any other value type.
        /// </summary>
        private void OnTeachInClaimedUpdate(ValueUpdateData data)
        {
            TeachInClaimed = (bool)data.GetValue();
            TeachInClaimedReceived.Set();
        }

        public bool IsTeachInClaimed()
        {
            bool result = false;          
            // Registers and waits for the first update. A timeout returns false, and the point is
            // unregistered in both cases.
            GDVHelper.RegisterDataPoint(_gdvapi, "GLB_TeachInClaimed", 1, UpdateRate.Cyclic10s, OnTeachInClaimedUpdate);            
            if (TeachInClaimedReceived.WaitOne(Contract.Timeout.IsTeachInClaimedTimeout, false))
            {
                result = TeachInClaimed;
                TeachInClaimedReceived.Reset();
            }
            else
            {
                if (_logger.IsErrorEnabled) { _logger.ErrorFormat("Timeout (Value {0}): read TeachInClaimed", Contract.Timeout.IsTeachInClaimedTimeout); }
            }
            GDVHelper.UnRegisterDataPoint(_gdvapi, "GLB_TeachInClaimed", 1);
            return result;
        }

        public void LetComponentsBlink(ILocation location, bool blink)
        {
            // Components with serial number 0 are skipped. For pumps, blink sets GreenLedMode to 2
            // or 0, and then the pump's LEDMode is written.
            foreach (Pump pump in ObjectHelper.GetLocationElements<Pump>((ObjectBase)location, DataObjectType.AMAComponent | DataObjectType.Pump, _modelController, true))
            {
                if (pump.SerialNo != 0)
                {
                    pump.GreenLedMode = blink ? (ushort)2 : (ushort)0;
                    GDVHelper.WriteDataPointValue(_gdvapi, "Pump_IF_LED_MODE", pump.ComponentId, pump.LEDMode);
                }
            }
            foreach (RUI rui in ObjectHelper.GetLocationElements<RUI>((ObjectBase)location, DataObjectType.AMAComponent | DataObjectType.RUI, _modelController, true))
            {
                if (rui.SerialNo != 0)
                {
                    GDVHelper.WriteDataPointValue(_gdvapi, "RUI_Commissioning_DeviceCheck", rui.ComponentId, blink);
                }
            }
        }

        public void WriteHeatOnPumpDelay(ILocation location, float delay)
        {
            // The location must be a Room, or the cast throws. Nothing is written unless the MBI
            // object info has heat optimisation projected.
            Room room = (Room)location;
            List<Pump> pumps = ObjectHelper.GetLocationElements<Pump>((ObjectBase)location, DataObjectType.AMAComponent | DataObjectType.Pump, _modelController, true);
            ObjectInfo info = _modelController.GetData(new DataObjectID(DataObjectType.MBI), false) as ObjectInfo;
            if (info.HeatOptProjected)
            {
                foreach (Pump pump in pumps)
                {
                    if (pump.SerialNo != 0)
                    {
                        // Only premium heat-exchanger pumps get the delay. With delay 30, a
                        // premium pump is written 30, every other pump 0, and the room 30.
                        float pumpDelay = (pump.HeatExchangerClass == HEX_CLASS.PREMIUM) ? delay : 0;
                        GDVHelper.WriteDataPointValue(_gdvapi, "Pump_CtrlOptiHeatOnBlockTimeThreshold", pump.ComponentId, pumpDelay);
                    }
                }
                GDVHelper.WriteDataPointValue(_gdvapi, "Room_RadiatorDelay", room.ComponentId, delay);
            }
        }

        public List<IDatapointInfo> GetDatapointList()
        {
            return _gdvapi.GetDataPointList();
        }

        /// <summary>
        /// Each call creates a new transfer object on the current API.
        /// </summary>
        public GdvFileTransfer GetFileTransfer()
        {
            return new GdvFileTransfer(_gdvapi);
        }

        public GdvPrideniaDumpTransfer GetPrideniaDumpTransfer()
        {
            return new GdvPrideniaDumpTransfer(_gdvapi);
        }

        public void PressServerButton(Contract.ServerButton button)
        {
            // Any button value not listed writes nothing.
            switch (button)
            {
                case Contract.ServerButton.Automatik:
                    PressButtonOnServer(ServerOperationMode.EVENT_OPMGR_AUTOMATIC);
                    break;
                case Contract.ServerButton.Off:
                    PressButtonOnServer(ServerOperationMode.EVENT_OPMGR_PUMPOFF);
                    break;
                case Contract.ServerButton.On:
                    PressButtonOnServer(ServerOperationMode.EVENT_OPMGR_PUMPON);
                    break;
                case Contract.ServerButton.Chimney:
                    PressButtonOnServer(ServerOperationMode.EVENT_OPMGR_CHIMNEYSWEEP);
                    break;
            }
        }

        private void PressButtonOnServer(ServerOperationMode mode)
        {
            // Writes the mode as a ushort to GLB_OperationMode on component 1.
            _gdvapi.WriteDataPointValue(new DataPoint("GLB_OperationMode", 1), (ushort)mode);
        }

        public string EncryptPassword(string password)
        {
            return _gdvapi.EncryptPassword(password);
        }

        public event ReconnectingStateChangedHandler ReconnectingStateChanged;

        public void StartReconnectWithoutDisconnect()
        {
            if (_logger.IsDebugEnabled) { _logger.Debug("Init Reconnecting without disconnect"); }
            // Clears the error and the signal of any earlier reconnect before starting a new one.
            _reconnectingError = null;
            _waitForReconnect.Reset();
            _reconnectingResult = (ReconnectingAsyncResult)_gdvapi.BeginReconnecting(this._waitForResetSignalTimeout, this._reconnectTimeout, null, null);
            _reconnectingResult.Reconnecting += result_Reconnecting;
            _reconnectingResult.ReconnectingCompleted += result_ReconnectingCompleted;
            _reconnectingResult.StateChanged += result_StateChanged;
            // Handlers are attached after BeginReconnecting, so a reconnect that had already
            // finished is caught here: the handlers are removed and the wait is released at once.
            if (_reconnectingResult.IsCompleted)
            {
                DisconnectReconnectingEvents();
                _waitForReconnect.Set();
            }
            // WaitOne without a timeout blocks until ReconnectingCompleted fires or the reconnect
            // had already completed. An error is only
            // rethrown if the state before the timeout state was not Disconnecting.
            if (_waitForReconnect.WaitOne() && _reconnectingError != null && _lastReconnectingStateBeforeError != Gdv.Reconnecting.ReconnectingState.Disconnecting)
            {
                if (_logger.IsErrorEnabled) { _logger.Error("Reconnecting without disconnect failed", _reconnectingError); }
                throw _reconnectingError;
            }
            if (_logger.IsDebugEnabled) { _logger.DebugFormat("Done Reconnecting without disconnect: {0}", _reconnectingResult.State); }
        }

        private void result_StateChanged(object sender, EventArgs e)
        {
            // When a timeout state is entered, the state before it is kept. For example,
            // Disconnecting followed by WaitingReconnectingTimeout records Disconnecting, and the
            // later error is then not rethrown.
            var state = _reconnectingResult.State;

            if ((state == Gdv.Reconnecting.ReconnectingState.WaitingReconnectingTimeout)
                || (state == Gdv.Reconnecting.ReconnectingState.WaitingResetSignalTimeout))
            {
                _lastReconnectingStateBeforeError = _lastReconnectingState;
            }

            _lastReconnectingState = state;

            if (ReconnectingStateChanged != null)
            {
                ReconnectingStateChanged((ReconnectingState)_reconnectingResult.State);
            }
        }

        /// <summary>
        /// The null check covers a call before any reconnect has started.
        /// </summary>
        private void DisconnectReconnectingEvents()
        {
            if (_reconnectingResult == null)
            {
                return;
            }
            _reconnectingResult.Reconnecting -= result_Reconnecting;
            _reconnectingResult.ReconnectingCompleted -= result_ReconnectingCompleted;
            _reconnectingResult.StateChanged -= result_StateChanged;
        }

        /// <summary>
        /// The error is stored before the signal, so the waiting thread sees it when it wakes up.
        /// </summary>
        private void result_ReconnectingCompleted(object sender, Pridenia.Gdv.Reconnecting.ReconnectingCompletedEventArgs e)
        {
            _reconnectingError = e.Error;
            DisconnectReconnectingEvents();
            _waitForReconnect.Set();
        }

        private void result_Reconnecting(object sender, EventArgs e)
        {
            WriteCheckGpfDp();
        }

        /// <summary>
        /// Writes byte 1 to GLB_CMD_Check_GPF on component 1 each time the Reconnecting event
        /// fires, with the same name check as WriteDataPoint.
        /// </summary>
        private void WriteCheckGpfDp()
        {
            WriteDataPoint("GLB_CMD_Check_GPF", 1, ((byte)1));
        }

        #endregion
    }

    /// <summary>
    /// Holds the callback and the address of a read that returned no value, for the event queue to
    /// use.
    /// </summary>
    class DataPointRead
    {
        public DataPointChanged UpdateMethod;
        public string Name;
        public uint ComponentId;

        public DataPointRead(DataPointChanged method, string name, uint componentId)
        {
            UpdateMethod = method;
            Name = name;
            ComponentId = componentId;
        }
    }
}
