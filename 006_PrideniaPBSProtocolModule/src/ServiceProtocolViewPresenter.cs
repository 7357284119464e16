/*
 * Presenter that turns the view's two button clicks into globally published commissioning and
 * maintenance report events, with itself as sender and empty arguments.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ProtocolModule
{
    public class ServiceProtocolViewPresenter : Presenter<IServiceProtocolView>
    {
        [EventPublication("EventTopic://OpenCommissioningReport", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<EventArgs> OpenCommissioningReport;
        [EventPublication("EventTopic://OpenMaintenanceReport", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<EventArgs> OpenMaintenanceReport;

        public override void OnViewReady()
        {
            // Only defers to the base presenter; no view setup happens here.
            base.OnViewReady();
        }

        internal void DoOpenCommissioningReport()
        {
            // The event is raised only when something is subscribed, so with no subscriber the
            // click does nothing. The same check guards the maintenance report event.
            if (OpenCommissioningReport != null)
            {
                OpenCommissioningReport.Invoke(this, EventArgs.Empty);
            }
        }


        internal void DoOpenMaintenanceReport()
        {
            if (OpenMaintenanceReport != null)
            {
                OpenMaintenanceReport.Invoke(this, EventArgs.Empty);
            }
        }
    }

}
