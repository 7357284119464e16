/*
 * Shows a description and a backup button, and passes the zip path the user picks to the injected
 * presenter's BackupGSD. The presenter arrives through the CreateNew setter, which also hands this
 * view to it. OnLoad then reports the view as ready, and the presenter calls EnableGui to switch
 * the button on or off.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public class GSDBackupView : Pridenia.PBS.CommonModule.FunctionBoxTypeN, IGSDBackupView
    {
        private GSDBackupViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton btnBackup;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private System.Windows.Forms.SaveFileDialog sfdBackupFile;

        public GSDBackupView()
        {
            this.InitializeComponent();
            string tempDesc = lblDescription.Text;
            // Appends the file-transfer warning after a blank line: text "A" becomes "A", two line
            // breaks, then the warning.
            lblDescription.Text = string.Format("{0}{1}{1}{2}", tempDesc, Environment.NewLine, Pridenia.PBS.ServerModule.Properties.Resources.FileTransferWarning);
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        public void EnableGui(bool gsdAvailable)
        {
            btnBackup.Enabled = gsdAvailable;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog does nothing; the default file name and zip extension come
            // from InitializeComponent.
            if (sfdBackupFile.ShowDialog() == DialogResult.OK)
            {
                _presenter.BackupGSD(sfdBackupFile.FileName);
            }
        }

        [CreateNew]
        public GSDBackupViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #region destructor

        /// <summary>
        /// The presenter and components are disposed only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

		#endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSDBackupView));
            this.btnBackup = new Infragistics.Win.Misc.UltraButton();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.sfdBackupFile = new System.Windows.Forms.SaveFileDialog();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnBackup);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // btnBackup
            // 
            resources.ApplyResources(this.btnBackup, "btnBackup");
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // sfdBackupFile
            // 
            this.sfdBackupFile.DefaultExt = "zip";
            this.sfdBackupFile.FileName = "LorrobexGSD.zip";
            resources.ApplyResources(this.sfdBackupFile, "sfdBackupFile");
            // 
            // GSDBackupView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDescription);
            this.Name = "GSDBackupView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
