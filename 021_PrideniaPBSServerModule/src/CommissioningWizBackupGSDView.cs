/*
 * Hosts the commissioning wizard step that saves a GSD backup to a file the user picks, and passes
 * the work to its presenter. The presenter is injected through the write-only property, which also
 * links it back to this view. It is told the view is ready before the base load runs. Afterwards
 * it controls whether the success and error info controls and the save button are visible or
 * enabled.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule.Controls;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class CommissioningWizBackupGSDView : BaseView, ICommissioningWizBackupGSDView
    {
        private CommissioningWizBackupGSDViewPresenter _presenter;

        public CommissioningWizBackupGSDView()
        {
            InitializeComponent();
        }

        [CreateNew]
        public CommissioningWizBackupGSDViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        private void ubSaveGsd_Click(object sender, EventArgs e)
        {
            if (sfdBackupFile.ShowDialog() == DialogResult.OK)
            {
                // The success text is filled in with the chosen path before the backup runs. It
                // becomes visible only when the presenter calls UpdateUI with showSuccess true.
                saveSuccessInfo.InfoText = string.Format(Properties.Resources.CommissioningWizSaveGsdViewSuccessText, sfdBackupFile.FileName);
                _presenter.BackupGsd(sfdBackupFile.FileName);
            }
        }

        public void UpdateUI(Boolean showSuccess, Boolean showError, Boolean enableButton)
        {
            saveSuccessInfo.Visible = showSuccess;
            ubSaveGsd.Enabled = enableButton;
            errorInfo.Visible = showError;
        }

        public void SetErrorText(String error)
        {
            errorInfo.InfoText = String.Format(Properties.Resources.CommissioningWizSaveGsdViewErrorText, error);
        }

        public void EnableUI(Boolean enable)
        {
            // Enables or disables the whole view, child controls included.
            Enabled = enable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // The view disposes its presenter, so the presenter's cleanup runs when the
                    // view is torn down.
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
