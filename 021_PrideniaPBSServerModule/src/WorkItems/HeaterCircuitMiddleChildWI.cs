/*
 * Fills the middle detail area for one heater circuit with a name view and a status info view in a
 * flow layout. LoadData fetches the heater circuit by the object key in state and stores that one
 * instance under two state names. Both views are registered as context information.
 */
using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.ServerModule.Properties;

using Pridenia.PBS.ServerModule.Constants;

namespace Pridenia.PBS.ServerModule.WorkItems
{
    public sealed class HeaterCircuitMiddleChildWI : DetailBaseFlowWorkItem
    {
        DetailInfoNameView _detailInfoNameView;
        HeaterCircuitIbnStatusInfoView _heaterCircuitIbnStatusInfoView;

        #region Workspace
        protected override void InitDetails()
        {
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(
                this, UIKeyNames.DetailInfoNameViewKey);

            Workspaces[WorkspaceNames.WS_DetailsFlowLayout].Show(_detailInfoNameView);

            // The status view uses a one-column layout, while the name view is shown without
            // layout info.
            FlowSmartPartInfo ibnStatusInfo = new FlowSmartPartInfo(FlowDisplayTypes.OneColumn);

            _heaterCircuitIbnStatusInfoView = SmartPartHelper<HeaterCircuitIbnStatusInfoView>.GetOrCreateSmartPart(
                this, UIKeyNames.HeaterCircuitIbnStatusInfoViewKey);

            Workspaces[WorkspaceNames.WS_DetailsFlowLayout].Show(_heaterCircuitIbnStatusInfoView, ibnStatusInfo);
        }

        protected override void AddAllContextInformation()
        {
            AddContextInformation(_detailInfoNameView);
            AddContextInformation(_heaterCircuitIbnStatusInfoView);
        }

        #endregion

        protected override void LoadData()
        {
            try
            {
                // The key must already be in state; a missing entry throws and is logged below.
                ObjectKey = State[StateNameKeys.ObjectKeyState].ToString();

                var heaterCircuit = HeaterCircuit.Get(ObjectKey);

                // The same object goes under both state names, so the status view and the name
                // view share one instance.
                AssignObjectToState(StateNames.HeaterCircuitItem, heaterCircuit);
                AssignObjectToState(StateNames.NameInfoItem, heaterCircuit);
            }
            catch (Exception ex)
            {
                Logging.LogError(string.Format(LoggingStrings.HeaterCircuitModuleErrorWhileGetHeaterCircuit, ObjectKey), ex, typeof(HeaterCircuitChildWI));
            }
        }
    }
}
