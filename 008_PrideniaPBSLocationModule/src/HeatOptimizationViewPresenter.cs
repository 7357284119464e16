using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// Presents one heat optimization record and keeps the view's enabled state, dirty flag and
    /// offline lock in step with it and with the building control state.
    /// </summary>
    public class HeatOptimizationViewPresenter : BasePresenter<IHeatOptimizationView>
    {
        private HeatOptimization _heatOptimization;
        private SystemState _systemState;

        #region Public members
        /// <summary>
        /// To show and fill the content of a heat optimization
        /// </summary>
        [State("State://HeatOptimizationItem")]
        public HeatOptimization HeatOptimization
        {
            get { return _heatOptimization; }
            // Moves the PropertyChanged subscription to the new object so edits to a replaced
            // record no longer refresh this view; null is accepted and leaves nothing subscribed.
            set
            {
                if (_heatOptimization != null)
                {
                    _heatOptimization.PropertyChanged -= HeatOptimization_PropertyChanged;
                }
                _heatOptimization = value;                    
                if (_heatOptimization != null)
                {
                    _heatOptimization.PropertyChanged += HeatOptimization_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// To control some fields by the status of the temperature control (BACnet active)
        /// </summary>
        public SystemState SystemState
        { 
            get { return _systemState; }
            // Same handover as HeatOptimization; setting null detaches the handler, which Dispose
            // relies on.
            set 
            {
                if (_systemState != null)
                {
                    _systemState.PropertyChanged -= SystemState_PropertyChanged;
                }
                _systemState = value; 
                if (_systemState != null)
                {
                    _systemState.PropertyChanged += SystemState_PropertyChanged;
                }
            }
        }

        #endregion

        #region Updating Presenter
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Subscribing here, once the view exists, lets state changes reach Bind and
            // SetChanged, which both need View.
            WorkItem.State.StateChanged += State_StateChanged;

            // In offline mode no SystemState is attached, so changes of BACnetControlActive never
            // alter the inputs; an instance set beforehand is kept.
            if (!CoreService.IsOfflineMode && SystemState == null)
            {
                SystemState = SystemState.Instance;
            }

	        View.LockViewForOfflineMode(CoreService.IsOfflineMode);

            if (SystemState != null)
            {
                EnableDisableInput(!SystemState.BACnetControlActive);
            }
        }

        /// <summary>
        /// The Cancel-Button in FunctionBoxForm will trigger the closing of a view per the following event.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }
        #endregion

        #region Receiving Events
        /// <summary>
        /// Refresh the current HeatOptimization after save (event GET_HEAT_OPTIMIZATION_ITEM has been fired)
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2204:Literals should be spelled correctly", MessageId = "HeatOptimization")]
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Only the heat optimization state slot is handled; any other key is ignored.
            if (e.Key == "State://HeatOptimizationItem")
            {
                // Going through the setter rewires PropertyChanged to the new object. A null value
                // leaves the view unbound and the changed flag untouched.
                HeatOptimization = (HeatOptimization)e.NewValue;
                Bind();
                if (HeatOptimization != null)
                {
                    View.SetChanged(HeatOptimization.IsDirty);
                }
            }
        }

        /// <summary>
        /// update the view at base of the PropertyChanged notifications
        /// </summary>
        /// <param name="sender"> Method parameter required by method signature; unused here</param>
        /// <param name="e">Contain information about the event being validated</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        private void HeatOptimization_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateView();
            // Every property change reports the dirty flag, so the unsaved marker follows each
            // edit, including a change back to the loaded value if the object clears IsDirty.
            View.SetChanged(HeatOptimization.IsDirty);
        }


        /// <summary>
        /// Disable some inputs, when "BACnetControlActive" is activated
        /// </summary>
        /// <param name="sender"> Method parameter required by method signature; unused here</param>
        /// <param name="e">Contain information about the event being validated</param> 
        private void SystemState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "BACnetControlActive")
            {
                // Inputs are enabled exactly when BACnet control is off; other SystemState
                // properties are ignored.
                EnableDisableInput(!SystemState.BACnetControlActive);
            }
        }
        #endregion

        #region Helper
        /// <summary>
        /// filling all Controls @ the view
        /// </summary>
        private void Bind()
        {
            // Bind is reachable before a view or a record exists; it then does nothing.
            if (View != null && _heatOptimization != null)
            {
                View.Bind(_heatOptimization);
                UpdateView();
            }
        }

        /// <summary>
        /// Define properties of controls on the view (enable, visible, ...) depending on business logic
        /// </summary>
        private void UpdateView()
        {
            if (View != null && _heatOptimization != null)
            {
                View.EnableGui(_heatOptimization.IsSavable, _heatOptimization.IsDirty);
            }
        }

        /// <summary>
        /// Enable some inputs to prevent operators from settings that may lead to undesired settings
        /// </summary>
        /// <param name="enableInput">false: disable several inputs, true: enable all inputs</param>
        private void EnableDisableInput(bool enableInput)
        {
            // Offline the view is already locked by LockViewForOfflineMode, so the BACnet state
            // must not re-enable it.
            if (!CoreService.IsOfflineMode)
            {
                View.EnableDisableWholeInput(enableInput);
            }
        }
        #endregion

        #region Button eventhandling
        /// <summary>
        /// clicked Save Button
        /// Save heat optimization via CSLA data access
        /// </summary>
        public void ClickSave()
        {
            try
            {
                // ApplyEdit commits the open edit level before Save; saving while an edit is still
                // open would not be accepted by CSLA.
                HeatOptimization.ApplyEdit();
                HeatOptimization.Save();
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown instead of propagating to the button handler, so
                // the view stays open with its edits.
                LogAndShowError(LoggingStrings.LocationModuleHeatOptimizationViewSaveFailed, ex);
            }
        }

        /// <summary>
        /// clicked Cancel Button
        /// Cancel pending edits on HeatOptimization and reload data
        /// </summary>
        public void ClickCancel()
        {
            try
            {
                // CancelEdit restores the values from before the edit level, then Bind pushes them
                // back into the controls.
                HeatOptimization.CancelEdit();
                Bind();
            }
            catch (Exception ex)
            {
                // Uses the save failure text, so a cancel error is reported as a failed save.
                LogAndShowError(LoggingStrings.LocationModuleHeatOptimizationViewSaveFailed, ex);
            }
        }
        #endregion

        #region Event Broker & Web-Indexing
        /// <summary>
        /// Event to go to a requested view via web like indexing (key + type of data object)
        /// </summary>
        [EventPublication("EventTopic://GoToLink", PublicationScope.Global)]
        public event EventHandler<GoToLinkEventArgs> GoToLink;

        /// <summary>
        /// Get the event to start the selected view, show the requested heat optimization
        /// </summary>
        /// <param name="key">Internal key of data object</param>
        /// <param name="dataObjectType">Type of data object</param>
        internal void OnGoToLink(string key, DataObjectType dataObjectType)
        {
            // No message is sent while no subscriber is attached.
            if (GoToLink != null)
            {
                GoToLink(this, new GoToLinkEventArgs(key, dataObjectType, "SmartPartName://HeatOptimizationView"));
            }
        }
        #endregion

        #region Member Management
        ///<summary>
        ///Releases the resources associated with this object.
        ///</summary>
        ///<param name="disposing">Indicates whether the managed resources are to be disposed. false if called from destructor.</param>
        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            if (_heatOptimization != null)
            {
                // Detached before Dispose so a last notification during disposal cannot call
                // UpdateView on a torn-down view.
                _heatOptimization.PropertyChanged -= HeatOptimization_PropertyChanged;
                _heatOptimization.Dispose();
                _heatOptimization = null;
            }
            // Through the setter, which detaches SystemState_PropertyChanged; the SystemState
            // object itself is not disposed here.
            SystemState = null;
            base.Dispose(disposing);
        }
        #endregion
    }
}
