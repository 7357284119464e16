using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using System;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    public class ComponentBlinkViewPresenter : BasePresenter<IComponentBlinkView>
    {
        private ILocationInfo _blinkItem;

        /// <summary>
        /// Executed after the view is set.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Only the blink key is handled; other state changes pass through.
            WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }

        /// <summary>
        /// Called, when the module closes.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Handles the StateChanged event of the work item state.
        /// </summary>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://ComponentBlinkItem")
            {
                // Replacing the item does not dispose the one it replaces; only the last one is
                // disposed in Dispose.
                _blinkItem = (ILocationInfo)e.NewValue;
            }
        }

        /// <summary>
        /// Starts or stops the component blink.
        /// </summary>
        /// <param name="blink">If set to <c>true</c>, the component starts to blink, otherwise the component stops to blink.</param>
        public void ClickComponentsBlink(bool blink)
        {
            // If no item has arrived yet, the call throws and ends up in the logged and shown
            // error below.
            try
            {
                // let the component blink
                _blinkItem.LetComponentsBlink(blink);
            }
            catch (Exception ex)
            {
                LogAndShowError(Resources.LocationModuleComponentBlinkFailed, ex);
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) 
        {
            // This presenter disposes the stored item, so it must not be used elsewhere after the
            // panel closes.
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }

            if (_blinkItem != null)
            {
                _blinkItem.Dispose();
                _blinkItem = null;
            }

            base.Dispose(disposing);
        }
    }
}
