/*
 * Builds a room detail screen: two views are shown in one layout workspace, registered as context
 * sources, and given a room loaded by the key held in shared state. The same room object is stored
 * under both state keys the views read from. Context registration uses the fields that InitDetails
 * sets.
 */
using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.LocationModule.Properties;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.LocationModule.WorkItems
{
    public sealed class RoomDetailMiddleChildWI : DetailBaseFlowWorkItem
    {
        private DetailInfoNameView _detailInfoNameView;
        private RoomStatusInformationView _roomStatusInformationView;

        protected override void InitDetails()
        {
            _detailInfoNameView =
                SmartPartHelper<DetailInfoNameView>.
                    GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);

            // The Free display type is passed only when showing the status view; the name view is
            // shown without placement info.
            FlowSmartPartInfo detailHeaderSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.Free);

            _roomStatusInformationView =
                SmartPartHelper<RoomStatusInformationView>.
                    GetOrCreateSmartPart(this, "SmartPart://RoomStatusInformationView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_roomStatusInformationView, detailHeaderSmartPartInfo);
        }

        /// <summary>
        /// Both fields stay null until InitDetails runs, so this depends on that call coming first.
        /// </summary>
        protected override void AddAllContextInformation()
        {
            AddContextInformation(_detailInfoNameView);
            AddContextInformation(_roomStatusInformationView);
        }

        protected override void LoadData()
        {
            try
            {
                ObjectKey = State["StateName://ObjectKey"].ToString();
                Room room = Room.Get(ObjectKey);

                AssignObjectToState("State://NameInfoItem", room);
                AssignObjectToState("State://RoomItem", room);
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so a failed lookup leaves both state keys
                // unassigned.
                Logging.LogError(
                    String.Format(LoggingStrings.RoomModueErrorWhileGetRoom, ObjectKey), ex,
                    typeof(RoomDetailChildWI));
            }
        }
    }
}
