/*
 * WinForms view for the system update step of the commissioning wizard, driven by a presenter that
 * CompositeUI creates and injects through the Presenter setter, which also hands the view back to
 * it. The presenter is told the view is ready on load, and the two buttons pass searching and
 * starting updates on to it. It then sets what is shown through Reset, UpdateUI, SetErrorText and
 * SetReleaseInformation. Bind supplies the UpdateGPF object whose RuiUpdateProgress value feeds
 * the progress control through the binding source.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;
using Pridenia.PBS.ServerModule.Interfaces;
using Pridenia.PBS.CommonModule.Controls;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Windows.Forms;

namespace Pridenia.PBS.ServerModule.Views
{
    [SmartPart]
    public partial class CommissioningWizSystemUpdateView : BaseView, ICommissioningWizSystemUpdateView
    {
        #region Fields

        private CommissioningWizSystemUpdateViewPresenter _presenter;

        #endregion // Fields

        #region Constructor / Destructor

        public CommissioningWizSystemUpdateView()
        {
            InitializeComponent();
        }

        #endregion // Constructor / Destructor

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is used before base.OnLoad, so it must already be injected when the
            // view loads.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Binds the specified updateGpfItem.
        /// </summary>
        /// <param name="updateGpfItem">The updateGpfItem.</param>
        public void Bind(UpdateGPF updateGpfItem)
        {
            // The progress control's binding uses DataSourceUpdateMode.Never, so values flow only
            // from this object to the control.
            bsUpdateGPF.DataSource = updateGpfItem;
        }

        public void EnableUI(bool enable)
        {
            Enabled = enable;
        }

        public void Reset()
        {
            systemUpdateCheckError1.Visible = false;
            ulNoUpdatesFound.Visible = false;
            ulUpdateInformation.Visible = false;
            ubSearchForUpdates.Enabled = true;
            ubStartSystemUpdate.Visible = false;
            canProceedWithNextStepInfo.Visible = false;
            ruiUpdateProgress.Visible = false;
            ruiUpdateProgress.Progress = 0;
        }

        /// <summary>
        /// E.g. updateAvailable true, checkError false and updateCheckDone true show the release
        /// info and the start button and disable search; the start button stays enabled until
        /// uploadSuccess is true.
        /// </summary>
        public void UpdateUI(bool updateAvailable, bool checkError, bool showProgress, bool updateCheckDone, bool uploadSuccess, bool updateCompleted)
        {
            systemUpdateCheckError1.Visible = checkError;
            ulNoUpdatesFound.Visible = !updateAvailable && !checkError && updateCheckDone;
            ulUpdateInformation.Visible = updateAvailable && !checkError && updateCheckDone;
            // Search is disabled whenever an update is available, even if a check error is shown.
            ubSearchForUpdates.Enabled = !updateAvailable;
            ubStartSystemUpdate.Visible = updateAvailable && !checkError && updateCheckDone;
            ubStartSystemUpdate.Enabled = !uploadSuccess;
            // The progress control and the next step hint are shown and hidden together.
            canProceedWithNextStepInfo.Visible = showProgress;
            ruiUpdateProgress.Visible = showProgress;
            ulSuccessInfo.Visible = updateCompleted;
        }

        public void SetErrorText(string error)
        {
            systemUpdateCheckError1.InfoText = string.Format(Resources.CommissioningWizSystemUpdateViewErrorText, error); 
        }

        public void SetReleaseInformation(string currentVersion, string newVersion)
        {
            ulUpdateInformation.InfoText = string.Format(Resources.CommissioningWizSystemUpdateViewReleaseInfo, currentVersion, newVersion);
        }

        private void ubSearchForUpdates_Click(object sender, EventArgs e)
        {
            // Earlier results are hidden before the presenter checks again, so they are not shown
            // next to the new ones.
            systemUpdateCheckError1.Visible = false;
            ulNoUpdatesFound.Visible = false;
            ulUpdateInformation.Visible = false;
            ubStartSystemUpdate.Visible = false;
            _presenter.CheckForUpdates();
        }

        private void ubStartSystemUpdate_Click(object sender, EventArgs e)
        {
            _presenter.StartUpdate();
        }

        #endregion // Methods

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // The presenter is disposed together with the view.
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion // Dispose

        #region GUI
        [CreateNew]
        public CommissioningWizSystemUpdateViewPresenter Presenter
        {
            // Also gives the presenter its view, so the presenter can reach the view from then on.
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion // GUI
    }
}
