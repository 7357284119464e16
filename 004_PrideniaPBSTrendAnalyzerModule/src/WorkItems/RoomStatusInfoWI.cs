/*
 * Shows a name header and a room status panel for one room, and keeps them in step with the object
 * key held in shared state. When the run starts, it subscribes to state changes and gets or
 * creates both views, so Show has to come after that. Whenever the key entry changes, the new key
 * is stored, the room is fetched, and the same room object is published under two state entries.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.General.Security;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.LocationModule;
using Pridenia.PBS.TrendAnalyzerModule.Controls;
using Pridenia.PBS.TrendAnalyzerModule.Helper;
using Pridenia.PBS.TrendAnalyzerModule.Properties;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using System;
using System.Windows.Forms;
using Csla;
using Infragistics.Win. UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using EventArgs = System.EventArgs;
using Pridenia.PBS.Core.General. Security;
using Pridenia.PBS.CommonModule. Helpers;

namespace Pridenia.PBS.TrendAnalyzerModule.WorkItems
{
    internal class RoomStatusInfoWI : BaseWorkItem
    {
        #region Member

        private string _objectKey;
        private DetailInfoNameView _detailInfoNameView;
        private RoomStatusInformationView _roomStatusInformationView;
        private FlowSmartPartInfo _panelSmartPartInfo;

        #endregion Member

        #region Properties

        /// <summary>
        /// The state
        /// </summary>
        [State("StateName://ObjectKey")]
        public string ObjectKey
        {
            get { return _objectKey; }
            set { _objectKey = value; }
        }

        #endregion Properties

        #region ActivityBase-Overrides

        /// <summary>
        /// Called, when a workitem is started
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // LoadData is only reached through this handler, so the room is loaded only when the
            // key entry is set or changed after the run has started.
            State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");

            // Fill layout gives the status view the remaining space of a flow workspace, while the
            // name view is shown with default placement.
            _panelSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.Fill);
            _roomStatusInformationView = SmartPartHelper<RoomStatusInformationView>.GetOrCreateSmartPart(this, "SmartPart://RoomStatusInformationView");
            _roomStatusInformationView.AlwaysHideErrors = true;
        }

        /// <summary>
        /// is called, when a workitem is terminating
        /// </summary>
        protected override void OnTerminating()
        {
            base.OnTerminating();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Changes to any other state entry are ignored; only the object key triggers a reload.
            if (e.Key == "StateName://ObjectKey")
            {
                ObjectKey = (string)e.NewValue;
                LoadData();
            }
        }

        #endregion ActivityBase-Overrides

        #region public functions

        public void Show(IWorkspace workSpace)
        {
            // Both views are created in OnRunStarted, so calling Show before the run has started
            // passes null fields to the workspace.
            workSpace.Show(_detailInfoNameView);
            workSpace.Show(_roomStatusInformationView, _panelSmartPartInfo);
        }

        #endregion

        #region Private functions

        private void LoadData()
        {
            // The key is read again from state rather than taken from the event value, and the two
            // match when called from the handler; ToString throws if the entry is null.
            ObjectKey = State["StateName://ObjectKey"].ToString();

            Room currentRoom = Room.Get(ObjectKey);

            // One room instance goes under both entries, so anything reading either entry sees the
            // same object.
            AssignObjectToState("State://NameInfoItem", currentRoom);
            AssignObjectToState("State://RoomItem", currentRoom);
        }

        #endregion Private functions
    }
}
