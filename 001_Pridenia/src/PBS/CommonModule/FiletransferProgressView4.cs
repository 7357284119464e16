/*
 * Shows file transfer progress as a bar for the overall steps, plus either a bar for the current
 * step or a marquee when the current step has no measurable progress. The presenter is injected
 * through the Presenter setter and started from OnLoad. It then calls UpdateUI with each progress
 * snapshot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.CommonModule.Properties;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Form for filetransfer
    /// </summary>
    public class FiletransferProgressView4 : BaseView, IFiletransferProgressView4
    {
        private FiletransferProgressView4Presenter _presenter;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulProgess;
        private Infragistics.Win.Misc.UltraLabel ulWarning;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar upbLoadedFiles;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar upbSteps;
        private Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator uaiMarquee;

        /// <summary>
        /// CAB creates a new presenter on injection; the setter links it back to this view, which
        /// it needs before OnViewReady is called from OnLoad.
        /// </summary>
        [CreateNew]
        public FiletransferProgressView4Presenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public FiletransferProgressView4()
        {
            InitializeComponent();
            // Overwrites any text the designer resources gave the warning label.
            ulWarning.Text = Properties.Resources.FileTransferWarning;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Called before base.OnLoad, so the transfer starts and the first UpdateUI runs before
            // Load event handlers.
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        public void UpdateUI(ProgressUI progress)
        {
            // ActiveStep is zero-based; the text and bar use the one-based number.
            int stepNumber = progress.ActiveStep + 1;

            if (progress.Finished)
            {
                ulProgess.Text = Properties.Resources.FileTransferProgressViewActionSuccessMsg;
            }
            else
            {
                ulProgess.Text = string.Format(Properties.Resources.FileTransferProgressViewStepMsg, stepNumber, progress.StepCount, progress.ActiveStepText);
            }

            // Example: ActiveStep 1 with StepCount 4 gives stepNumber 2 and 2 * 100 / 4 = 50.
            // Integer division truncates, so step 1 of 3 shows 33. Once ActiveStep reaches
            // StepCount, including StepCount 0, the bar is set to 100 without dividing.
            if (progress.ActiveStep < progress.StepCount)
            {
                upbSteps.Value = stepNumber * 100 / progress.StepCount;
                upbSteps.Text = string.Format(Properties.Resources.FileTransferProgressViewStep, stepNumber, progress.StepCount);
            }
            else
            {
                upbSteps.Value = 100;
            }

            int stepProgress = progress.ActualStepProgress;
            // A negative ActualStepProgress switches to the marquee. The designer gives the
            // marquee the location, size and anchor of upbLoadedFiles, so switching only swaps
            // their visibility.
            if (stepProgress < 0)
            {
                //kein messbarer Fortschritt: Marquee statt Fortschrittsbalken
                Cursor.Current = Cursors.WaitCursor;
                uaiMarquee.Visible = true;
                upbLoadedFiles.Visible = false;
                uaiMarquee.Start(true);
            }
            else
            {
                uaiMarquee.Stop(true);
                uaiMarquee.Visible = false;
                upbLoadedFiles.Visible = true;
                upbLoadedFiles.Value = stepProgress;
            }
        }

        #region Designer Code
        /// <summary>
        /// On explicit disposal, the presenter and the designer components are disposed with the
        /// form.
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiletransferProgressView4));
            this.ulProgess = new Infragistics.Win.Misc.UltraLabel();
            this.ulWarning = new Infragistics.Win.Misc.UltraLabel();
            this.upbLoadedFiles = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.upbSteps = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.uaiMarquee = new Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulProgess
            // 
            resources.ApplyResources(this.ulProgess, "ulProgess");
            this.ulProgess.Name = "ulProgess";
            // 
            // upbLoadedFiles
            // 
            resources.ApplyResources(this.upbLoadedFiles, "upbLoadedFiles");
            this.upbLoadedFiles.Name = "upbLoadedFiles";
            // 
            // upbSteps
            // 
            resources.ApplyResources(this.upbSteps, "upbSteps");
            this.upbSteps.Name = "upbSteps";
            // 
            // uaiMarquee
            // 
            resources.ApplyResources(this.uaiMarquee, "uaiMarquee");
            this.uaiMarquee.Name = "uaiMarquee";
            this.uaiMarquee.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uaiMarquee.UseAppStyling = false;
            this.uaiMarquee.Location = this.upbLoadedFiles.Location;
            this.uaiMarquee.Size = this.upbLoadedFiles.Size;
            this.uaiMarquee.Anchor = this.upbLoadedFiles.Anchor;
            this.uaiMarquee.Parent = this;
            this.uaiMarquee.Visible = true;
            this.uaiMarquee.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uaiMarquee.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uaiMarquee.ForeColor = Color.FromArgb(0, 116, 97);
            this.uaiMarquee.BackColor = Color.FromArgb(240, 240, 240);
            this.uaiMarquee.Appearance.ForeColor = Color.FromArgb(0, 156, 130);
            this.uaiMarquee.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.uaiMarquee.Appearance.BorderColor = Color.FromArgb(0, 116, 97);
            this.uaiMarquee.MarqueeFillAppearance.BackColor = Color.FromArgb(0, 156, 129);
            this.uaiMarquee.MarqueeFillAppearance.ForeColor = Color.FromArgb(240, 240, 240);
            // 
            // ulWarning
            // 
            resources.ApplyResources(this.ulWarning, "ulWarning");
            this.ulWarning.Name = "ulWarning";
            // 
            // FiletransferProgressView4
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulProgess);
            this.Controls.Add(this.ulWarning);
            this.Controls.Add(this.upbLoadedFiles);
            this.Controls.Add(this.upbSteps);
            this.MinimumSize = new System.Drawing.Size(380, 105);
            this.Name = "FiletransferProgressView4";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion designercode

    }
}
