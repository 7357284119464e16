/*
 * Child work item that offers password-change views for the local and the remote server, each only
 * when that server is connected. The first Show builds the views and places them in ViewWorkspace
 * with button-style flow info. Later Show calls add nothing, Activate and Hide do nothing, and
 * termination closes whichever views were created.
 */
namespace Pridenia.PBS.HomeModule.WorkItems
{
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Library.UI;

    using Microsoft.Practices.CompositeUI.SmartParts;

    using HomeModuleProps = global::Pridenia.PBS.HomeModule.Properties;

    public class ChangeServerPasswordWI : BaseWorkItem, IChildWorkItem
    {
        #region Private fields

        private ChangeUserRolePasswordView _changeUserRolePasswordView;
        private ChangeUserRolePasswordView _changeRemoteUserRolePasswordView;
        private bool                       _initDetails;
        #endregion

        /// <summary>
        /// Must be assigned before Show or termination, since InitDetails shows into this workspace
        /// and OnTerminating closes from it.
        /// </summary>
        public IWorkspace ViewWorkspace
        {
            get;
            set;
        }

        #region Private methods
        private void InitDetails()
        {
            if (this.CoreService.IsLocalServerConnected)
            {
                FlowSmartPartInfo flow1 = new FlowSmartPartInfo(FlowDisplayTypes.AsButton);
                flow1.Title = HomeModuleProps.Resources.HomeModuleChangeServerPasswordsTitle;
                flow1.ToolTipText = HomeModuleProps.Resources.HomeModuleChangeServerPasswordsDescription;
                flow1.Image = HomeModuleProps.Resources.I060_Passwort_lokaler_Server_PBS_16;
                // Index 1 and 2 order the two entries. When only one server is connected only that
                // entry is added; for example, remote only yields a single entry with index 2.
                flow1.Index = 1;

                // Both entries use ChangeUserRolePasswordView; the two distinct smart part names
                // keep each in its own instance.
                this._changeUserRolePasswordView = SmartPartHelper<ChangeUserRolePasswordView>.GetOrCreateSmartPart(this, "SmartPartName://ChangeUserRolePasswordView");
                this.ViewWorkspace.Show(this._changeUserRolePasswordView, flow1);
            }

            if (this.CoreService.IsGfzServerConnected)
            {
                FlowSmartPartInfo flow2 = new FlowSmartPartInfo(FlowDisplayTypes.AsButton);
                flow2.Title = HomeModuleProps.Resources.HomeModuleChangeRemoteServerPasswordsTitle;
                flow2.ToolTipText = HomeModuleProps.Resources.HomeModuleChangeRemoteServerPasswordsDescription;
                flow2.Image = HomeModuleProps.Resources.I060_Passwort_lokaler_Server_PBS_16;
                flow2.Index = 2;

                this._changeRemoteUserRolePasswordView = SmartPartHelper<ChangeUserRolePasswordView>.GetOrCreateSmartPart(this, "SmartPartName://ChangeRemoteUserRolePasswordView");
                this.ViewWorkspace.Show(this._changeRemoteUserRolePasswordView, flow2);
            }
        }
        #endregion

        protected override void OnTerminating()
        {
            if (this._changeRemoteUserRolePasswordView != null)
            {
                // Only views created in InitDetails are closed; a server that was not connected at
                // the first Show left its field null.
                this.ViewWorkspace.Close(this._changeRemoteUserRolePasswordView);
            }

            if (this._changeUserRolePasswordView != null)
            {
                this.ViewWorkspace.Close(this._changeUserRolePasswordView);
            }

            base.OnTerminating();
        }

        #region IChildWorkItem Member

        public void Activate(IWorkspace workspace)
        {
        }

        public void Hide(IWorkspace workspace)
        {
        }

        public void Show(IWorkspace workspace)
        {
            // Connection state is read only on this first Show; later calls leave the shown views
            // unchanged.
            if (this._initDetails == false)
            {
                this.InitDetails();
                this._initDetails = true;
            }
        }
        #endregion
    }
}
