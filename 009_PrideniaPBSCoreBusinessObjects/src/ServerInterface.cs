/*
 * Keeps one object-model controller for the whole process and passes the business layer's calls
 * and the controller's events through it. Init stores the optional main form, boots a controller
 * on the connection's current Gdv API and hooks the connection's BeforeDisconnect, which runs the
 * same teardown as DisconnectedFromServer. Update, teach-in and watchdog events from the
 * controller are raised again to subscribers, queued onto the main form's thread with BeginInvoke
 * when they arrive on another thread. Each disconnect first raises DestroySingletonInstance so
 * cached business objects can let go, then empties every subscriber list except
 * ReconnectingStateChanged, so consumers subscribe again after each connection. The wrappers in
 * the Controller region do nothing or return null or -1 while no controller is booted; the
 * teach-in, password, datapoint-list and reconnect calls go to the controller without that check.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Csla;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Pridenia.PBS.Core.ObjectModel;
using ObjectModel = Pridenia.PBS.Core.ObjectModel;
using System.Runtime.CompilerServices;
using log4net;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class ServerInterface
    {
        #region Local Variables

        private static readonly ILog _logger = LogManager.GetLogger(typeof(ServerInterface));

        /// <summary>
        /// Set by BootController and cleared by ShutdownController; it is null before Init and
        /// after DeInit, which is the state the null checks in the Controller region guard against.
        /// </summary>
        IObjectModelController _Controller;
        /// <summary>
        /// The Gdv API this controller was booted on. ConnectedToServer compares it by reference
        /// with the connection's current API to decide whether to boot again.
        /// </summary>
        object _ControllerGdvApi;
        bool _IsInitialized;
        /// <summary>
        /// Created on the first read of Instance and never replaced afterwards, so DeInit followed
        /// by Init reuses the same object.
        /// </summary>
        static ServerInterface _instance;
        #endregion

        #region Properties
        internal bool IsInitialized
        {
            get { return _IsInitialized; }
        }
        internal Form MainForm { get; private set; }
        public bool IsInvokeRequired
        {
            // True only when Init received a form and the caller is not on that form's thread.
            // After Init() with no form, events are always raised on the thread that raised them
            // in the controller.
            get { return MainForm != null && MainForm.InvokeRequired; }
        }

        #endregion

        #region Constructor
        public static ServerInterface Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ServerInterface();

                return _instance;
            }
        }

        private ServerInterface()
        {
        }
        #endregion

        /// <summary>
        /// Only the first call after construction or after DeInit does any work and returns true;
        /// later calls return false and keep the first form. _IsInitialized is set last, so if
        /// booting throws, the instance stays uninitialized and a later Init runs the whole
        /// sequence again.
        /// </summary>
        public bool Init(Form mainForm)
        {
            if (!_IsInitialized)
            {
                MainForm = mainForm;
                BootController();
                ConnectionInterface.Instance.BeforeDisconnect += new EventHandler(ConnectionInterface_BeforeDisconnect);
                _IsInitialized = true;

                return true;
            }

            return false;
        }

        public bool Init()
        {
            return Init(null);
        }

        /// <summary>
        /// Boots a controller on the connection's current Gdv API. The controller is booted before
        /// the handlers are attached, so events raised during Boot are not forwarded.
        /// </summary>
        private void BootController()
        {
            _Controller = new UIController.ObjectModelController();
            _ControllerGdvApi = ConnectionInterface.Instance.GetGdvApi();
            _Controller.Boot(_ControllerGdvApi);
            _Controller.AfterUpdate += new ModelEntryUpdate(Cache_AfterUpdate);
            _Controller.TeachInResultChanged += new TeachInResultChangeHandler(_Controller_TeachInResultChanged);
            _Controller.WatchdogTimeout += _Controller_WatchdogTimeout;
            _Controller.ReconnectingStateChanged += _Controller_ReconnectingStateChanged;
        }

        /// <summary>
        /// The handlers are removed with fresh delegate instances, which works because delegates
        /// compare equal by target and method. Afterwards the Controller wrappers behave as if
        /// nothing was booted until BootController runs again.
        /// </summary>
        private void ShutdownController()
        {
            _Controller.Shutdown();
            _Controller.AfterUpdate -= new ModelEntryUpdate(Cache_AfterUpdate);
            _Controller.TeachInResultChanged -= new TeachInResultChangeHandler(_Controller_TeachInResultChanged);
            _Controller.WatchdogTimeout -= _Controller_WatchdogTimeout;
            _Controller.ReconnectingStateChanged -= _Controller_ReconnectingStateChanged;
            _Controller = null;
            _ControllerGdvApi = null;
        }

        /// <summary>
        /// Detaches from BeforeDisconnect first. It then runs the disconnect path while the
        /// controller still exists, because DisconnectedFromServer calls into it, and only after
        /// that shuts the controller down. Returns false and does nothing when not initialized.
        /// </summary>
        public bool DeInit()
        {
            if (_IsInitialized)
            {
                ConnectionInterface.Instance.BeforeDisconnect -= new EventHandler(ConnectionInterface_BeforeDisconnect);
                this.DisconnectedFromServer();
                ShutdownController();
                DisconnectCleanUp();
                MainForm = null;
                _IsInitialized = false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Starts the data exchange. A login builds a new Gdv API (ConnectionInterface swaps it
        /// per firmware series), so a controller booted on an earlier API boots again first.
        /// </summary>
        public void ConnectedToServer()
        {
            if (_IsInitialized)
            {
                // Example: when a new login has created API B while the controller still holds API
                // A, the references differ, so the old controller is shut down and a new one is
                // booted on B before the data exchange starts. When the reference is the same, the
                // controller is reused.
                if (_ControllerGdvApi != ConnectionInterface.Instance.GetGdvApi())
                {
                    ShutdownController();
                    BootController();
                }
                _Controller.ConnectedToServer(ConnectionInterface.Instance.IsOfflineMode);
            }
        }

        /// <summary>
        /// The controller is told first and the local cleanup runs afterwards. Returns false
        /// without doing anything when Init has not run.
        /// </summary>
        public bool DisconnectedFromServer()
        {
            if (_IsInitialized)
            {
                _Controller.DisconnectedFromServer();
                DisconnectCleanUp();
                return true;
            }
            return false;
        }

        /// <summary>
        /// DestroySingletonInstance has to be raised before its list is cleared, or cached objects
        /// such as the shared TimeOfDay would never hear of the disconnect. Assigning null to a
        /// field-like event inside its class drops all of its subscribers at once.
        /// </summary>
        private void DisconnectCleanUp()
        {
            DestroySingletonInstances();
            OnUpdateDataObject = null;
            OnUpdateDataObjects = null;
            GDVEventWatchdogTimeout = null;
            TeachInResultChanged = null;
            DestroySingletonInstance = null;
        }

        #region GDV Event Watchdog Timeout
        public event EventHandler GDVEventWatchdogTimeout;

        /// <summary>
        /// BeginInvoke queues the handler on the form's thread and returns straight away, so the
        /// controller's thread does not wait for the UI. The sender is this instance, not the
        /// controller.
        /// </summary>
        void _Controller_WatchdogTimeout(object sender, Contract.WatchdogEventArgs e)
        {
            if (GDVEventWatchdogTimeout != null)
            {
                if (IsInvokeRequired)
                    MainForm.BeginInvoke(GDVEventWatchdogTimeout, this, e);
                else
                    GDVEventWatchdogTimeout(this, e);
            }
        }
        #endregion

        #region Disconnect Event
        //triggered by event before Main Object is Disconnected
        void ConnectionInterface_BeforeDisconnect(object sender, EventArgs e)
        {
            // Sends a disconnect of the connection through the same cleanup as an explicit
            // disconnect, so cached singletons and subscribers are dropped on either path.
            this.DisconnectedFromServer();
        }
        #endregion

        #region TeachIn Event
        internal event TeachInResultChangedHandler TeachInResultChanged;
        /// <summary>
        /// Same marshalling rule as the watchdog relay: the handler is queued on the main form's
        /// thread when one was given and the call comes from elsewhere, and is called directly
        /// otherwise.
        /// </summary>
        void _Controller_TeachInResultChanged(TeachInResults TeachInResult)
        {
            if (TeachInResultChanged != null)
            {
                if (IsInvokeRequired)
                    MainForm.BeginInvoke(TeachInResultChanged, TeachInResult);
                else
                    TeachInResultChanged(TeachInResult);
            }
        }
        /// <summary>
        /// This method and the two that follow call the controller without a null check, so they
        /// need Init to have run.
        /// </summary>
        internal object GetTeachInTicket(ObjectModel.IDataObject obj)
        {
            return _Controller.GetTeachInTicket(obj);
        }

        internal void RevokeTeachInTicket(ObjectModel.IDataObject obj, object ticket)
        {
            _Controller.RevokeTeachInTicket(obj, ticket);
        }

        internal bool IsTeachInClaimed()
        {
            return _Controller.IsTeachInClaimed();
        }
        #endregion

        #region Dataupdate Event
        internal event ObjectModelUpdate OnUpdateDataObject;
        internal event ObjectModelUpdate OnUpdateDataObjects;

        /// <summary>
        /// Routes by the List flag in the object's type id. An object whose TypeId has the List bit
        /// set can reach only OnUpdateDataObjects; any other object can reach only
        /// OnUpdateDataObject. An object with no subscriber for its kind is dropped, as is a null
        /// object.
        /// </summary>
        void Cache_AfterUpdate(ObjectModel.IDataObject iDataObject)
        {
            if (iDataObject == null)
                return;

            if (OnUpdateDataObject != null &&
                (iDataObject.InstObjectType.TypeId & DataObjectType.List) != DataObjectType.List)
            {
                if (this.IsInvokeRequired)
                    MainForm.BeginInvoke(OnUpdateDataObject, iDataObject);
                else
                    OnUpdateDataObject(iDataObject);
            }
            else if (OnUpdateDataObjects != null &&
                     (iDataObject.InstObjectType.TypeId & DataObjectType.List) == DataObjectType.List)
            {
                if (this.IsInvokeRequired)
                    MainForm.BeginInvoke(OnUpdateDataObjects, iDataObject);
                else
                    OnUpdateDataObjects(iDataObject);
            }
        }

        #endregion

        #region Destroy Singleton Instances Event
        internal event EventHandler<EventArgs> DestroySingletonInstance;

        /// <summary>
        /// Raised synchronously on the caller's thread, even when a main form is set.
        /// </summary>
        private void DestroySingletonInstances()
        {
            if (DestroySingletonInstance != null)
                DestroySingletonInstance(this, new EventArgs());
        }
        #endregion

        #region Controller
        /// <summary>
        /// The wrappers from here to the end of the region return without effect, or return null or
        /// -1, while _Controller is null, for example after DeInit.
        /// </summary>
        internal void AddObject(DataObjectID Object)
        {
            if (_Controller == null)
                return;
            
            _Controller.AddObject(Object);
        }

        internal void RemoveObject(DataObjectID Object)
        {
            if (_Controller == null)
                return;

            _Controller.RemoveObject(Object);
        }

        internal ObjectModel.IDataObject CreateObject(DataObjectType Type, string name)
        {
            if (_Controller != null)
                return _Controller.CreateObject(Type, name);

            return null;
        }

        internal ObjectModel.IDataObject GetData(DataObjectID Data)
        {
            if (_Controller != null)
                return _Controller.GetData(Data, true);

            return null;
        }

        internal ObjectModel.IDataObject GetDataInTreeObject(DataObjectID ResultData, DataObjectID ParentData)
        {
            if (_Controller != null)
                return _Controller.GetDataInTreeObject(ResultData, ParentData);

            return null;
        }

        internal void DeleteObject(ObjectModel.IDataObject Object)
        {
            if (_Controller == null)
                return;

            _Controller.DeleteObject(Object);
        }

        internal void WriteDataObject(ObjectModel.IDataObject Object)
        {
            if (_Controller == null)
                return;

            _Controller.WriteDataObject(Object);
        }

	    internal object ReadDataPoint(string name, uint index, Contract.DataPointChanged updateMethod)
        {
			if (_Controller == null)
		        return null;

            return _Controller.ReadDataPoint(name, index, updateMethod);

        }

        internal void WriteDataPoint(string name, uint index, object value)
        {
            if (_Controller == null)
                return;

            _Controller.WriteDataPoint(name, index, value);
        }

        internal void EnqueueTransactionCommand(TransactionCommand cmd)
        {
            if (_Controller == null)
                return;

            _Controller.EnqueueCommand(cmd);
        }

        internal TransactionCommand CreateTransactionCommand()
        {
            if (_Controller == null)
                return null;

            return _Controller.CreateTransactionCommand();
        }

        /// <summary>
        /// COM-42959
        /// </summary>
        internal void LetComponentsBlink(ObjectModel.ILocation location, bool blink)
        {
            if (_Controller != null)
                _Controller.LetComponentsBlink(location, blink);
        }

        internal void WriteHeatOnPumpDelay(ObjectModel.ILocation location, float delay)
        {
            if (_Controller != null)
                _Controller.WriteHeatOnPumpDelay(location, delay);
        }

        internal ObjectModel.GdvFileTransfer GetFileTransfer()
        {
            if (_Controller == null)
                return null;
            return _Controller.GetFileTransfer();
        }

        internal ObjectModel.GdvPrideniaDumpTransfer GetPrideniaDumpTransfer()
        {
            if (_Controller == null)
                return null;
            return _Controller.GetPrideniaDumpTransfer();
        }

        /// <summary>
        /// Used by User both to store a new password and to check an old one, so both rely on the
        /// same encryption. There is no null check on the controller.
        /// </summary>
        internal string EncryptPassword(string password)
        {
            return _Controller.EncryptPassword(password);
        }


        /// <summary>
        /// Calls the controller directly and needs Init to have run.
        /// </summary>
        public List<IDatapointInfo> GetDatapointList()
        {
            return _Controller.GetDatapointList();
        }

        public void PressServerButton(ServerButton button)
        {
            if (_Controller != null)
                _Controller.PressServerButton(button);
        }

	    /// <summary>
	    /// Returns -1 when no controller is booted; otherwise it returns the controller's result
	    /// unchanged.
	    /// </summary>
	    internal int CreateNewRoomGroup(string name, List<ushort> roomIds)
	    {
            if (_Controller != null)
                return _Controller.CreateNewRoomGroup(name, roomIds);
	        return -1;
	    }

	    internal int MoveRoomToRoomgroup(uint roomId, uint roomGroupId)
	    {
            if (_Controller != null)
                return _Controller.MoveRoomToRoomgroup(roomId, roomGroupId);
            return -1;
        }

	    #endregion

        //reconnect
        public event ReconnectingStateChangedHandler ReconnectingStateChanged;
        /// <summary>
        /// Calls the controller directly. Progress is reported through ReconnectingStateChanged.
        /// </summary>
        public void StartReconnectWithoutDisconnect()
        {
            _Controller.StartReconnectWithoutDisconnect();
        }

        /// <summary>
        /// Unlike the other relays, this one is never marshalled to the main form, and its
        /// subscriber list survives disconnect cleanup.
        /// </summary>
        void _Controller_ReconnectingStateChanged(ReconnectingState state)
        {
            if (ReconnectingStateChanged != null)
                ReconnectingStateChanged(state);
        }
    }

}
