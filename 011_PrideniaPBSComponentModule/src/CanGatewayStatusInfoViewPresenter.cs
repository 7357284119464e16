using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Presenter for the gateway status view. It rebinds only when the state item is replaced, not
    /// when a property of the current gateway changes.
    /// </summary>
    public class CanGatewayStatusInfoViewPresenter : BasePresenter<ICanGatewayStatusInfoView>
    {
        private CanGateway _canGatewayItem;

        /// <summary>
        /// Gets called on On-Load if the CanGateway gets created
        /// </summary>
        [State("State://CanGatewayItem")]
        public CanGateway CanGatewayItem
        {
            get { return _canGatewayItem; }
            set
            {
                _canGatewayItem = value;
            }
        }

        /// <summary>
        /// This is the event of the application state beeing initialized.
        /// In this case: The value for the CanGateway state beeing changed.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // State changes for every key in the work item arrive here, and the handler filters on
            // the key.
            this.WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
            Bind();
        }

        /// <summary>
        /// The view is being closed.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// The value for the CanGateway state beeing changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // This key must match the State attribute on CanGatewayItem, or a newly selected
            // gateway is not shown.
            if (e.Key == "State://CanGatewayItem")
            {
                CanGatewayItem = (CanGateway)e.NewValue;
                Bind();
            }
        }

        /// <summary>
        /// Bind the values to the view
        /// </summary>
        private void Bind()
        {
            // State can change before the view is set, and the new state value can be null.
            if (this.View != null && CanGatewayItem != null)
            {
                this.View.Bind(CanGatewayItem);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }
            // The presenter disposes the gateway it holds when it is disposed itself.
            if (_canGatewayItem != null)
            {
                _canGatewayItem.Dispose();
                _canGatewayItem = null;
            }
            base.Dispose(disposing);
        }
    }
}
