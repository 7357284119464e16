/*
 * Fills the middle detail area for the server with a name view and a child work item that shows
 * server status. The child work item is created in InitDetails and receives the object key through
 * its own State during LoadData.
 */
using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;

using Pridenia.PBS.ServerModule.Constants;

namespace Pridenia.PBS.ServerModule.WorkItems
{
    public sealed class ServerChildDetailMiddleWI : DetailBaseFlowWorkItem
    {
        DetailInfoNameView _detailInfoNameView;
        ServerStatusInfoWI _serverStatusInfoWI;

        #region Workspace
        protected override void InitDetails()
        {
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(
                    this, UIKeyNames.DetailInfoNameViewKey);

            Workspaces[WorkspaceNames.WS_DetailsFlowLayout].Show(_detailInfoNameView);

            _serverStatusInfoWI = WorkItemHelper<ServerStatusInfoWI>.GetOrCreateWorkItem(
                this, WorkItemNames.ServerStatusInfoWIKey);

            // The child work item shows itself in this work item's flow layout workspace.
            _serverStatusInfoWI.Show(Workspaces[WorkspaceNames.WS_DetailsFlowLayout]);
        }

        protected override void AddAllContextInformation()
        {
            AddContextInformation(_detailInfoNameView);
            // The child work item, not a view, is registered as context information.
            AddContextInformation(_serverStatusInfoWI);
        }

        #endregion

        protected override void LoadData()
        {
            try
            {
                ObjectKey = State[StateNameKeys.ObjectKeyState].ToString();

                // The key is copied into the child's state before the name item is loaded. A null
                // _serverStatusInfoWI would throw here, and the exception is caught and logged.
                _serverStatusInfoWI.State[StateNameKeys.ObjectKeyState] = ObjectKey;

                // The name info comes from ServerState.Get(), which takes no key, so it does not
                // depend on ObjectKey.
                AssignObjectToState(StateNames.NameInfoItem, ServerState.Get());
            }
            catch (Exception ex)
            {
                Logging.LogError(LoggingStrings.RoomModuleWIErrorWhileGetServerObjects, ex, typeof(ServerChildDetailWI));
            }
        }
    }
}
