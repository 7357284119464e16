/*
 * Fills the middle flow layout of the heater detail page with a name view and a heater status
 * view, both fed from one heater fetched by the object key stored in state. InitDetails places the
 * views, AddAllContextInformation registers them, and LoadData assigns the heater to state.
 */
namespace Pridenia.PBS.ServerModule.WorkItems
{
    using Pridenia.PBS.CommonModule;
    using Pridenia.PBS.CommonModule.WorkItems;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Library.UI;
    using Pridenia.PBS.ServerModule.Properties;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;

    /// <summary>
    /// WorkItem to create all views on the middle flow layout
    /// </summary>
    public sealed class HeaterDetailMiddleChildWI : DetailBaseFlowWorkItem
    {
        /// <summary>View no.1 to show the name</summary>
        private DetailInfoNameView _detailInfoNameView;
        private HeaterStatusInfoView _heaterStatusInfoView;

        protected override void InitDetails()
        {
            // The name view is shown without smart part info; the status view below is shown with
            // a FlowLayout info object.
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);

            FlowSmartPartInfo siHeaterInfo = new FlowSmartPartInfo(FlowDisplayTypes.FlowLayout);
            _heaterStatusInfoView = SmartPartHelper<HeaterStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://HeaterStatusInfoView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_heaterStatusInfoView, siHeaterInfo);
        }

        protected override void AddAllContextInformation()
        {
            // add properties to the views to work on changes within the layout
            AddContextInformation(_detailInfoNameView);
            // Registers the fields set in InitDetails, so it needs that method to have run first.
            AddContextInformation(_heaterStatusInfoView);
        }

        protected override void LoadData()
        {
            try
            {
                this.ObjectKey = State["StateName://ObjectKey"].ToString();
                // The heater is fetched by ObjectKey, and the same instance is stored under both
                // state names below; any failure is logged while LoadData returns normally.
                Heater heaterItem = Heater.Get(this.ObjectKey);
                this.AssignObjectToState("State://HeaterItem", heaterItem);
                this.AssignObjectToState("State://NameInfoItem", heaterItem);
            }
            catch (System.Exception ex)
            {
                // log all errors while getting the heater
                Logging.LogError(LoggingStrings.ServerModuleWIErrorWhileGetGSD, ex, typeof(ServerChildDetailWI));
            }
        }
    }
}
