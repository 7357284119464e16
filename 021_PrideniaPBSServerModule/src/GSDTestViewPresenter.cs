using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.ServerModule.Properties;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// GSD Test Presenter
    /// </summary>
    public class GSDTestViewPresenter : BasePresenter<IGSDTestView>
    {
        /// <summary>
        /// Set only after a successful save in StartTest and cleared by ShowEndMessage on an Ok or
        /// Failed result; it limits end-of-test handling to a test started from this presenter.
        /// </summary>
        private bool _running;
        private GSDTest _gsdTest;


        /// <summary>
        /// Main Service, to show the actual sd card state
        /// </summary>
        [ServiceDependency]
        public MainService MainService { get; set; }

        /// <summary>
        /// State item to provide the item about gui interactions
        /// </summary>
        [State("State://GSDTestItem")]
        public GSDTest GsdTest
        {
            get => _gsdTest;
            set
            {
                // The old item is detached before the swap, so a replaced item no longer drives
                // this view.
                if (_gsdTest != null)
                {
                    _gsdTest.PropertyChanged -= GsdTest_PropertyChanged;
                }
                _gsdTest = value;
                if (_gsdTest != null)
                {
                    _gsdTest.PropertyChanged += GsdTest_PropertyChanged;
                }
            }
        }

        #region ***Overrides***

        /// <summary>
        /// Event fires on view set (after OnViewReady)
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Item pushes under the state key arrive only through this handler, so items set
            // before this line are not picked up here.
            WorkItem.State.StateChanged += State_StateChanged;

            // The MainService flag is handed to the view as is, and the view uses it for its extra
            // SD card info display.
            View.AddAdditionalSdCardInfo(MainService.ShowSdCardInfo);
        }
        #endregion

        #region ***Eventmethods***

        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Handles case when theres a change in the item from the state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://GSDTestItem")
            {
                // A null NewValue clears the item, and UpdateUI then leaves the button unchanged.
                GsdTest = (GSDTest) e.NewValue;
                UpdateUI();
            }
        }

        /// <summary>
        /// Handles a change in the global gsd test class item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GsdTest_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The button state is refreshed on every item change, before any end-of-test check.
            UpdateUI();
            if (_running)
            {
                // While a test runs, a change of this counter is taken as completion; other
                // property changes only refresh the UI.
                if (e.PropertyName == "SdCardTestCounter")
                {
                    SystemState.Get().GSDTestRunning = false;
                    ShowEndMessage();
                }
            }
        }

        #endregion

        #region ***Private Methods***

        private void UpdateUI()
        {
            if (View != null && GsdTest != null)
            {
                // For example, with a card present, writable and no test flagged, this gives true;
                // once GsdTest is true, the button is disabled.
                View.EnableUI(GsdTest.GsdTest == false && GsdTest.SdCardExists && GsdTest.SdCardReadOnly == false);
            }
        }


        private void ShowEndMessage()
        {
            // A result other than Ok or Failed shows no message and leaves _running true, so the
            // next counter change checks again.
            if (_gsdTest.SdCardTestResult == SdCardTestResults.Ok)
            {
                View.Show(Resources.SdCardTestResultSuccessMsg, Resources.SdCardTestResultMsgTitle, MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);
                _running = false;

            } else if (_gsdTest.SdCardTestResult == SdCardTestResults.Failed)
            {
                View.Show(Resources.SdCardTestResultFailedMsg, Resources.SdCardTestResultMsgTitle, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                _running = false;
            }
        }

        #endregion

        #region ***Public Methods***

        /// <summary>
        /// Starts the SdCard Test
        /// </summary>
        public void StartTest()
        {
            if (GsdTest != null)
            {
                try
                {
                    // Setting this flag makes UpdateUI's condition false, so the start button
                    // turns off at the next refresh.
                    GsdTest.GsdTest = true;

                    GsdTest.ApplyEdit();
                    GsdTest.Save();
                    // Reached only if ApplyEdit and Save did not throw; on an exception both
                    // running flags stay unchanged and the error is logged and shown.
                    _running = true;
                    SystemState.Get().GSDTestRunning = true;
                }
                catch (Exception ex)
                {
                    LogAndShowError(LoggingStrings.ServerModuleGSDTestViewStartFailed, ex);
                }       
            }
        }

        /// <summary>
        /// Disposes the presenter, required cleanups for the item
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (_gsdTest != null)
            {
                // The handler is removed before disposal, so the disposed item cannot call back
                // into this presenter.
                _gsdTest.PropertyChanged -= GsdTest_PropertyChanged;
                _gsdTest.Dispose();
                _gsdTest = null;
            }
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
