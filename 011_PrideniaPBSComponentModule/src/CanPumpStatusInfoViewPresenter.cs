using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Presenter for the pump status view. It rebinds the view when the shared state item is
    /// replaced and when any property of the current item changes.
    /// </summary>
    public class CanPumpStatusInfoViewPresenter : BasePresenter<ICanPumpStatusInfoView>
    {
        private CanPump _canPump;

        /// <summary>
        /// This Property is the value for the CanPump state saved in the application
        /// </summary>
        [State("State://CanPumpItem")]
        public CanPump CanPump 
        {  
            get
            { 
                return _canPump; 
            } 
            set 
            {
                // Detach from the previous item first, so an item that was replaced no longer
                // calls Bind on this presenter.
                if (_canPump != null)
                {
                    _canPump.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CanPump_PropertyChanged);                        
                }
                _canPump = value;
                // Null is accepted here. No handler is attached then, and Bind skips the view.
                if (_canPump != null)
                {
                    _canPump.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CanPump_PropertyChanged);
                }
            } 
        }

        /// <summary>
        /// This is the event of the application state beeing initialized.
        /// In this case: The value for the CanPump state beeing changed.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Changes to every state key arrive here, so the handler filters on the key.
            this.WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }

        /// <summary>
        /// The view is being closed.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// The value for the CanPump state beeing changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // This key must match the State attribute on CanPump, or the view stops refreshing
            // when the selection changes.
            if (e.Key == "State://CanPumpItem")
            {
                CanPump = (CanPump)e.NewValue;
                Bind();
            }
        }

        /// <summary>
        /// Gets called if any of the properties changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CanPump_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// Bind the values to the view
        /// </summary>
        private void Bind()
        {
            // State can change before the view is set, and the new state value can be null.
            if (this.View != null && CanPump != null)
            {
                this.View.Bind(CanPump);
            }
        }

        /// <summary>
        /// Dispose the object
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }
            // Remove the handler before releasing the shared item, so it cannot call back into this
            // presenter. The item belongs to the application state and is not disposed here.
            if (_canPump != null)
            {
                _canPump.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CanPump_PropertyChanged);
                _canPump = null;
            }
            base.Dispose(disposing);
        }
    }
}
