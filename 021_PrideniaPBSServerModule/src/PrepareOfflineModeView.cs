/*
 * View for preparing offline mode. It shows a file transfer warning and a single Start button that
 * asks for a target folder and passes it to the presenter. The presenter sets StartDirectory as
 * the folder dialog's starting point and turns the button on or off through EnableUI. The
 * presenter is injected through the write-only Presenter property, which links it back to this
 * view, and it is disposed with the view.
 */
#region Using

using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Services;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

#endregion

namespace Pridenia.PBS.ServerModule
{
    ///<summary>
    /// This user control implements the view for preparing the offline mode and it is also 
    /// registered as smart part.
    ///</summary>
    [SmartPart]
    public class PrepareOfflineModeView : FunctionBoxTypeN, IPrepareOfflineModeView
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulWarning;
        private Infragistics.Win.Misc.UltraButton ubStart;
        private System.Windows.Forms.FolderBrowserDialog fbdOfflineFileSavePath;

        #region Presenter injection
        private PrepareOfflineModeViewPresenter _presenter;

        /// <summary>
        /// CreateNew gives this view its own presenter, and the setter hands the presenter its back
        /// reference through View = this.
        /// </summary>
        [CreateNew]
        public PrepareOfflineModeViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

        public PrepareOfflineModeView()
        {
            InitializeComponent();
            // Set after InitializeComponent so it replaces the text applied from resources there.
            ulWarning.Text = Resources.FileTransferWarning;
        }

        #region Event handler

        /// <summary>
        /// OnLoad Handler
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter enables or disables the Start button here, before the Load event is
            // raised.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Event handler for the button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubStart_Click(object sender, EventArgs e)
        {
            // The dialog opens at the path the presenter supplied, and only an OK result starts
            // the transfer; cancelling the dialog does nothing.
            fbdOfflineFileSavePath.SelectedPath = StartDirectory;
            if (fbdOfflineFileSavePath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _presenter.Start(fbdOfflineFileSavePath.SelectedPath);
            }
        }
        #endregion

        #region IPrepareOfflineModeView Member
        //Start directory for FolderBrowserDialog
        public string StartDirectory { get; set; }

        public void EnableUI(bool enable)
        {
            // The presenter enables the button only while the GSD status is GSDExist.
            ubStart.Enabled = enable;
        }
        #endregion

        #region Diverse events
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clean up module resources
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Places ubStart inside the inherited pnlButtons panel and wires its click; the warning
        /// label is laid out from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepareOfflineModeView));
            this.ubStart = new Infragistics.Win.Misc.UltraButton();
            this.ulWarning = new Infragistics.Win.Misc.UltraLabel();
            this.fbdOfflineFileSavePath = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.ubStart);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // ubStart
            // 
            resources.ApplyResources(this.ubStart, "ubStart");
            this.ubStart.Name = "ubStart";
            this.ubStart.Click += new System.EventHandler(this.ubStart_Click);
            // 
            // ulWarning
            // 
            resources.ApplyResources(this.ulWarning, "ulWarning");
            this.ulWarning.Name = "ulWarning";
            // 
            // PrepareOfflineModeView
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ulWarning);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PrepareOfflineModeView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
