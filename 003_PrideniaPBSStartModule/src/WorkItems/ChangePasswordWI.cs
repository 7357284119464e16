#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.ObjectBuilder;

using Pridenia.PBS.StartModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Infrastructure.Library.UI;

#endregion Directives

namespace Pridenia.PBS.StartModule.WorkItems
{
    public class ChangePasswordWI : BaseWorkItem
    {
        #region Events

        /// <summary>
        /// Raised only from OnAfterConnectedToServer, with the DetailFlowLayoutWS workspace as the
        /// event argument.
        /// </summary>
        [EventPublication("EventTopic://AddChangeServerPasswordWI")]
        public event EventHandler<EventArgs<IWorkspace>> AddChangeServerPasswordWI;

        #endregion Events

        #region Consts & Fields

        /// <summary>
        /// Set only after InitDetails returns, so the panels are built once; if InitDetails throws,
        /// the next Show tries again.
        /// </summary>
        private Boolean _initDetails = false;
        private DetailFlowLayoutView _detailFlowLayout = null;
        private FunctionNotAvailableView _changeUserRolePasswordNotUseableView = null;
        private FunctionNotAvailableView _changeRemoteUserRolePasswordNotUseableView = null;
        private FunctionNotAvailableView _changeGfzPasswordNotUseableView = null;
        private ChangeGfzPasswordView _changeGfzPasswordView = null;

        #endregion Consts & Fields

        #region Methods

        #region /Init

        private void InitDetails()
        {
            // The layout is fetched or created under a fixed smart part name, and its content
            // starts 15 units from the top.
            this._detailFlowLayout = SmartPartHelper<DetailFlowLayoutView>.GetOrCreateSmartPart(this, "SmartPartName://DetailFlowLayoutView");
            this._detailFlowLayout.PaddingTop = 15;

            // Each panel gets its own FlowSmartPartInfo, shown as a medium-small navigation panel
            // with a title, a tooltip and, for the first two, the same image.
            FlowSmartPartInfo recordFunctionsSpInfo = new FlowSmartPartInfo(FlowDisplayTypes.NavigationPanel, SmartPartSize.MediumSmall);
            recordFunctionsSpInfo.Title = Resources.HomeModuleChangeServerPasswordsTitle;
            recordFunctionsSpInfo.ToolTipText = Resources.HomeModuleChangeServerPasswordsDescription;
            recordFunctionsSpInfo.Image = Resources.I060_Passwort_lokaler_Server_PBS_16;

            this._changeUserRolePasswordNotUseableView = SmartPartHelper<FunctionNotAvailableView>.GetOrCreateSmartPart(this, "SmartPartName://ChangeUserRolePasswordNotUseableView");
            this._changeUserRolePasswordNotUseableView.NotUseableInfoText = Resources.ChangeLocalPasswordNotUseableInfoText;
            // The panel is added to the detail workspace here, but whether it stays visible is
            // decided later by ShowHideChangePasswordViews.
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._changeUserRolePasswordNotUseableView, recordFunctionsSpInfo);

            FlowSmartPartInfo recordFunctionsSpInfo2 = new FlowSmartPartInfo(FlowDisplayTypes.NavigationPanel, SmartPartSize.MediumSmall);
            recordFunctionsSpInfo2.Title = Resources.HomeModuleChangeRemoteServerPasswordsTitle;
            recordFunctionsSpInfo2.ToolTipText = Resources.HomeModuleChangeRemoteServerPasswordsDescription;
            recordFunctionsSpInfo2.Image = Resources.I060_Passwort_lokaler_Server_PBS_16;
            
            this._changeRemoteUserRolePasswordNotUseableView = SmartPartHelper<FunctionNotAvailableView>.GetOrCreateSmartPart(this, "SmartPartName://ChangeRemoteUserRolePasswordNotUseableView");
            this._changeRemoteUserRolePasswordNotUseableView.NotUseableInfoText = Resources.ChangeRemotePasswordNotUseableInfoText;
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._changeRemoteUserRolePasswordNotUseableView, recordFunctionsSpInfo2);

            // The Gfz password view and its not-available notice share a title and tooltip and
            // have no image. Because IsGfzConnected drives them in opposite directions, only one
            // of the two is active at a time.
            FlowSmartPartInfo recordFunctionsSpInfo5 = new FlowSmartPartInfo(FlowDisplayTypes.NavigationPanel, SmartPartSize.MediumSmall);
            recordFunctionsSpInfo5.Title = Resources.HomeModuleChangeGfzPasswordTitle;
            recordFunctionsSpInfo5.ToolTipText = Resources.HomeModuleChangeGfzPasswordDescription;

