using System;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    public class UnTeachComponentViewPresenter : BasePresenter<IUnTeachComponentView>
    {
        #region Properties & Field...

        private Initiation _initiation;

        [State("State://ComponetToUnAssignItem")]
        public Initiation Initiation
        {
            get{ return _initiation; }
            set{ _initiation = value; }
        }

        #endregion

        #region Event Handlers...

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Dispose removes this handler again; without that, the work item's state would keep
            // calling into a disposed presenter.
            base.WorkItem.State.StateChanged += this.State_StateChanged;
        }

        public void OnCloseView()
        {
            CloseView();
        }

        #endregion

        #region Eventhandlers...

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://ComponetToUnAssignItem")
            {
                Initiation = (Initiation)e.NewValue;
            }
        }

        #endregion

        public void ClickUnAssign()
        {
            try
            {
                // If no item was ever published, Initiation is null, and the resulting exception
                // is caught below like any UnAssign failure, so it is logged and shown rather than
                // thrown.
                Initiation.UnAssign();
            }
            catch (Exception e)
            {
                LogAndShowError(Properties.LoggingStrings.UnTeachComponentViewSaveFailed, e);
            }            
        }

        protected override void Dispose(bool disposing)
        {
            if (base.WorkItem != null)
                base.WorkItem.State.StateChanged -= this.State_StateChanged;
            // The presenter disposes the item it holds and clears the reference, so it treats the
            // Initiation as its own.
            if (Initiation != null)
            {
                Initiation.Dispose();
                Initiation = null;
            }

            base.Dispose(disposing);
        }

    }
}
