/*
 * Shows one gateway group in a detail flow: InitDetails creates or reuses a name view and a status
 * view and shows both in the flow layout workspace, then LoadData reads the object key from State,
 * fetches the GatewayGroup and stores it in state for those views. Load failures are logged and
 * swallowed, so the views stay unfilled.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule.WorkItems;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.CommonModule;

namespace Pridenia.PBS.LocationModule.WorkItems
{
    public sealed class GatewayGroupDetailAssignChildWI : DetailBaseFlowWorkItem
    {
        DetailInfoNameView _detailInfoNameView = null;
        LocationIbnStatusInfoView _locationIbnStatusInfoView;
        protected override void InitDetails()
        {
            SmartPartWidth = 350;
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, CommonModule.Constants.SmartPartNames.DetailInfoNameView);
            Workspaces[CommonModule.Constants.SmartPartWorkspaceNames.DetailFlowLayoutWS].Show(_detailInfoNameView);
            _locationIbnStatusInfoView = SmartPartHelper<LocationIbnStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://GatewayGroupIbnStatusInfoView");
            // Shown as a section header, unlike the name view above, which uses default flow
            // settings.
            Workspaces[CommonModule.Constants.SmartPartWorkspaceNames.DetailFlowLayoutWS].Show(_locationIbnStatusInfoView, new FlowSmartPartInfo(FlowDisplayTypes.SectionHeader));
        }
        protected override void AddAllContextInformation()
        {
        }
        protected override void LoadData()
        {
            try
            {
                // If the state entry is null, ToString throws, and the catch below logs it.
                ObjectKey = State[Constants.StateNames.ObjectKey].ToString();
                GatewayGroup wantedEntity = GatewayGroup.Get(ObjectKey);
                // The same entity goes under both state names, so both views read one object.
                AssignObjectToState(Constants.StateNames.LocationInfoItem, wantedEntity);
                AssignObjectToState(Constants.StateNames.NameInfoItem, wantedEntity);
            }
            catch (Exception ex)
            {
                Logging.LogError(String.Format(LoggingStrings.GatewayGroupModuleErrorWhileGetGatewayGroup, ObjectKey), ex, typeof(GatewayGroupDetailAssignChildWI));
            }
        }
    }
}
