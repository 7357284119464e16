/*
 * Shows the detail area for one server input/output object inside a workspace given by the parent.
 * Show builds the layout once, then reloads the object whenever the key in State differs from the
 * last loaded key, and finally shows the layout. InitDetails fills DetailFlowLayoutWS with a
 * status label workitem and a status info view, plus a function label workitem and an I/O test
 * view when not in offline mode. Hide and Activate act only on the layout view, and do nothing
 * until the first Show has created it.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.ServerModule.Properties;
using Pridenia.PBS.Infrastructure.Library;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

using Pridenia.PBS.ServerModule.Constants;

namespace Pridenia.PBS.ServerModule.WorkItems
{
    /// <summary>
    /// Child detail workitem for the server inputs and outputs.
    /// Implements the interface IChildWorkItem with functions for interaction with the parent.
    /// </summary>
    public sealed class ServerInOutChildDetailWI : BaseWorkItem, IChildWorkItem
    {
        /// <summary>
        /// Null until the first Show; Show, Hide and Activate check it before touching a workspace.
        /// </summary>
        private DetailFlowLayoutView _detailFlowLayout;

        private ServerInOutTestView _serverInOutTestView;
        private ServerStatusInfoView _serverStatusInfoView;
        private FunctionLabelWI _functionLabelWI;
        private StatusInformationLabelWI _statusInformationLabelWI;
        /// <summary>
        /// Set only after InitDetails returns; if InitDetails throws, the next Show tries again.
        /// </summary>
        private bool _initDetails;

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        [State(StateNames.ObjectKey)]
        public string ObjectKey { get; set; }

        /// <summary>
        /// Init Layout
        /// </summary>
        private void InitDetails()
        {
            _detailFlowLayout =
                SmartPartHelper<DetailFlowLayoutView>.GetOrCreateSmartPart(this,
                                                                           SmartPartNames.DetailFlowLayoutView);

            _statusInformationLabelWI = WorkItemHelper<StatusInformationLabelWI>.GetOrCreateWorkItem(this, WorkItemNames.StatusInformationLabelWI);
            _statusInformationLabelWI.Show(Workspaces[WorkspaceNames.DetailFlowLayoutWS]);

            
            
            var info = new FlowSmartPartInfo(FlowDisplayTypes.FullSize) { Title = Resources.ServerModuleWIServerStatusTitle };
            _serverStatusInfoView = SmartPartHelper<ServerStatusInfoView>.GetOrCreateSmartPart(this, SmartPartNames.ServerStatusInfoView);
            Workspaces[WorkspaceNames.DetailFlowLayoutWS].Show(_serverStatusInfoView, info);

            // The function label and the I/O test view are only added when not in offline mode, so
            // their fields stay null there.
            if (!CoreService.IsOfflineMode)
            {
                _functionLabelWI = WorkItemHelper<FunctionLabelWI>.GetOrCreateWorkItem(this, WorkItemNames.FunctionLabelWI);
                _functionLabelWI.Show(Workspaces[WorkspaceNames.DetailFlowLayoutWS]);
            }

            if (!CoreService.IsOfflineMode)
            {
                var info2 = new FlowSmartPartInfo(FlowDisplayTypes.Compact, SmartPartSize.Large)
                                {
                                    Title = Resources.ServerModuleWIServerIoTestTitle,
                                    ToolTipText = Resources.ServerModuleWIServerIoTestDescription,
                                    Image = Resources.I053_Serverein_ausgaenge_testen_PBS_16
                };
                _serverInOutTestView = SmartPartHelper<ServerInOutTestView>.GetOrCreateSmartPart(this, SmartPartNames.ServerInOutTestView);
                Workspaces[WorkspaceNames.DetailFlowLayoutWS].Show(_serverInOutTestView, info2);
            }
        }


        /// <summary>
        /// Loads the server input/output object into the state.
        /// </summary>
        private void LoadData()
        {
            string key = null;
            try
            {
                // key is declared outside the try so the log message can name the failing key; if
                // reading State throws, key is still null and the previously loaded ObjectKey is
                // logged instead.
                key = State[StateNames.ObjectKey].ToString();
                AssignObjectToState(StateNames.ServerIoItem, ServerIO.Get(key));
                // ObjectKey is updated only after ServerIO.Get succeeds, so a failed load keeps
                // the old key and the next Show sees a mismatch and retries.
                ObjectKey = key;
            }
            catch (Exception ex)
            {
                Logging.LogError(string.Format(LoggingStrings.ServerModuleWIErrorWhileGetServerInOut, key ?? ObjectKey), ex, typeof(ServerInOutChildDetailWI));

            }
        }

        #region IChildWorkItem Members

         /// <summary>
        /// Show the layout
        /// </summary>
        public void Show(IWorkspace workSpace)
        {
            if (!_initDetails)
            {
                using (new WaitCursor())
                {
                    InitDetails();
                    _initDetails = true;
                }
            }

            // Reload check: if ObjectKey is A and State now holds B, LoadData runs; with B in
            // both, the already loaded object is reused.
            if (ObjectKey != State[StateNames.ObjectKey].ToString())
            {
                using (new WaitCursor())
                {
                    LoadData();
                }
            }

            if (_detailFlowLayout != null)
            {
                // The layout is shown on every call, even when neither initialization nor reload
                // ran.
                workSpace.Show(_detailFlowLayout);
            }
        }

        /// <summary>
        /// Hide workitem layout inside the designated workspace.
        /// </summary>
        public void Hide(IWorkspace workspace)
        {
            if (_detailFlowLayout != null)
            {
                workspace.Hide(_detailFlowLayout);
            }
        }

        /// <summary>
        /// Activate childworkitem
        /// </summary>
        public void Activate(IWorkspace workspace)
        {
            if (_detailFlowLayout != null)
                workspace.Activate(_detailFlowLayout);
        }

        #endregion
    }
}
