/*
 * Shows a room group's details: it places a name view and a status view into the detail flow
 * layout workspace, gives both views the UI context, and loads the room group named by the object
 * key in state. The loaded object is published under two state keys, one for the name info and one
 * for the room group itself.
 */
#region

using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.LocationModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;

#endregion

namespace Pridenia.PBS.LocationModule.WorkItems
{
    public sealed class RoomGroupDetailMiddleChildWI : DetailBaseFlowWorkItem
    {
        #region Fields

        /// <summary>
        /// Both view fields are assigned only in InitDetails, and AddAllContextInformation reads
        /// them, so it expects InitDetails to have run first.
        /// </summary>
        private DetailInfoNameView _detailInfoNameView;

        private RoomGroupStatusInformationView _roomGroupStatusInformationView;

        #endregion

        #region DetailInfoBaseNoteWorkItem explicit methods

        /// <summary>
        ///     Performs the data binding.
        /// </summary>
        protected override void InitDetails()
        {
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._detailInfoNameView);
            // Only the status view is shown with Fill flow info; the name view above is shown with
            // the workspace's default show info.
            var roomGroupStatusInfo = new FlowSmartPartInfo(FlowDisplayTypes.Fill);

            this._roomGroupStatusInformationView = SmartPartHelper<RoomGroupStatusInformationView>.GetOrCreateSmartPart(this, "SmartPart://RoomGroupStatusInformationView");

            Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._roomGroupStatusInformationView, roomGroupStatusInfo);
        }

        /// <summary>
        /// Adds the uicontext to all views and commands.
        /// </summary>
        protected override void AddAllContextInformation()
        {
            AddContextInformation(_detailInfoNameView);
            AddContextInformation(_roomGroupStatusInformationView);
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                // If this state entry is null, ToString throws and the catch logs the error with
                // the ObjectKey from before.
                ObjectKey = State["StateName://ObjectKey"].ToString();

                // get data
                var roomGroupItem = RoomGroup.Get(this.ObjectKey);

                // databind 
                this.AssignObjectToState("State://NameInfoItem", roomGroupItem);
                // The same instance is stored under both keys, so the name info and the room group
                // info share one object.
                this.AssignObjectToState("State://RoomGroupItem", roomGroupItem);
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so both state keys keep whatever they held
                // before this load.
                this.Logging.LogError(string.Format(LoggingStrings.RoomModuleWIErrorWhileGetRoomGroup, ObjectKey), ex, typeof(RoomGroupDetailChildWI));
            }
        }

        #endregion
    }
}
