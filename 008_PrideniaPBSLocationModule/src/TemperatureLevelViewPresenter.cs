/*
 * Keeps the TemperatureLevel object from WorkItem state and the view in step, and handles the
 * view's save, cancel and link actions. The object arrives through the state-backed property or a
 * StateChanged event for the same key, and the presenter then binds it to the view. From then on,
 * each PropertyChanged event from the object recomputes whether Accept and Cancel are enabled and
 * whether the view shows unsaved changes. Dispose removes the state and property subscriptions and
 * disposes the held object.
 */
using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.LocationModule.Properties;
using System.ComponentModel;

namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// This is the temperature level presenter.
    /// </summary>
	public class TemperatureLevelViewPresenter : BasePresenter<ITemperatureLevelView>
	{

        #region ---------------------------------------------------------------
        private TemperatureLevel _temperatureLevel;
        #endregion

		#region ------------------------------------------------------ Properties ---
        /// <summary>
        /// WorkItem state under this key is injected into the property; State_StateChanged handles
        /// later changes to the same key.
        /// </summary>
        [State("State://TemperatureLevelItem")]
        #region TemperatureLevel
        /// <summary>
        /// This one is stored in the module state and it becomes visible.
        /// </summary>
        public TemperatureLevel TemperatureLevel
        {
            get { return _temperatureLevel; }
            set
            {
                // The old object's handler is removed before the new one is attached, so only the
                // current object drives the view; assigning the same object again leaves exactly
                // one subscription.
                if (_temperatureLevel != null)
                {
                    _temperatureLevel.PropertyChanged -= TemperatureLevel_PropertyChanged;
                }
                _temperatureLevel = value;
                if (_temperatureLevel != null)
                {
                    _temperatureLevel.PropertyChanged += TemperatureLevel_PropertyChanged;
                }
            }
        }
        #endregion
        #endregion

		#region ------------------------------------------------ Public Methods ---
        /// <summary>
        /// Stores data in the view class.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // After this, any change to the state key replaces the bound object.
            WorkItem.State.StateChanged += State_StateChanged;
        	// The view is locked or unlocked for offline mode as soon as it is attached.
        	View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }


        public void OnCloseView()
        {
            CloseView();
        }

        #region State_StateChanged
        /// <summary>
        /// Stores current data in the module state and updates GUI.
        /// </summary>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://TemperatureLevelItem")
            {
                // NewValue may be null; Bind then passes null, which the view ignores, and
                // CheckData and SetChanged are skipped.
                TemperatureLevel = (TemperatureLevel)e.NewValue;
                Bind();
                if (TemperatureLevel != null)
                {
                    View.SetChanged(TemperatureLevel.IsDirty);
                }
            }
        }
        #endregion

        #region TemperatureLevel_PropertyChanged
        /// <summary>
        /// Sets GUI dirty dependent on bo state.
        /// </summary>
        private void TemperatureLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs on every property change, so button states and the changed marker always match
            // the object's latest IsSavable and IsDirty.
            CheckData();
            View.SetChanged(TemperatureLevel.IsDirty);
        }
        #endregion

        #region Bind
        /// <summary>
        /// Bind the data to the GUI.
        /// </summary>
        private void Bind()
        {
            if (View != null)
            {
                View.Bind(_temperatureLevel);
                // Button states are set right after binding, before the user has edited anything.
                CheckData();
            }
        }
        #endregion

        #region CheckData
        /// <summary>
        /// Sets GUIs button accept enabled dependent on Businessobjekt validity.
        /// </summary>
        private void CheckData()
        {
            if (View != null && _temperatureLevel != null)
            {
                View.EnableGui(_temperatureLevel.IsSavable, _temperatureLevel.IsDirty);
            }
        }
        #endregion

        #region SaveTemperatureLevel
        /// <summary>
        /// Applies the pending edit and saves the business object.
        /// </summary>
        public void ClickSave()
        {
            try
            {
                // The pending edit is committed before Save, so Save works on the applied values.
                TemperatureLevel.ApplyEdit();
                TemperatureLevel.Save();
            }
            catch (Exception exception)
            {
                // Errors are logged and shown but not rethrown, so the view stays open with the
                // object unchanged by this method.
                LogAndShowError(LoggingStrings.LocationModuleTemperatureLevelViewSaveFailed, exception);
            }
        }
        #endregion

        #region UndoTemperatureLevel
        /// <summary>
        /// Cancels the pending edit of the business object.
        /// </summary>
        public void ClickCancel()
        {
            try
            {
                // Reverts the pending edit.
                TemperatureLevel.CancelEdit();
            }
            catch (Exception exception)
            {
                LogAndShowError(LoggingStrings.LocationModuleTemperatureLevelViewSaveFailed, exception);
            }
        }
        #endregion

        /// <summary>
        /// Global scope lets subscribers to this topic in any WorkItem receive the event.
        /// </summary>
        [EventPublication("EventTopic://GoToLink", PublicationScope.Global)]
        public event EventHandler<GoToLinkEventArgs> GoToLink;

        internal void OnGoToLink(string key, DataObjectType dataObjectType)
        {
            // With no subscribers the link click does nothing.
            if (this.GoToLink != null)
            {
                // The smart part name tells receivers which view the link came from.
                this.GoToLink(this, new GoToLinkEventArgs(key, dataObjectType, "SmartPartName://TemperatureLevelView"));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                // Unsubscribes so state changes no longer reach this disposed presenter.
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            if (_temperatureLevel != null)
            {
                _temperatureLevel.PropertyChanged -= TemperatureLevel_PropertyChanged;
                // The presenter disposes the object it holds and clears the field, so later use
                // through the property returns null.
                _temperatureLevel.Dispose();
                _temperatureLevel = null;
            }

            base.Dispose(disposing);
        }

		#endregion -------------------------------------------------------------
	}
}
