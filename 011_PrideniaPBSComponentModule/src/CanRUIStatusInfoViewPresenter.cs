using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Presenter for the room unit status view. It rebinds only when the state item itself is
    /// replaced, not when a property of that item changes.
    /// </summary>
    public class CanRUIStatusInfoViewPresenter : BasePresenter<ICanRUIStatusInfoView>
    {
        private CanRUI _canRuiItem;

        /// <summary>
        /// Gets called on On-Load if the CanRUI gets created
        /// </summary>
        [State("State://CanRUIItem")]
        public CanRUI CanRuiItem
        {
            get { return _canRuiItem; }
            set
            {
                _canRuiItem = value;
            }
        }

        /// <summary>
        /// This is the event of the application state beeing initialized.
        /// In this case: The value for the CanRUI state beeing changed.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Every state change in the work item arrives here, and the handler filters on the
            // key.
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
        /// The value for the CanRUI state beeing changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // This key must match the State attribute on CanRuiItem, or a newly selected room unit
            // is not shown.
            if (e.Key == "State://CanRUIItem")
            {
                CanRuiItem = (CanRUI)e.NewValue;
                Bind();
            }
        }

        /// <summary>
        /// Bind the values to the view
        /// </summary>
        private void Bind()
        {
            // State can change before the view is set, and the new state value can be null.
            if (this.View != null && CanRuiItem != null)
            {
                this.View.Bind(CanRuiItem);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }
            // The presenter disposes the room unit it holds when it is disposed itself.
            if (_canRuiItem != null)
            {
                _canRuiItem.Dispose();
                _canRuiItem = null;
            }
            base.Dispose(disposing);
        }
    }
}
