/*
 * Fills the middle flow layout of the GSD detail page with a name view and a GSD status view, both
 * fed from one GSD fetch. InitDetails places the views, AddAllContextInformation registers the
 * same two views, and LoadData stores the fetched GSD in state.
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
    public sealed class GSDDetailMiddleChildWI : DetailBaseFlowWorkItem
    {
        /// <summary>View no.1 to show the name</summary>
        private DetailInfoNameView _detailInfoNameView;
        private GSDStatusInfoView _gsdStatusInfoView;

        protected override void InitDetails()
        {
            // The name view is shown with no smart part info, while the status view below gets a
            // FlowLayout info object.
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);

            FlowSmartPartInfo siGSDInfo = new FlowSmartPartInfo(FlowDisplayTypes.FlowLayout);
            _gsdStatusInfoView = SmartPartHelper<GSDStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://GSDStatusInfoView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_gsdStatusInfoView, siGSDInfo);
        }

        /// <summary>
        /// Registers the two views that InitDetails stored in the fields, so it relies on those
        /// fields already being set.
        /// </summary>
        protected override void AddAllContextInformation()
        {
            // add properties to the views to work on changes within the layout
            AddContextInformation(_detailInfoNameView);
            AddContextInformation(_gsdStatusInfoView);
        }

        protected override void LoadData()
        {
            try
            {
                this.ObjectKey = State["StateName://ObjectKey"].ToString();
                // One GSD instance goes under both state names, so the GSD item and the name info
                // item refer to the same object. Failures are logged and LoadData returns
                // normally.
                GSD gsdItem = GSD.Get();
                this.AssignObjectToState("State://GSDItem", gsdItem);
                this.AssignObjectToState("State://NameInfoItem", gsdItem);
            }
            catch (System.Exception ex)
            {
                // log all errors while getting the GSD
                Logging.LogError(LoggingStrings.ServerModuleWIErrorWhileGetGSD, ex, typeof(ServerChildDetailWI));
            }
        }
    }
}
