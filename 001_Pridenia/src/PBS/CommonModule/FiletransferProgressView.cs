/*
 * Shows a file transfer's progress as a percentage bar, a message and a status line, with a cancel
 * button. The presenter, injected through the Presenter setter, starts the work when the view
 * loads and passes each progress event to Bind on the UI thread. Bind either switches the bar into
 * a looping bounce driven by a 100 ms timer, or sets it from the current and total counts. The
 * cancel button stops the bounce, disables itself and hands cancellation to the presenter.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.Contract;
using System.ComponentModel;
using Pridenia.PBS.Infrastructure.Interface;
using System.Threading;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// This view must be given an IProgressWorker.
    /// It offers a long WaitCursor together with progress messages.
    /// </summary>
    [SmartPart]
    public class FiletransferProgressView : BaseView, IFiletransferProgressView
    {
        private FiletransferProgressViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulProgess;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar upbLoadedFiles;
        private Infragistics.Win.Misc.UltraLabel ulFileLoad;
        public Infragistics.Win.Misc.UltraButton ubCancel;
        /// <summary>
        /// A WinForms timer, so its ticks run on the UI thread and can change the bar directly.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        

        public FiletransferProgressView()
        {
            InitializeComponent();
            _timer.Tick += new EventHandler(_timer_Tick);
            _timer.Interval = 100;
        }

        /// <summary>
        /// Advances the bar one unit per tick and wraps it to 0 at Maximum, so the bar loops for as
        /// long as the timer runs.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            if (upbLoadedFiles.Value == upbLoadedFiles.Maximum)
                upbLoadedFiles.Value = 0;
            else
                upbLoadedFiles.Value++;
        }

        /// <summary>
        /// The presenter must already be set, because OnViewReady starts the background work before
        /// the base load runs.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #region Implementation of IFiletransferProgressView

        public void Bind(ProgressEventArgs e)
        {
            int currentQuantity = e.CurrentQuantity;
            int currentNumber = e.CurrentNumber;
            int unsuccessfulFileCount = e.UnsuccessfulFileList.Count;
            if (e.Bounce)
            {
                upbLoadedFiles.Value = 0;
                upbLoadedFiles.TextVisible = false;
                _timer.Start();
            }
            else
            {
                upbLoadedFiles.TextVisible = true;
                _timer.Stop();
            }

            this.ubCancel.Enabled = !e.DisableAbort;

            // In bounce mode, or when the total is zero, the bar value stays as it is, which also
            // avoids dividing by zero. The percentage is computed in double and then truncated: 3
            // of 12 files gives 300 / 12 = 25.
            if (currentQuantity > 0 && !e.Bounce)
            {
                double perVal = currentNumber * 100d;
                double perVal1 = perVal / currentQuantity;
                this.upbLoadedFiles.Value = (int)perVal1;
            }
            ulFileLoad.Text = e.Message;
            ulProgess.Text = e.Progress;
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            _timer.Stop();
            // Disabling the button stops a second click from cancelling again while the worker
            // winds down.
            ubCancel.Enabled = false;
            ulProgess.Text = Resources.FileTransferProgressViewCancelOperationMsg;
            _presenter.Cancel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiletransferProgressView));
            ulProgess = new Infragistics.Win.Misc.UltraLabel();
            upbLoadedFiles = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            ulFileLoad = new Infragistics.Win.Misc.UltraLabel();
            ubCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(inboxControlStyler1)).BeginInit();
            SuspendLayout();
            // 
            // ulProgess
            // 
            resources.ApplyResources(ulProgess, "ulProgess");
            ulProgess.Name = "ulProgess";
            // 
            // upbLoadedFiles
            // 
            resources.ApplyResources(upbLoadedFiles, "upbLoadedFiles");
            upbLoadedFiles.Name = "upbLoadedFiles";
            // 
            // ulFileLoad
            // 
            resources.ApplyResources(ulFileLoad, "ulFileLoad");
            ulFileLoad.Name = "ulFileLoad";
            // 
            // ubCancel
            // 
            resources.ApplyResources(ubCancel, "ubCancel");
            ubCancel.Name = "ubCancel";
            ubCancel.Click += new System.EventHandler(ubCancel_Click);
            // 
            // FiletransferProgressView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ulProgess);
            Controls.Add(upbLoadedFiles);
            Controls.Add(ulFileLoad);
            Controls.Add(ubCancel);
            MinimumSize = new System.Drawing.Size(382, 150);
            Name = "FiletransferProgressView";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("ControlRenderNeutral", Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(inboxControlStyler1)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        [CreateNew]
        public FiletransferProgressViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
