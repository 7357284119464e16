/*
 * Drives the all-pump deaeration box and keeps every live presenter in step through static state:
 * one shared model, a static preparing flag and three static events. A start click may first
 * confirm and start a power test. It then sets preparing and raises the started event; each
 * subscribed instance starts a 15-second timer thread, marks the model active and saves it once
 * under a lock, and refreshes its view. A stop click clears preparing and raises the stopped
 * event, which aborts the timers and saves the model inactive. Model property changes fan out
 * through the static relay to every instance's UpdateView.
 */
using System;
using System.ComponentModel;
using System.Threading;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Infragistics.Win;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Infrastructure.Library;

namespace Pridenia.PBS.CommonModule
{
    public class AllPumpDeaerationViewPresenter
        : BasePresenter<IAllPumpDeaerationView>
    {
        #region declaration
        private SystemState                         _systemState;
        /// <summary>
        /// Static, so every presenter reads and writes the same model; the property setter moves
        /// the PropertyChanged subscription whenever the model is replaced.
        /// </summary>
        private static AllPumpDeaeration            _allPumpDeaeration;    
        /// <summary>
        /// Static events: raising one from any instance runs the handler of every presenter
        /// constructed and not yet disposed.
        /// </summary>
        private static event EventHandler           pumpDearationStarted;
        private static event EventHandler           pumpDearationStopped;
        /// <summary>
        /// Fed by Model_PropertyChanged, so a single model subscription reaches all instances.
        /// </summary>
        private static event PropertyChangedEventHandler modelPropertyChanged;
        /// <summary>
        /// Serializes the check-and-save on the shared model in the started and stopped handlers.
        /// </summary>
        private static object lockstart             = new object();
        #endregion
        
        /// <summary>
        /// Per instance: the timer thread started by the latest started event this instance
        /// handled.
        /// </summary>
        private Thread waitforupdate;
        /// <summary>
        /// Shared by all instances. ClickStart sets it, while ClickStop, the 15-second timer and
        /// UpdateView (for an inactive model) clear it. While it is true, UpdateView shows the
        /// preparing text instead of runtimes.
        /// </summary>
        private static Boolean preparing;

        #region constructors & destructors
        /// <summary>
        /// Constructor
        /// </summary>
        public AllPumpDeaerationViewPresenter()
        {          
            
            // Each new instance reloads the shared model and subscribes its handlers to the static
            // events; these subscriptions are removed in Dispose.
            AllPumpDeaeration = AllPumpDeaeration.Get();
            pumpDearationStarted += new EventHandler(AllPumpDeaerationViewPresenter_pumpDearationStarted);
            pumpDearationStopped += new EventHandler(AllPumpDeaerationViewPresenter_pumpDearationStopped);
            modelPropertyChanged += new PropertyChangedEventHandler(AllPumpDeaeration_PropertyChanged);
        }
        #endregion

        #region properties
        /// <summary>
        /// Stays null until State_StateChanged first sees the model key and assigns
        /// SystemState.Instance; ClickStart and IsPowerTestRunning read PowerTestState from it.
        /// </summary>
        public SystemState SystemState
        {
            get
            {
                return _systemState;
            }
            set
            {
                _systemState = value;
            }
        }

        /// <summary>
        /// Property for All Pump Deaeration
        /// </summary>
        [State("State://AllPumpDeaerationItem")]
        public AllPumpDeaeration AllPumpDeaeration
        {
            get
            {
                return _allPumpDeaeration;
            }
            set
            {
                // The handler is static, so reassigning the same model removes and re-adds one
                // subscription rather than stacking them, and a replaced model stops forwarding
                // changes.
                if (_allPumpDeaeration != null)
                {
                    _allPumpDeaeration.PropertyChanged -= Model_PropertyChanged;
                }

                _allPumpDeaeration = value;

                if (_allPumpDeaeration != null)
                {
                    _allPumpDeaeration.PropertyChanged += Model_PropertyChanged;
                }
            }
        }

        #endregion

        #region Presenter overrides
        /// <summary>
        /// Called if the view is set to the presenter
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Subscribed only once a view is attached; Dispose removes it again.
            this.WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }

