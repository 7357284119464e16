using System;
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;

using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Runs a teach-in for the Initiation held in WorkItem state. It closes the view when the
    /// teach-in reaches a final state or is cancelled.
    /// </summary>
    public class RoomAssignViewPresenter : BasePresenter<IRoomAssignView>
    {
        private Initiation _initiation;

        /// <summary>
        /// The key is spelled as it stands and must match the one checked in State_StateChanged.
        /// </summary>
        [State("State://ComponetToAssign")]
        public Initiation Initiation
        {
            get { return _initiation; }
            // Moves the PropertyChanged handler from the old Initiation to the new one, so only
            // the current one drives the view. Null is allowed on either side. Removing with a new
            // delegate works because delegates compare by target and method.
            set 
            {
                if (_initiation != null)
                    _initiation.PropertyChanged -= new PropertyChangedEventHandler(Initiation_PropertyChanged);

                _initiation = value;

                if (_initiation != null)
                    _initiation.PropertyChanged += new PropertyChangedEventHandler(Initiation_PropertyChanged);
            }
        }

        /// <summary>
        /// Called by View during the Load event (but before Form.Load is called).
        /// Only when running in runtime!
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // catch State Changes
            WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }

        /// <summary>
        /// Called by View during the Load event (but before Form.Load is called).
        /// Only when running in runtime!
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
            // Any exception from TeachIn is logged and shown, and then Cancel runs, which closes
            // the view.
            try
            {
                using (new AppUtils.WaitCursor())
                {
                    Initiation.TeachIn();
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(Properties.LoggingStrings.RoomModuleTeachInInitiationFailed, ex, typeof(RoomAssignViewPresenter));
                
                View.Show(
                    string.Format(Properties.Resources.LocationModuleTeachInStateIStartError, ex.Message),
                    Properties.Resources.LocationModuleTeachInStateIErrorHeader,
                    MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                
                Cancel();
            }
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        #region Event Handler

        /// <summary>
        /// Handles the StateChanged event of the State control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Microsoft.Practices.CompositeUI.StateChangedEventArgs">StateChangedEventArgs</see> instance containing the event data.</param>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://ComponetToAssign")
            {
                Initiation = (Initiation)e.NewValue;
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the Initiation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs">PropertyChangedEventArgs</see> instance containing the event data.</param>
        private void Initiation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every PropertyChanged re-reads TeachInState, whatever property changed. Only
            // Success, Failed, Timeout and Aborted close the view, and Success closes it without a
            // message.
            bool blShouldExit = false;

            if (Initiation.TeachInState == TeachInStatus.Success)
            {
                blShouldExit = true;
            }
            else if (Initiation.TeachInState == TeachInStatus.Failed)
            {
                View.Show(Properties.Resources.LocationModuleTeachInStateIError, Properties.Resources.LocationModuleTeachInStateIErrorHeader,
                    MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                blShouldExit = true;
            }
            else if (Initiation.TeachInState == TeachInStatus.Timeout)
            {
                View.Show(Properties.Resources.LocationModuleTeachInStateITimeOut, Properties.Resources.LocationModuleTeachInStateITimeOutHeader,
                    MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);
                blShouldExit = true;
            }
            else if (Initiation.TeachInState == TeachInStatus.Aborted)
            {
                View.Show(Properties.Resources.LocationModuleTeachInStateAborted, Properties.Resources.LocationModuleTeachInStateAbortedHeader,
                    MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);
                blShouldExit = true;
            }

            if (blShouldExit == true)
            {
                // Unsubscribe before closing so later changes from the Initiation cannot show a
                // second message or close the view again.
                UnregisterEvents();
                CloseView();
            }
        }
        #endregion Event Handler

        /// <summary>
        /// Unregisters the events.
        /// </summary>
        private void UnregisterEvents()
        {
            if (_initiation != null)
                _initiation.PropertyChanged -= new PropertyChangedEventHandler(Initiation_PropertyChanged);

            WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        internal void Cancel()
        {
            // CancelTeachIn runs while the handler is still attached, so any state change it
            // raises is handled before unsubscribing.
            using (new AppUtils.WaitCursor())
            {
                Initiation.CancelTeachIn();
                UnregisterEvents();
                CloseView();
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The presenter owns the Initiation. The handler is detached before it is disposed,
            // and the field is cleared so a repeated Dispose skips it.
            if (_initiation != null)
            {
                _initiation.PropertyChanged -= new PropertyChangedEventHandler(Initiation_PropertyChanged);

                _initiation.Dispose();
                _initiation = null;
            }

            base.Dispose(disposing);
        }

        #endregion

    }
}
