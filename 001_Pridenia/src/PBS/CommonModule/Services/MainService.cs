/*
 * Connects to the server interface, tracks the SD card status of the GSD object and republishes
 * changes as global events. Initialize attaches the watchdog-timeout handler and initializes the
 * server interface with the main form. ConnectedToServer then fetches the GSD object, and the
 * GsdItem setter computes the status and subscribes to the object's property changes. Each
 * property change recomputes CurrentGSDStatus and raises GsdStatusChanged, and watchdog timeouts
 * are forwarded as GdvEventWatchdogTimedOut. DeInitialize detaches the handler, drops the GSD
 * object and deinitializes the server interface.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.ComponentModel;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule.Services
{
    /// <summary>
    /// Service to initialize the server interface and hold the current GSD status
    /// </summary>
    public class MainService : IDisposable
    {
        private GSD _GsdItem;

        /// <summary>
        /// On assignment the previous item is disposed and its handler detached. For a non-null new
        /// value the status is computed before subscribing, because UpdateCurrentGsdStatus
        /// dereferences GsdItem and must never run on null.
        /// </summary>
        private GSD GsdItem
        {
            get { return _GsdItem; }
            set
            {
                if (_GsdItem != null)
                {
                    _GsdItem.Dispose();
                    _GsdItem.PropertyChanged -= GsdItem_PropertyChanged;
                }
                _GsdItem = value;
                if (_GsdItem != null)
                {
                    UpdateCurrentGsdStatus();
                    _GsdItem.PropertyChanged += GsdItem_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Gets or sets the core service.
        /// </summary>
        [ServiceDependency]
        public ICoreService CoreService
        {
            get;
            set;
        }

        /// <summary>
        /// Set only by UpdateCurrentGsdStatus, so it reflects the last GSD item assigned or the
        /// last property change it reported.
        /// </summary>
        public GSDStatus CurrentGSDStatus { get; private set; }

        /// <summary>
        /// Occurs when [GSD status changed].
        /// </summary>
        [EventPublication("EventTopic://GsdStatusChanged", PublicationScope.Global)]
        public event EventHandler<EventArgs<GSDStatus>> GsdStatusChanged;

        /// <summary>
        /// Occurs when [GDV event watchdog timed out].
        /// </summary>
        [EventPublication("EventTopic://GdvEventWatchdogTimedOut", PublicationScope.Global)]
        public event EventHandler GdvEventWatchdogTimedOut;

        /// <summary>
        /// Initializes a new instance of the <see cref="MainService"/> class.
        /// </summary>
        public MainService()
        {
        }

        /// <summary>
        /// The handler is attached before Init, and the result of Init is returned unchanged to the
        /// caller.
        /// </summary>
        public bool Initialize()
        {
            ServerInterface.Instance.GDVEventWatchdogTimeout += Instance_GDVEventWatchdogTimeout;
            return ServerInterface.Instance.Init(ConnectionInterface.Instance.MainForm);
        }

        public bool DeInitialize()
        {
            ServerInterface.Instance.GDVEventWatchdogTimeout -= Instance_GDVEventWatchdogTimeout;
            if (GsdItem != null)
            {
                GsdItem.Dispose();
                GsdItem = null;
            }
            return ServerInterface.Instance.DeInit();
        }

        /// <summary>
        /// True only when online and the card is not writable: online with ReadOnly or NotPresent
        /// gives true, online with ReadWrite gives false, and offline mode gives false whatever the
        /// status.
        /// </summary>
        public bool ShowSdCardInfo()
        {
            return (!CoreService.IsOfflineMode && (CurrentGSDStatus != GSDStatus.ReadWrite));
        }

        public bool ShowCommissioningRunningInfo()
        {
            return SystemState.Get().ComissioningRunning;
        }

        /// <summary>
        /// Assigning through the property, not the field, computes the initial status and
        /// subscribes to changes. A second call replaces and disposes the previous item.
        /// </summary>
        public void ConnectedToServer()
        {
            ServerInterface.Instance.ConnectedToServer();
            GsdItem = GSD.Get();
        }

        /// <summary>
        /// Any property change triggers a recompute, so the event can fire with a status equal to
        /// the previous one.
        /// </summary>
        private void GsdItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateCurrentGsdStatus();

            if (GsdStatusChanged != null)
            {
                GsdStatusChanged(this, new EventArgs<GSDStatus>(CurrentGSDStatus));
            }
        }

        /// <summary>
        /// Re-raises with the server interface's sender and arguments rather than this service as
        /// sender.
        /// </summary>
        void Instance_GDVEventWatchdogTimeout(object sender, EventArgs e)
        {
            if (GdvEventWatchdogTimedOut != null)
            {
                GdvEventWatchdogTimedOut(sender, e);
            }
        }

        /// <summary>
        /// Requires a non-null GsdItem. SdCardExists is checked first, so a missing card reads
        /// NotPresent whatever its read-only flag says.
        /// </summary>
        private void UpdateCurrentGsdStatus()
        {
            if (!GsdItem.SdCardExists)
            {
                CurrentGSDStatus = GSDStatus.NotPresent;
            }
            else if (GsdItem.SdCardReadOnly)
            {
                CurrentGSDStatus = GSDStatus.ReadOnly;
            }
            else
            {
                CurrentGSDStatus = GSDStatus.ReadWrite;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Only suppresses finalization; releasing the GSD item and the watchdog subscription
        /// happens in DeInitialize.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion

    }
}
