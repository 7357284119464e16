using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Presenter 
    /// </summary>
    public class GatewayStatusInfoViewPresenter : Infrastructure.Interface.BasePresenter<IGatewayStatusInfoView>
    {
        private Core.BusinessObjects.Gateway _gatewayItem = null;

        [State("State://GatewayItem")]
        public Core.BusinessObjects.Gateway GatewayItem
        {
            get { return _gatewayItem; }
            set { _gatewayItem = value; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Until Dispose removes the handler, every change of any WorkItem state key reaches this
            // presenter.
            WorkItem.State.StateChanged += new System.EventHandler<StateChangedEventArgs>(State_StateChanged);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://GatewayItem")
            {
                // A value that is not a Gateway throws InvalidCastException here, while a null
                // value passes and Bind then does nothing.
                GatewayItem = (Core.BusinessObjects.Gateway) e.NewValue;
                Bind();
            }
        }

        private void Bind()
        {
            if (View != null && GatewayItem != null)
            {
                View.Bind(GatewayItem);
            }
        }

        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                // Removing with a fresh delegate works because delegates with the same target and
                // method compare equal.
                WorkItem.State.StateChanged -= new System.EventHandler<StateChangedEventArgs>(State_StateChanged);
            }

            if (_gatewayItem != null)
            {
                _gatewayItem.Dispose();
                // Clearing the field keeps a repeated Dispose from disposing the same gateway
                // twice.
                _gatewayItem = null;
            }

            base.Dispose(disposing);
        }

    }
}
