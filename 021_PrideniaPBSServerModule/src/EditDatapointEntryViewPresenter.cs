namespace Pridenia.PBS.ServerModule
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Csla;
    using Csla.Core;
    using Csla.Rules;
    using Csla.Rules.CommonRules;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Interface.AppUtils;
    using Pridenia.PBS.Infrastructure.Interface.Services;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.WinForms;

    /// <summary>
    /// This class represents the presenter for the EditDatapointEntryView.
    /// </summary>
    public class EditDatapointEntryViewPresenter : BasePresenter<IEditDatapointEntryView>
    {
        /// <summary>
        /// In milliseconds, so a read that never reports back frees the buttons after 8 seconds.
        /// </summary>
        private const int WAITING_FOR_VALUE_TIMEOUT = 8000;

        #region Fields

        private DataPointEntry _dataPoint;
        private Pridenia.PBS.Core.Contract.IDatapointInfo _dpInfo;
        /// <summary>
        /// Starts empty, so the first Bind fetches the list; if the server returns an empty list,
        /// the next Bind fetches it again.
        /// </summary>
        private List<Pridenia.PBS.Core.Contract.IDatapointInfo> _dpInfoList = new List<Pridenia.PBS.Core.Contract.IDatapointInfo>();
        /// <summary>
        /// True from Read until ResetWaitingForValue; passed to the view, which then disables all
        /// three buttons and shows the wait label.
        /// </summary>
        private bool waitingForValue = false;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can update the view
        /// directly; it keeps ticking until stopped, and ResetWaitingForValue stops it.
        /// </summary>
        private System.Windows.Forms.Timer readValueTimeoutTimer = new System.Windows.Forms.Timer();

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the state's datapoint.
        /// </summary>
        /// <value>The datapoint.</value>
        [State("State://DataPointItem")]
        public DataPointEntry DataPoint
        {
            get { return _dataPoint; }
            set { _dataPoint = value; }
        }

        /// <summary>
        /// Gets/Sets the DatapointInfo from the View
        /// </summary>
        public IDatapointInfo DpInfo
        {
            get
            {
                return this._dpInfo;
            }
            set
            {
                // The view calls this only with a non-null description. The entry is pointed at
                // the chosen datapoint with index 1, matching the spinner minimum, and a null
                // value so the old reading is neither shown nor saved.
                this._dpInfo = value;
                //Update Datapoint
                DataPoint.Name = value.DatapointName;
                DataPoint.DataType = value.DatapointType;
                DataPoint.Index = 1;
                DataPoint.Value = null;
            }
        }

        #endregion
        #region Overrides

        /// <summary>
        /// Called when [view set].
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Removed again in Dispose.
            this.WorkItem.State.StateChanged += State_StateChanged;

            //Offline state
            this.EnableUI();

            //waiting for value timer
            this.readValueTimeoutTimer.Interval = WAITING_FOR_VALUE_TIMEOUT;
            // The interval is set once here; Start in Read and Stop in ResetWaitingForValue
            // bracket each wait.
            this.readValueTimeoutTimer.Tick += new EventHandler(readValueTimeoutTimer_Tick);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the OnCloseView
        /// </summary>
        public void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Handle the statechanged
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The event</param>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Only the datapoint key is handled; the new state object replaces the entry and Bind
            // pushes it to the view.
            if (e.Key == "State://DataPointItem")
            {
                this.DataPoint = (DataPointEntry)e.NewValue;
                this.Bind();
            }
        }

        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">E</param>
        private void DataPoint_DataPointRead(object sender, EventArgs e)
        {
            // Ends the wait first, which also detaches this handler from the entry.
            ResetWaitingForValue();
            
            // Array values go through the view's dialog; scalar values reach the text box through
            // data binding.
            if (this.DpInfo.IsArray)
            {
                this.View.ArrayValueChanged(this.DataPoint.Value);
            }
        }

        private void readValueTimeoutTimer_Tick(object sender, EventArgs e)
        {
            // No value arrived within the interval: the wait is cancelled, the read handler is
            // detached and the buttons come back, so a later DataPointRead no longer reaches this
            // presenter.
            ResetWaitingForValue();
        }

        #endregion

        #region Methods and Functions

        /// <summary>
        /// Check datapoint data before saving
        /// </summary>
        /// <returns>True if ok</returns>
        private bool CheckSave()
        {
            // Saving and reading share these preconditions: an entry exists and a description has
            // been chosen.
            if (_dataPoint == null || this.DpInfo == null)
            {
                return false;
            }

          return true;
        }

        /// <summary>
        /// Check datapoint data before reading
        /// </summary>
        /// <returns>True if ok</returns>
        private bool CheckRead()
        {
            if (_dataPoint == null || this.DpInfo == null)
            {
                return false;
            }

            return true;
        }

       /// <summary>
       /// Binds the state's datapoint to the view.
       /// </summary>
        private void Bind()
        {
            if (this.View != null)
            {
                // A missing state entry is replaced with a new one, so the view always has an
                // entry to bind.
                if (this.DataPoint == null)
                {
                    this.DataPoint = DataPointEntry.GetNewEntry();
                }

                View.Bind(this._dataPoint);

                // The server list is fetched only while the cached list is null or empty.
                if (this._dpInfoList == null || this._dpInfoList.Count == 0)
                {
                    this._dpInfoList = ServerInterface.Instance.GetDatapointList();
                    this.View.FillDatapointInfo(this._dpInfoList);
                }
            }
        }

        private void ResetWaitingForValue()
        {
            this.readValueTimeoutTimer.Stop();
            this.waitingForValue = false;
            // Pairs with the subscription made in Read.
            this.DataPoint.DataPointRead -= new EventHandler(DataPoint_DataPointRead);
            this.EnableUI();
        }

        public void WriteArray(object value)
        {
            // Stores the dialog's result array as the entry's value, then takes the normal save
            // path.
            this.DataPoint.Value = value;

            this.Save();
        }

        /// <summary>
        /// Saves the datapoint
        /// </summary>
        public void Save()
        {
            if (_dataPoint == null)
            {
                return;
            }

            // Without a chosen description nothing is saved.
            if (this.CheckSave())
            {
                using (new WaitCursor())
                {
                    try
                    {
                        //Try to save set datapoint
                        _dataPoint.ApplyEdit();
                        // ApplyEdit commits the current edit level before saving, and the entry
                        // returned by Save replaces the field.
                        _dataPoint = _dataPoint.Save();
                    }
            
                    //Catch if datapoint is not defined
                    catch (UndefinedDataPointException error)
                    {
                        // An undefined datapoint is logged at debug level and reported as a write
                        // failure; an ArgumentException below is reported as a wrong type, and
                        // other exceptions are not caught here.
                        this.Logging.LogDebug(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleUndefinedDataPointException, error, typeof(EditDatapointEntryViewPresenter));

                        if (this.View != null)
                        {
                            this.View.FailureWrite();
                        }
                    }

                    //Catch argument exception
                    catch (ArgumentException error)
                    {
                        this.Logging.LogDebug(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleArgumentException, error, typeof(EditDatapointEntryViewPresenter));

                        if (this.View != null)
                        {
                            this.View.FailureType();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the datapointvalue
        /// </summary>
        public void Read()
        {
            if (_dataPoint == null)
            {
                return;
            }

            if (this.CheckRead())
            {
                using (new WaitCursor())
                {
                    //Try to read set datapoint
                    try
                    {
                        // The flag and handler are set and the view disabled before ReadDataPoint,
                        // so a value reported during the call is still handled, and the timer is
                        // already running in case no value ever arrives.
                        this.waitingForValue = true;
                        this.DataPoint.DataPointRead += new EventHandler(DataPoint_DataPointRead);
                        this.EnableUI();
                        this.readValueTimeoutTimer.Start();
                        this._dataPoint.ReadDataPoint();
                    }

                    //Catch if datapoint is not defined
                    catch (UndefinedDataPointException error)
                    {
                        // An undefined datapoint ends the wait at once; for any other exception
                        // the timer ends the wait later.
                        ResetWaitingForValue();
                        this.Logging.LogDebug(Pridenia.PBS.ServerModule.Properties.LoggingStrings.ServerModuleUndefinedDataPointException, error, typeof(EditDatapointEntryViewPresenter));

                        if (this.View != null)
                        {
                            this.View.FailureRead();
                        }
                    }
                }
            }
        }

        internal void EnableUI()
        {
            // Passes the core service's offline flag and the waiting flag; the view also disables
            // Save and Read while no datapoint is chosen.
            this.View.EnableUI(this.CoreService.IsOfflineMode, this.waitingForValue);
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // The timer, the read handler and the state handler are all released here, matching
            // the subscriptions made in OnViewSet and Read.
            this.readValueTimeoutTimer.Stop();
            this.readValueTimeoutTimer.Tick -= readValueTimeoutTimer_Tick;
            this.readValueTimeoutTimer.Dispose();

            if (this.DataPoint != null)
            {
                this.DataPoint.DataPointRead -= DataPoint_DataPointRead;
                this.DataPoint = null;
            }

            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= State_StateChanged;
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
