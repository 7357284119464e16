using System;
using Csla;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.CommonModule
{
    public class PumpsMaxSpeedViewPresenter : BasePresenter<IPumpsMaxSpeedView>
    {
        private ServerState _serverState;

        /// <summary>
        /// Pointer to the  State instance
        /// </summary>
        [State("State://ServerStateItem")]
        public ServerState ServerState
        {
            get { return _serverState; }
            // The handler is detached from the previous state object before the swap, so only the
            // current one can rebind the view; null just detaches.
            set
            {
                // Handly over a new source instance
                if (_serverState != null)
                {
                    _serverState.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ServerState_PropertyChanged);
                }

                _serverState = value;

                if (_serverState != null)
                {
                    _serverState.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ServerState_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Subscribes to state changes and locks the view in offline mode; the view is bound only
        /// once the state item arrives.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            this.WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
            this.View.LockViewForOfflineMode(this.CoreService.IsOfflineMode);
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Other keys are ignored; the new object is bound at once so the buttons reflect its
        /// current LED value.
        /// </summary>
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://ServerStateItem")
            {
                this.ServerState = (ServerState)e.NewValue;
                this.Bind();
            }
        }
       
        /// <summary>
        /// Filtering on LedPumpsOn keeps unrelated server state changes from resetting the buttons.
        /// </summary>
        void ServerState_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "LedPumpsOn")
            {
                this.Bind();
            }
        }

        /// <summary>
        /// Both view and state must exist, because the view's Bind reads LedPumpsOn without a null
        /// check.
        /// </summary>
        private void Bind()
        {
            if (this.View != null && this.ServerState != null)
            {
                this.View.Bind(this.ServerState);
            }
        }

        /// <summary>
        /// Sends one button press per call and shows a wait cursor while it runs. The buttons are
        /// not re-enabled here; that happens only through a later LedPumpsOn change or a new state
        /// item.
        /// </summary>
        public void AllPumpsMaxSpeed(bool start)
        {
            try
            {
                using (new Infrastructure.Interface.AppUtils.WaitCursor())
                {
                    if (start)
                    {
                        Core.BusinessObjects.ServerInterface.Instance.PressServerButton(ServerButton.MaxSpeedOn);
                    }
                    else
                    {
                        Core.BusinessObjects.ServerInterface.Instance.PressServerButton(ServerButton.MaxSpeedOff);
                    }
                }
            }
            catch (Exception ex)
            {
                LogAndShowError(Properties.Resources.ServerModuleAllPumsMaxSpeedFailed, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The handlers are detached, so neither the work item nor the server state holds this
            // presenter; the server state belongs to the work item and is not disposed here.
            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }
            if (_serverState != null)
            {
                _serverState.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ServerState_PropertyChanged);
                _serverState = null;
            }
            base.Dispose(disposing);
        }
    }
}
