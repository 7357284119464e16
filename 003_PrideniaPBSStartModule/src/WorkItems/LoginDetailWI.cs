#region Using Directives

using System;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Commands;

using Pridenia.PBS.StartModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Infrastructure.Library.UI;

#endregion Directives

namespace Pridenia.PBS.StartModule.WorkItems
{
    public class LoginDetailWI : BaseWorkItem
    {
        #region Constans & Fields

        /// <summary>
        /// Set only after InitDetails returns. It guards both the one-time build in Show and any
        /// early call to ShowItems.
        /// </summary>
        Boolean _initDetails = false;
        private DetailFlowLayoutView _detailFlowLayout = null;
        private LoginStatusInformationView _loginStatusInformationView = null;
        private NotConnectedWithServerInformationView _notConnectedWithServerView = null;
        private DongleStatusInfoView _dongleStatusInfoView = null;
        private LabelView _dongleStatusInfoLabelView = null;
        private LabelView _statusInfoLabelView = null;

        #endregion Constans & Fields

        #region Methods

        #region /Init

        private void InitDetails()
        {
            // Subscribed exactly once, because InitDetails runs only while _initDetails is false.
            this.CoreService.ConnectionStateChanged += new EventHandler(CoreService_ConnectionStateChanged);

            if (this._detailFlowLayout == null)
            {
                this._detailFlowLayout = SmartPartHelper<DetailFlowLayoutView>.GetOrCreateSmartPart(this, "SmartPartName://DetailFlowLayoutView");
                this._detailFlowLayout.SmartPartWidth = 250;
            }

            // The label views are shown without a FlowSmartPartInfo, while the three content views
            // each get a FlowPanel info.
            this._statusInfoLabelView = SmartPartHelper<LabelView>.GetOrCreateSmartPart(this, "SmartPartName://StatusInfoLabel");
            this._statusInfoLabelView.SetLabelText(Resources.StatusInfromationLabel);
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._statusInfoLabelView);

            FlowSmartPartInfo recordFunctionsSpInfo = new FlowSmartPartInfo(FlowDisplayTypes.FlowPanel);

            this._loginStatusInformationView = SmartPartHelper<LoginStatusInformationView>.GetOrCreateSmartPart(this, "SmartPartName://LoginStatusInformationView");
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._loginStatusInformationView, recordFunctionsSpInfo);

            FlowSmartPartInfo recordFunctionsSpInfo2 = new FlowSmartPartInfo(FlowDisplayTypes.FlowPanel);

            this._notConnectedWithServerView = SmartPartHelper<NotConnectedWithServerInformationView>.GetOrCreateSmartPart(this, "SmartPartName://NotConnectedWithServerInformationView");
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._notConnectedWithServerView, recordFunctionsSpInfo2);

            this._dongleStatusInfoLabelView = SmartPartHelper<LabelView>.GetOrCreateSmartPart(this, "SmartPart://DongleStatusInfoLabel");
            this._dongleStatusInfoLabelView.SetLabelText(Resources.DongleStatusWILabelText);
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._dongleStatusInfoLabelView);

            FlowSmartPartInfo recordFunctionsSpInfo3 = new FlowSmartPartInfo(FlowDisplayTypes.FlowPanel);

            this._dongleStatusInfoView = SmartPartHelper<DongleStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://DongleStatusInfoView");
            this.Workspaces["Workspace://DetailFlowLayoutWS"].Show(this._dongleStatusInfoView, recordFunctionsSpInfo3);
        }

        #endregion /Init

        #region /Event

        private void CoreService_ConnectionStateChanged(object sender, EventArgs e)
        {
            this.ShowItems();
        }

        /// <summary>
        /// This handler and OnShowGFZLogin only refresh visibility; they do nothing before the
        /// first Show because ShowItems returns early.
        /// </summary>
        [CommandHandler("Command://ShowLocalServerLogin")]
        public void OnShowLocalServerLogin(object sender, EventArgs e)
        {
            this.ShowItems();
        }

        [CommandHandler("Command://ShowGFZLogin")]
        public void OnShowGFZLogin(object sender, EventArgs e)
        {
            this.ShowItems();
        }
        #endregion /Event

        #region /View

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
                // Visibility is corrected before the layout is shown, so the layout never appears
                // with a stale status view.
                this.ShowItems();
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

        /// <summary>
        /// Zeigt die Oberherfl‰chen-Steuerelemente an.
        /// </summary>
        private void ShowItems()
        {
            // Connection events or commands that arrive before initialisation are ignored, because
            // the views are still null at that point.
            if (!this._initDetails)
            {
                return;
            }

            // The notice appears only when all three flags are false. Example: no local server, no
            // Gfz server and not offline shows the notice; offline mode alone shows the login
            // status view instead.
            if (!this.CoreService.IsLocalServerConnected
                && !this.CoreService.IsGfzServerConnected
                && !this.CoreService.IsOfflineMode)
            {
                this.Workspaces["Workspace://DetailFlowLayoutWS"].Hide(this._loginStatusInformationView);
                this.Workspaces["Workspace://DetailFlowLayoutWS"].Activate(this._notConnectedWithServerView);
            }
            else
            {
                this.Workspaces["Workspace://DetailFlowLayoutWS"].Activate(this._loginStatusInformationView);
                this.Workspaces["Workspace://DetailFlowLayoutWS"].Hide(this._notConnectedWithServerView);
            }
        }




        #endregion Methods
    }
}
