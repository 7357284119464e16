/*
 * Turns the system documentation view's button clicks into globally published events for the
 * object documentation and the pump operating hours overview, with itself as sender and empty
 * arguments.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ProtocolModule
{
    public class SystemDocumentationViewPresenter : Presenter<ISystemDocumentationView>
    {
        [EventPublication("EventTopic://CreateObjectDocumentation", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<EventArgs> CreateObjectDocumentation;
        /// <summary>
        /// The event member is named CreatePumpOperatingHoursOverviewDocumentation, but subscribers
        /// match on the topic string CreatePumpOperationHoursOverview.
        /// </summary>
        [EventPublication("EventTopic://CreatePumpOperationHoursOverview", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<EventArgs> CreatePumpOperatingHoursOverviewDocumentation;

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        internal void DoCreateObjectDocumentation()
        {
            // Raising is skipped when nobody is subscribed, so a click then has no effect.
            // CreatePumpOperatingHoursOverview follows the same pattern.
            if (CreateObjectDocumentation != null)
            {
                CreateObjectDocumentation.Invoke(this, EventArgs.Empty);
            }
        }

        internal void CreatePumpOperatingHoursOverview()
        {
            if (CreatePumpOperatingHoursOverviewDocumentation != null)
            {
                CreatePumpOperatingHoursOverviewDocumentation.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