            this._changeGfzPasswordView = SmartPartHelper<ChangeGfzPasswordView>.GetOrCreateSmartPart(this, "SmartPartName://ChangeGfzPasswordView");
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._changeGfzPasswordView, recordFunctionsSpInfo5);

            FlowSmartPartInfo recordFunctionsSpInfo6 = new FlowSmartPartInfo(FlowDisplayTypes.NavigationPanel, SmartPartSize.MediumSmall);
            recordFunctionsSpInfo6.Title = Resources.HomeModuleChangeGfzPasswordTitle;
            recordFunctionsSpInfo6.ToolTipText = Resources.HomeModuleChangeGfzPasswordDescription;

            // This is the last of the four panels assigned, and ShowHideChangePasswordViews uses
            // it as the sign that initialisation is complete.
            this._changeGfzPasswordNotUseableView = SmartPartHelper<FunctionNotAvailableView>.GetOrCreateSmartPart(this, "SmartPartName://ChangeGfzPasswordNotUseableView");
            this._changeGfzPasswordNotUseableView.NotUseableInfoText = Resources.ChangeGfzPasswordNotUseableInfoText;
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._changeGfzPasswordNotUseableView, recordFunctionsSpInfo6);

            // Applies the current connection state once all four panels exist.
            this.ShowHideChangePasswordViews();
        }

        #endregion /Init

        #region /Event

        /// <summary>
        /// This handler and the two below it only recompute panel visibility. Before the first Show
        /// they return early through the null guard in ShowHideChangePasswordViews.
        /// </summary>
        [EventSubscription("EventTopic://ConnectedToServer", ThreadOption.UserInterface)]
        public void OnConnectedToServer(object sender, EventArgs e)
        {
            this.ShowHideChangePasswordViews();
        }

        [EventSubscription("EventTopic://DisConnectedFromServer", ThreadOption.UserInterface)]
        public void OnDisConnectedFromServer(object sender, EventArgs e)
        {
            ShowHideChangePasswordViews();
        }

        [EventSubscription("EventTopic://ConnectedToGfz", ThreadOption.UserInterface)]
        public void OnConnectedToGfz(object sender, EventArgs e)
        {
            this.ShowHideChangePasswordViews();
        }

        [EventSubscription("EventTopic://AfterConnectedToServer", ThreadOption.UserInterface)]
        public void OnAfterConnectedToServer(object sender, EventArgs e)
        {
            // Passes the same DetailFlowLayoutWS workspace the password panels live in.
            AddChangeServerPasswordWI(this, new EventArgs<IWorkspace>(this.Workspaces["Workspace://DetailFlowLayoutWS"]));
        }
        #endregion /Event

        #region /View

        /// <summary>
        /// The wait cursor covers only the one-time build; later calls just show the existing
        /// layout in the given workspace.
        /// </summary>
        public void Show(IWorkspace workSpace)
        {
            if (!this._initDetails)
            {
                using (new WaitCursor())
                {
                    this.InitDetails();
                    this._initDetails = true;
                }
            }

            if (this._detailFlowLayout != null)
            {
                workSpace.Show(this._detailFlowLayout);
            }
        }

        /// <summary>
        /// Does nothing before the first Show, because the layout is still null until then; the
        /// same applies to Activate.
        /// </summary>
        public void Hide(IWorkspace workspace)
        {
            if (this._detailFlowLayout != null)
            {
                workspace.Hide(this._detailFlowLayout);
            }
        }

        public void Activate(IWorkspace workspace)
        {
            if (this._detailFlowLayout != null)
            {
                workspace.Activate(this._detailFlowLayout);
            }
        }
        #endregion /View

        #region /Core

        private void ShowHideChangePasswordViews()
        {
            // _changeGfzPasswordNotUseableView is assigned last in InitDetails, so a non-null
            // value means all four panels are set.
            if (this._changeGfzPasswordNotUseableView == null)
            {
                return;
            }

            // Example: local server connected, Gfz server not connected, Gfz not connected. The
            // local notice is hidden, the remote notice and the Gfz notice are activated, and the
            // Gfz password view is hidden.
            ShowHideSmartPart(this._changeUserRolePasswordNotUseableView, !this.CoreService.IsLocalServerConnected);
            ShowHideSmartPart(this._changeRemoteUserRolePasswordNotUseableView, !this.CoreService.IsGfzServerConnected);
            ShowHideSmartPart(this._changeGfzPasswordNotUseableView, !this.CoreService.IsGfzConnected);
            ShowHideSmartPart(this._changeGfzPasswordView, this.CoreService.IsGfzConnected);
        }

        /// <summary>
        /// Activating shows the smart part in DetailFlowLayoutWS and hiding removes it from view;
        /// both act on that workspace only.
        /// </summary>
        private void ShowHideSmartPart(object smartPart, Boolean show)
        {
            if (show)
            {
                this.Workspaces["Workspace://DetailFlowLayoutWS"].Activate(smartPart);
            }
            else
            {
                this.Workspaces["Workspace://DetailFlowLayoutWS"].Hide(smartPart);
            }
        }

        #endregion /Core

        #endregion Methods
    }
}
