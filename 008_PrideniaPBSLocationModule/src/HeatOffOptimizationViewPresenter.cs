/*
 * Presenter for the heat-off optimization view. It follows the item stored under the WorkItem
 * state key, rebinding the view whenever that entry is replaced and refreshing the save and cancel
 * enabling whenever the item raises PropertyChanged. It also watches the system state's
 * BACnetControlActive flag and disables all input while that flag is true, unless the application
 * is offline. Save and Cancel commit or roll back the item's pending edits. Dispose detaches every
 * handler it attached and disposes the current item.
 */
using System;
using System.ComponentModel;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    public class HeatOffOptimizationViewPresenter : BasePresenter<IHeatOffOptimizationView>
    {
        private HeatOffOptimization _heatOffOptimization;
        private SystemState _systemState;

        /// <summary>
        /// The setter always unsubscribes from the previous item before replacing it, so a replaced
        /// item can no longer update this view; assigning null just detaches.
        /// </summary>
        [State("State://HeatOffOptimizationItem")]
        public HeatOffOptimization HeatOffOptimization
        {
            set
            {
                if (_heatOffOptimization != null)
                {
                    _heatOffOptimization.PropertyChanged -= HeatOffOptimization_PropertyChanged;
                }

                _heatOffOptimization = value;

                if (_heatOffOptimization != null)
                {
                    _heatOffOptimization.PropertyChanged += HeatOffOptimization_PropertyChanged;
                }
            }
            get { return _heatOffOptimization; }
        }

        /// <summary>
        /// Same detach-then-attach pattern as HeatOffOptimization; Dispose assigns null to remove
        /// the handler.
        /// </summary>
        public SystemState SystemState
        {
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
            get { return _systemState; }
        }

        [EventPublication("EventTopic://GoToLink", PublicationScope.Global)]
        public event EventHandler<GoToLinkEventArgs> GoToLink;

        internal void OnGoToLink(string key, DataObjectType dataObjectType)
        {
            if (GoToLink != null)
            {
                GoToLink(this, new GoToLinkEventArgs(key, dataObjectType, "SmartPartName://HeatOffOptimizationView"));
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Later replacements of the state entry arrive through State_StateChanged, which
            // rebinds the view.
            WorkItem.State.StateChanged += State_StateChanged;
            
            // In offline mode the shared SystemState.Instance is not attached, so BACnet changes
            // never reach this presenter and the input is governed only by the offline lock below.
            if (!CoreService.IsOfflineMode && SystemState == null)
            {
                SystemState = Pridenia.PBS.Core.BusinessObjects.SystemState.Instance;
            }

            View.LockViewForOfflineMode(CoreService.IsOfflineMode);

            if (SystemState != null)
            {
                // Input is the inverse of the flag: BACnetControlActive true means all input is
                // disabled.
                EnableDisableInput(!SystemState.BACnetControlActive);
            }
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://HeatOffOptimizationItem")
            {
                // Assigning through the property re-subscribes before Bind, so later edits keep
                // the buttons current; if the new value is null, Bind does nothing and the view
                // keeps its previous binding.
                HeatOffOptimization = (HeatOffOptimization)e.NewValue;
                Bind();
                if (HeatOffOptimization != null)
                {
                    View.SetChanged(HeatOffOptimization.IsDirty);
                }
            }
        }

        /// <summary>
        /// Any property change of the item re-evaluates savable/dirty; it only fires while
        /// subscribed, so HeatOffOptimization is non-null here.
        /// </summary>
        private void HeatOffOptimization_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateView();
            View.SetChanged(HeatOffOptimization.IsDirty);
        }

        private void SystemState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "BACnetControlActive")
            {
                EnableDisableInput(!SystemState.BACnetControlActive);
            }
        }

        /// <summary>
        /// Both checks are needed because state changes can arrive before the view is set or with a
        /// null item.
        /// </summary>
        private void Bind()
        {
            if (View != null && _heatOffOptimization != null)
            {
                View.Bind(_heatOffOptimization);
                UpdateView();
            }
        }

        private void UpdateView()
        {
            if (View != null && _heatOffOptimization != null)
            {
                View.EnableGui(_heatOffOptimization.IsSavable, _heatOffOptimization.IsDirty);
            }
        }

        private void EnableDisableInput(bool enableInput)
        {
            // Offline, this does nothing, leaving the lock applied in OnViewSet in force.
            if (!CoreService.IsOfflineMode)
            {
                View.EnableDisableWholeInput(enableInput);
            }
        }

        public void ClickSave()
        {
            try
            {
                // ApplyEdit commits pending edits before Save persists them; any exception is
                // logged and shown rather than propagated to the caller.
                HeatOffOptimization.ApplyEdit();
                HeatOffOptimization.Save();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.LocationModuleHeatOffOptimizationViewSaveFailed, ex);
            }
        }

        public void ClickCancel()
        {
            try
            {
                // CancelEdit reverts the pending edits, and Bind pushes the restored values back
                // into the view.
                HeatOffOptimization.CancelEdit();
                Bind();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.LocationModuleHeatOffOptimizationViewSaveFailed, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (_heatOffOptimization != null)
            {
                _heatOffOptimization.PropertyChanged -= HeatOffOptimization_PropertyChanged;
                _heatOffOptimization.Dispose();
                _heatOffOptimization = null;
            }

            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            // Going through the property setter removes the BACnet handler.
            SystemState = null;
            base.Dispose(disposing);
        }
    }
}
