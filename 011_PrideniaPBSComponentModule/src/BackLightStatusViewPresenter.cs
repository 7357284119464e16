using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.ComponentModule
{
    public class BackLightStatusViewPresenter : BasePresenter<IBackLightStatusView>
    {
        private RuiDeviceCheck _ruiDeviceCheck;

        /// <summary>
        /// Object to save and get data
        /// </summary>
        [State("State://BackLightStatusItem")]
        public RuiDeviceCheck RuiDeviceCheck
        {
            get { return _ruiDeviceCheck; }
            // Moves the PropertyChanged handler from the old object to the new one, so only the
            // current object drives EnableUI; null is accepted and leaves nothing subscribed.
            set
            {
                if (_ruiDeviceCheck != null)
                    _ruiDeviceCheck.PropertyChanged -= RuiDeviceCheck_PropertyChanged;
                _ruiDeviceCheck = value;
                if (_ruiDeviceCheck != null)
                    _ruiDeviceCheck.PropertyChanged += RuiDeviceCheck_PropertyChanged;
            }
        }

        #region View support functions
        #region Standard support functions
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Lets later active-object switches rebind the view; Dispose removes this handler
            // again.
            WorkItem.State.StateChanged += State_StateChanged;

            // The offline lock is applied once, from the mode at the moment the view is attached.
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        public void OnCloseView()
        {
            CloseView();
        }
        #endregion Standard support functions

        #region SmartPart specific support functions
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            //When active node in list changed we also want to refresh details view
            if (e.Key == "State://BackLightStatusItem")
            {
                // A null NewValue clears the object, and Bind then does nothing because of its
                // null check.
                RuiDeviceCheck = (RuiDeviceCheck)e.NewValue;
                //when new active object arrives, bind new object to ui
                Bind();
            }
        }
        #endregion SmartPart specific support functions

        #region GUI handling
        private void RuiDeviceCheck_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes do not affect which button is usable.
            if (e.PropertyName != "CommissioningDeviceCheck")
                return;

            EnableUI();
        }

        #region Binding handling
        private void Bind()
        {
            if (View != null && RuiDeviceCheck != null)
            {
                String widgetTitle;
                String infoboxText;

                // Any type other than RTS gets the RUI texts.
                if (RuiDeviceCheck.RuiType == RUIType.RTS)
                {
                    infoboxText = Properties.Resources.RTSInfoBoxText;
                    widgetTitle = Properties.Resources.RUIModuleWIRTSLedTitle;
                }
                else
                {
                    infoboxText = Properties.Resources.RUIInfoBoxText;
                    widgetTitle = Properties.Resources.RUIModuleWIRTSBackLightTitle;
                }

                // set texts
                View.SetButtonInfoText(widgetTitle);
                View.SetInfoboxText(infoboxText);

                // Enable UI
                EnableUI();
            }
        }
        #endregion Binding handling
        #region zugriff ??
        /// <summary>
        /// Enable or disable the UI
        /// </summary>
        private void EnableUI()
        {
            if (View != null && RuiDeviceCheck != null)
            {
                // EnableGui(true), after an activate click, disables Activate and enables Stop;
                // false does the reverse.
                View.EnableGui(RuiDeviceCheck.CommissioningDeviceCheck);
            }
        }
        #endregion zugriff ??
        #endregion GUI handling

        #region Action handling
        /// <summary>
        /// Handels the Save action
        /// </summary>
        public void ClickSave(bool blink)
        {
            // The flag is set before ApplyEdit and Save so the saved object carries it; any
            // exception, including a null RuiDeviceCheck, is logged and shown rather than thrown.
            try
            {
                RuiDeviceCheck.CommissioningDeviceCheck = blink;
                RuiDeviceCheck.ApplyEdit();
                RuiDeviceCheck.Save();
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.ComponentModuleBackLightStatusViewSaveBackLightStatusFailed, ex);
            }
        }
        #endregion Action handling
        #endregion View support functions

        /// <summary>
        /// Detaches from the state and from the object before disposing the object it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
                WorkItem.State.StateChanged -= State_StateChanged;

            if (_ruiDeviceCheck != null)
            {
                _ruiDeviceCheck.PropertyChanged -= RuiDeviceCheck_PropertyChanged;
                _ruiDeviceCheck.Dispose();
                _ruiDeviceCheck = null;
            }

            base.Dispose(disposing);
        }
    }
}
