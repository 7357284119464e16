using System;
using System.Drawing;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule.WorkItems
{
    /// <summary>
    /// Provides the functionality to show the detail views for an object.
    /// </summary>
    public sealed class RoomDetailAssignChildWI : DetailBaseFlowWorkItem
    {
        #region Members
        private FunctionLabelWI _functionLabelWI;
        private DetailInfoNameView _detailInfoNameView;
        private LocationIbnStatusInfoView _locationIbnStatusInfoView;
        private ComponentBlinkView _componentBlinkView;
        #endregion
        #region protected methods

        /// <summary>
        /// Overrides abstract method of base class
        /// </summary>
        protected override void InitDetails()
        {
            // All detail smart parts in this flow are 350 pixels wide.
            this.SmartPartWidth = 350;
            // Basic information
            this._detailInfoNameView =
                SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._detailInfoNameView);

            // Location IbnStatus component 
            this._locationIbnStatusInfoView =
                SmartPartHelper<LocationIbnStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://RoomIbnStatusInfoView");
            // The status view is shown as a window, using the room status smart part.
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._locationIbnStatusInfoView,
                                                                    new FlowSmartPartInfo(
                                                                        FlowDisplayTypes.Window));

            // Function label with context 
            this._functionLabelWI =
                WorkItemHelper<FunctionLabelWI>.GetOrCreateWorkItem(this, "WorkItemNames://FunctionLabelWI");
            // The function label work item shares the flow workspace with the detail views.
            this._functionLabelWI.Show(this.Workspaces["Workspace://DetailFlowLayoutWS"]);

            // The component blink view opens in a new tab with height 400.
            var flowsSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.InNewTab, 400)
                {
                    Title = Resources.LocationModuleWIComponentBlinkTitle,
                    Image = Resources.I077_Komponmente_blinkt_PBS_16
                };
            this._componentBlinkView =
                SmartPartHelper<ComponentBlinkView>.GetOrCreateSmartPart(this, "SmartPartName://ComponentBlinkView");
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._componentBlinkView, flowsSmartPartInfo);

        }


        /// <summary>
        /// Adding all SmartPart additional informations.
        /// </summary>
        protected override void AddAllContextInformation()
        {
            /* Location context information are ever added by the method AddLocationContextInformation() which is called in
             * the base method AddAllContextInformation(), so adding more context data is not necessary here! */
        }


        /// <summary>
        /// Abstract method of base class.
        /// </summary>
        protected override void LoadData()
        {
            // Failures are logged and not rethrown, so the detail views can be shown without fresh
            // data.
            try
            {
                // get the current key
                this.ObjectKey = this.State["StateName://ObjectKey"].ToString();

                // Get complete room
                Room room = Room.Get(this.ObjectKey);

                // This state is used for informaton about Location like Name, Address
                this.AssignObjectToState("State://LocationInfoItem", room);

                // This state gets the needed info to fill the combo box for the choice of different components 
                this.AssignObjectToState("State://ComponentBlinkItem", Room.Get(this.ObjectKey));

                //This state gets the room for name information
                this.AssignObjectToState("State://NameInfoItem", room);
            }
            catch (Exception ex)
            {
                // The log message includes ObjectKey, which may still hold the previous value if
                // reading the state failed.
                base.Logging.LogError(string.Format(LoggingStrings.RoomModueErrorWhileGetRoom, ObjectKey), ex, typeof(RoomDetailAssignChildWI));
            }
        }
        #endregion

    }
}
