using System;
using System.ComponentModel;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
namespace Pridenia.PBS.ServerModule.WorkItems
{
    /// <summary>
    /// show some server infos like error logs that might have ocurred 
    /// </summary>
    internal class ServerStatusInfoWI : BaseWorkItem, IChildWorkItem
    {
        /// <summary>
        /// the detailsubflow layout view , holds the widgets as childs
        /// </summary>
        private DetailSubFlowLayoutView _detailSubFlowLayout;

        /// <summary>
        /// widget for the server ibn status info
        /// </summary>
        private ServerIbnStatusInfoView _serverIbnStatusInfoView;

        /// <summary>
        /// widget for errorinfo errortext
        /// </summary>
        private ErrorInfoView _errorInfoView;

        /// <summary>
        /// storing design parameters of FlowSmartParts
        /// </summary>
        private FlowSmartPartInfo _smartPartInfo;

        /// <summary>
        /// the key of the current object
        /// </summary>
        private string _objectKey;


        /// <summary>
        /// Gets or sets the object key.
        /// </summary>
        /// <value>The object key.</value>
        [State("StateName://ObjectKey")]
        public string ObjectKey
        {
            get { return _objectKey; }
            set { _objectKey = value; }
        }

        /// <summary>
        /// stores the server state infos that might contain error infos
        /// </summary>
        private ServerState _serverItem;

        /// <summary>
        /// stores the server state infos
        /// </summary>
        /// <value>The server item.</value>
        public ServerState ServerItem
        {
            get { return _serverItem; }
            set
            {
                // The previous ServerState is unsubscribed and disposed before replacement; each
                // assignment, including null, releases the old item, so this work item owns
                // whatever is assigned here.
                if (_serverItem != null)
                {
                    _serverItem.PropertyChanged -= OnServerItem_PropertyChanged;
                    _serverItem.Dispose();
                }
                _serverItem = value; 
                if (_serverItem != null)
                {
                    // Subscribing to the new item lets error text changes toggle the error box
                    // without reloading.
                    _serverItem.PropertyChanged += OnServerItem_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Called on work item run started.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            State.StateChanged += State_StateChanged;
            _smartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.Custom);

            // instantiate the detailsubflow layout and make sure it is only displayed one time
            _detailSubFlowLayout = SmartPartHelper<DetailSubFlowLayoutView>.GetOrCreateSmartPart(this,
                                                                                                 "SmartPartName://DetailSubFlowLayoutView");
            // The layout is fixed at 250 pixels wide for the widgets it holds.
            _detailSubFlowLayout.SmartPartWidth = 250;

            // instantiate the error info view which shows the error text of the server
            _errorInfoView = SmartPartHelper<ErrorInfoView>.GetOrCreateSmartPart(this, "SmartPart://ErrorInfoView");
            // The error view is added first; ShowItems later only activates or hides it, so it
            // must already be in the workspace.
            Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_errorInfoView);

            // instantiate server ibn status info view which writes the stationName and the IbnSate of the station
            _serverIbnStatusInfoView = SmartPartHelper<ServerIbnStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://ServerIbnStatusInfoView");
            // add widget to the detailssubflow layout
            Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_serverIbnStatusInfoView);
        }

        /// <summary>
        /// shows the changed details if the selected object key was changed 
        /// </summary>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "StateName://ObjectKey")
            {
                // The key is copied from the event before LoadData reads the same state entry
                // again.
                ObjectKey = (string)e.NewValue;
                
                // Data is loaded before ShowItems so the error box decision uses the newly fetched
                // ServerState.
                LoadData();
                ShowItems();
            }
        }


        #region Implementation of IChildWorkItem

        /// <summary>
        /// Show additional parts in work space
        /// </summary>
        public void Show(IWorkspace workSpace)
        {
            // Show, Hide and Activate do nothing until OnRunStarted has created the layout.
            if (_detailSubFlowLayout != null)
            {
                // Visibility of the error box is refreshed before the layout appears, so it never
                // briefly shows a stale error.
                ShowItems();
                workSpace.Show(_detailSubFlowLayout, _smartPartInfo);
            }
        }

        /// <summary>
        /// Hide additional parts from work space
        /// </summary>
        public void Hide(IWorkspace workspace)
        {
            if (_detailSubFlowLayout != null)
            {
                workspace.Hide(_detailSubFlowLayout);
            }
        }

        /// <summary>
        /// Activate additional parts in work space
        /// </summary>
        public void Activate(IWorkspace workspace)
        {
            if (_detailSubFlowLayout != null)
            {
                workspace.Activate(_detailSubFlowLayout);
            }
        }

        #endregion

        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // ToString throws when the state entry is null; the catch below logs it and
                // ShowItems keeps using the previous ServerItem.
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // Server state 
                ServerItem = ServerState.Get();
                AssignObjectToState("State://ServerStateItem", ServerItem);
                // The same ServerState object is published under both keys, so the status view and
                // the error view share one instance.
                AssignObjectToState("State://ErrorTextItem", ServerItem);
            }
            catch (Exception ex)
            {
                Logging.LogError(string.Format(LoggingStrings.RoomModuleWIErrorWhileSaveServerStateObject, _objectKey), ex, typeof(ServerStatusInfoWI));
            }

        }

        /// <summary>
        /// Called when a property of the server item changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        void OnServerItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ErrorText changes affect which widgets are visible; other properties are
            // ignored.
            if (e.PropertyName == "ErrorText")
            {
                ShowItems();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Assigning null goes through the setter, which unsubscribes and disposes the current
            // ServerState.
            if (ServerItem != null)
                ServerItem = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// check which widgets should be shown and which not
        /// </summary>
        internal void ShowItems()
        {
            // The error box is activated only for non-empty error text; null ServerItem or empty
            // text hides it.
            if (ServerItem != null && !string.IsNullOrEmpty(ServerItem.ErrorText))
            {
                Workspaces["Workspace://DetailSubFlowLayoutWS"].Activate(_errorInfoView);
            }
            else
            {
                Workspaces["Workspace://DetailSubFlowLayoutWS"].Hide(_errorInfoView);
            }
        }
    }
}