        /// <summary>
        /// Public method for closing the view
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }
        #endregion  
      
        #region event handling
        /// <summary>
        /// Called if a state has changed
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">StateChangedEventArgs</param>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // The key matches the State attribute on the AllPumpDeaeration property.
            if (e.Key == "State://AllPumpDeaerationItem")
            {
                AllPumpDeaeration = (AllPumpDeaeration)e.NewValue;
                if (SystemState == null)
                {
                    SystemState = SystemState.Instance;
                }
                UpdateView();
            }
        }

        /// <summary>
        /// Called if a property of Deaeration changed 
        /// </summary>
        /// <param name="sender">objet</param>
        /// <param name="e">PropertyChangedEventArgs</param>
        private void AllPumpDeaeration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateView();
        }

        private static void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copies the event into a local before the null check, so an unsubscribe between the
            // check and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = modelPropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
        #endregion

        #region ui updating
        /// <summary>
        /// Updates the view depending on model values
        /// </summary>
        private void UpdateView()
        {
            // Does nothing before a view is set or while no model is loaded.
            if (View != null && _allPumpDeaeration != null)
            {
                // A single-pump deaeration running on its own disables both start and stop.
                if (_allPumpDeaeration.IsSinglePumpDeaerationActive && !_allPumpDeaeration.AllPumpDeaerationActive)
                {
                    View.BanPumpDeaeration();
                }
                else
                {
                    // While preparing, an active model keeps the preparing text. An inactive model
                    // ends preparing and aborts the timer; stopPreparing does not call back here
                    // because the model is inactive.
                    if (preparing)
                    {
                        View.SetPumpDeaerationRunning(_allPumpDeaeration.AllPumpDeaerationActive);
                        if (_allPumpDeaeration.AllPumpDeaerationActive)
                        {
                            View.SetPumpDeaerationPrepare();
                        }
                        else
                        {
                            if (waitforupdate != null)
                            {
                                waitforupdate.Abort();
                            }
                            stopPreparing();
                        }
                    }
                    else
                    {
                            // Runtimes arrive in seconds; for example, 300 of 1200 become spans of
                            // 5 and 20 minutes, which the view shows as 5 minutes done and 15
                            // left.
                            bool deaerationActive = _allPumpDeaeration.AllPumpDeaerationActive;
                            View.SetPumpDeaerationRunning(deaerationActive);
                            View.SetPumpDeaerationTime(TimeSpan.FromSeconds(_allPumpDeaeration.PumpDeaerationCurrentRuntime),
                                TimeSpan.FromSeconds(_allPumpDeaeration.PumpDeaerationTotalRuntime), deaerationActive);
                    }
                }
            }
        }
        #endregion 

        #region power test
        /// <summary>
        /// Is power test running
        /// </summary>
        private bool IsPowerTestRunning()
        {
            // Reached only after ClickStart has seen PowerTestState true. Returns true only when
            // the user picks Cancel, which makes ClickStart return. On OK the power test is
            // started with false and saved; a failure there is logged and swallowed, and false is
            // returned so deaeration proceeds.
            if (SystemState.PowerTestState == true)
            {
                if (View.Show(Properties.Resources.AllPumpsDeaerationStartNotice,
                    Properties.Resources.AllPumpsDeaerationStartNoticeHeader,
                    Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxButtonsEx.OKCancel,
                    Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Question) == Pridenia.PBS.Infrastructure.Interface.Services.DialogResultEx.Cancel)
                {
                    return true;
                }
                else
                {
                    PowerTest pt = PowerTest.Get();
                    try
                    {
                        pt.StartPowerTest(false);
                        pt.Save();
                    }
                    catch (Exception ex)
                    {
                        Logging.LogError(Properties.LoggingStrings.CommonModuleErrorWhileSetPowerTest, ex, GetType());
                    }
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Runs on the timer thread: after 15 seconds it ends the preparing phase, so an active
        /// model switches from the preparing text to the runtime display.
        /// </summary>
        private void stopthread()
        {
            Thread.Sleep(15000);
            stopPreparing();
        }


        private void stopPreparing()
        {
            preparing = false;
            
            // Refreshes only for an active model, which UpdateView, now with preparing false,
            // shows as running with its runtimes.
            if(_allPumpDeaeration != null && _allPumpDeaeration.AllPumpDeaerationActive)
                UpdateView();
        }

        private void AllPumpDeaerationViewPresenter_pumpDearationStarted(object sender, EventArgs e)
        {
            // Each subscribed instance starts its own timer thread and overwrites this field, so
            // only its newest thread can be aborted later.
            waitforupdate = new Thread(new ThreadStart(stopthread));
            waitforupdate.Start();
            // Shows the preparing state at once, before the model is saved.
            if (View != null && preparing)
            {
                View.SetPumpDeaerationRunning(true);
                View.SetPumpDeaerationPrepare();
            }
            lock (lockstart)
            {
		        if (AllPumpDeaeration == null)
                    AllPumpDeaeration = AllPumpDeaeration.Get();

                // With several instances, the first handler to get the lock sets the flag and
                // saves; the rest find it already active and skip the save.
                if (!AllPumpDeaeration.AllPumpDeaerationActive)
                {
                    AllPumpDeaeration.AllPumpDeaerationActive = true;     
                    AllPumpDeaeration.Save();
                }
            }

            UpdateView();
        }

        private void AllPumpDeaerationViewPresenter_pumpDearationStopped(object sender, EventArgs e)
        {
            try 
            {
                // Aborts only a thread still inside its 15-second wait; a finished one needs
                // nothing.
                if (waitforupdate != null)
                {
                    if (waitforupdate.IsAlive)
                    {
                        waitforupdate.Abort();
                    }
                }

                lock (lockstart)
                {
                    if (AllPumpDeaeration == null)
                        AllPumpDeaeration = AllPumpDeaeration.Get();

                    // Mirrors the start handler: only the first instance under the lock clears the
                    // flag and saves.
                    if (AllPumpDeaeration.AllPumpDeaerationActive)
                    {
                        AllPumpDeaeration.AllPumpDeaerationActive = false;
                        AllPumpDeaeration.Save();
                    }
                }

                UpdateView();
            }
            catch (Exception ex)
            {
                // Failures while aborting, saving or refreshing are logged and shown here rather
                // than thrown back to ClickStop.
                LogAndShowError(Properties.LoggingStrings.LocationModuleAllPumpDeaerationViewStopFailure, ex);
            }
        }
         
        #region button Functions
        /// <summary>
        /// Is called by a button click
        /// </summary>
        public void ClickStart()
        {
            if (SystemState.PowerTestState == true)
            {
                if (IsPowerTestRunning())
                {
                    return;
                }
                else
                {
                    // The wait cursor covers only the blocking sleep that follows on the calling
                    // thread.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // wait 6 seconds for a valid pressure and level value
                    System.Threading.Thread.Sleep(6000);

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }

            try
            {
                // Set before raising the event so each handler and UpdateView take the preparing
                // branch and show the preparing text.
                preparing = true;

                // start the procedure
                if (pumpDearationStarted != null)
                {     
                    // Handlers run synchronously on this thread, one per live presenter, so this
                    // returns after every instance has saved and refreshed.
                    pumpDearationStarted(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.LoggingStrings.LocationModuleAllPumpDeaerationViewStartFailure, ex);
            }
        }

        /// <summary>
        /// Is called by a button click
        /// </summary>
        public void ClickStop()
        {
            // Cleared before raising stopped so the refreshes in the handlers show runtimes, not
            // the preparing text.
            preparing = false;
            // something like an event to all functions which actived to stop this function.
            if (pumpDearationStopped != null)
            {
                pumpDearationStopped(this, new EventArgs());
            }

        }
        #endregion

        /// <summary>
        /// Frees all open resources
        /// </summary>
        /// <param name="disposing">bool disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the shared static model once the last instance is disposed; the handlers
            // then reload it on demand.
            pumpDearationStarted -= new EventHandler(AllPumpDeaerationViewPresenter_pumpDearationStarted);
            // Removing a freshly built delegate works because delegates with the same target and
            // method compare equal.
            pumpDearationStopped -= new EventHandler(AllPumpDeaerationViewPresenter_pumpDearationStopped);
            modelPropertyChanged -= new PropertyChangedEventHandler(AllPumpDeaeration_PropertyChanged);
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }
            // After this instance's unsubscribe above, a null started event means no other
            // presenter is still subscribed.
            if (_allPumpDeaeration != null && pumpDearationStarted == null)
            {
                _allPumpDeaeration.PropertyChanged -= Model_PropertyChanged;
                _allPumpDeaeration.Dispose();
                _allPumpDeaeration = null;
            }
            
            SystemState = null;
            base.Dispose(disposing);
        }
    }
}
