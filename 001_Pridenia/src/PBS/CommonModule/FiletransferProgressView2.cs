/*
 * Offers two step-based progress views that read a ProgressUI snapshot, plus the presenter that
 * drives the first of them. The presenter runs an IProgressWorker2's DoWork on a BackgroundWorker
 * under the caller's UI culture. It listens to the worker's ProgressChanged event and posts each
 * refresh to the UI thread. When the work ends it detaches and closes the view one second later.
 * The first view shows a step label and one bar; the second adds an overall step bar and swaps the
 * step bar for a marquee when the step's progress is negative.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Infragistics.Win;
using Infragistics.Win.UltraWinProgressBar;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// This view must be given an IProgressWorker.
    /// It offers a long WaitCursor together with progress messages.
    /// </summary>
    [SmartPart]
    public class FiletransferProgressView2 : BaseView, IFiletransferProgressView2
    {
        private FiletransferProgressView2Presenter _presenter;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulProgess;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar upbLoadedFiles;

        public FiletransferProgressView2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The presenter is started from OnLoad, so the background work begins only once the view
        /// is loading; the presenter must have been injected first.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #region Implementation of IFiletransferProgressView

        /// <summary>
        /// ActiveStep is zero-based, so it is shown plus one: step index 0 of 3 reads as step 1 of
        /// 3. Once Finished is set, the success message replaces the step text, while the bar still
        /// takes StepProgress as given.
        /// </summary>
        public void UpdateUI(ProgressUI progress)
        {
            this.ulProgess.Text = progress.Finished
                                      ? Properties.Resources.FileTransferProgressViewActionSuccessMsg
                                      : string.Format(
                                          Properties.Resources.FileTransferProgressViewStepMsg,
                                          progress.ActiveStep + 1,
                                          progress.StepCount,
                                          progress.ActiveStepText);

            this.upbLoadedFiles.Value = progress.StepProgress;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiletransferProgressView2));
            ulProgess = new Infragistics.Win.Misc.UltraLabel();
            upbLoadedFiles = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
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
            // FiletransferProgressView2
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ulProgess);
            Controls.Add(upbLoadedFiles);
            MinimumSize = new System.Drawing.Size(380, 75);
            Name = "FiletransferProgressView2";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(inboxControlStyler1)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Properties


        /// <summary>
        /// Setting the presenter also hands it this view, so each side refers to the other before
        /// OnLoad calls OnViewReady.
        /// </summary>
        [CreateNew]
        public FiletransferProgressView2Presenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
    }

    public class FiletransferProgressView2Presenter : BasePresenter<IFiletransferProgressView2>
    {
        /// <summary>
        /// Milliseconds the finished view stays on screen before the delayed close.
        /// </summary>
        private const int DELAY_TIMEOUT = 1000;

        #region Fields

        /// <summary>
        /// A WinForms timer, so its Tick and the CloseView it calls run on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer _delayedCloseTimer = new System.Windows.Forms.Timer();

        private BackgroundWorker _backgroundWorker;

        private IProgressWorker2 _progressWorker;

        #endregion

        #region Methods

        /// <summary>
        /// Prepares the close timer once; the timer is started only when the background work
        /// completes.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            _delayedCloseTimer.Interval = DELAY_TIMEOUT;
            _delayedCloseTimer.Tick += _delayedCloseTimer_Tick;
        }

        /// <summary>
        /// Order matters here. The worker and the event handler are wired first, the view is filled
        /// once with the current progress, and only then is the work started, so no progress event
        /// arrives before the subscription exists. The UI thread's culture is passed along because
        /// the worker thread would otherwise run under its own culture.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();

            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.DoWork += BackgroundWorker_DoWork;
            _backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;

            ProgressWorker.Progress.ProgressChanged += Progress_ProgressChanged;
            UpdateUI();

            _backgroundWorker.RunWorkerAsync(Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// Closes at once, without the one-second delay used after normal completion.
        /// </summary>
        public void OnCloseView()
        {
            // hide the progress view immediately
            CloseView();
        }

        private void _delayedCloseTimer_Tick(object sender, EventArgs e)
        {
            _delayedCloseTimer.Stop();
            CloseView();
        }

        [EventSubscription("EventTopic://DisConnectedFromServer", ThreadOption.UserInterface)]
        public void OnDisConnectedFromServer(object sender, EventArgs e)
        {
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Progress can be raised from the worker thread. A disposed view is skipped, since
        /// marshalling to it would fail. Otherwise BeginInvoke queues UpdateUI on the UI thread
        /// without making the worker wait for the redraw.
        /// </summary>
        void Progress_ProgressChanged(object sender, System.EventArgs e)
        {
            var control = View as Control;

            // Can not invoke because view is closed already...
            // Forcecontrol to move down in order to be able to close the view...
            if (control.IsDisposed)
                return;

            if (control.InvokeRequired)
            {
                control.BeginInvoke(new MethodInvoker(() => { UpdateUI(); }));
            }
            else
            {
                UpdateUI();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Injected from the work item's state under this name. It must be set before the view
        /// loads, because OnViewReady uses it straight away.
        /// </summary>
        [State("StateName://FileTransferProgressItem2")]
        public IProgressWorker2 ProgressWorker
        {
            get { return _progressWorker; }
            set { _progressWorker = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads the worker's current progress snapshot rather than the event data, so each refresh
        /// shows the latest state.
        /// </summary>
        private void UpdateUI()
        {
            View.UpdateUI(ProgressWorker.Progress);
        }

        #endregion

        #region Delegate - EventHandler/CallBack

        /// <summary>
        /// Runs on a thread-pool thread. Both cultures are copied from the UI culture, so resource
        /// lookup and formatting match the UI. An exception thrown by DoWork reaches the completed
        /// handler as Error.
        /// </summary>
        void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (e.Argument is CultureInfo)
            {
                Thread.CurrentThread.CurrentUICulture = (CultureInfo)e.Argument;
                Thread.CurrentThread.CurrentCulture = (CultureInfo)e.Argument;
            }
            ProgressWorker.DoWork();
        }

        /// <summary>
        /// Runs on the UI thread. A failure is logged and shown in a message box unless the run is
        /// marked as cancelled.
        /// </summary>
        void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null && e.Cancelled == false)
            {
                Logging.LogError("Error after Filetransfer", e.Error);
                View.Show(e.Error.Message, "Error", MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
            }

            Logging.LogDebug("Background worker ended");
            // The handler is detached and the delayed close started only when the worker and its
            // progress object both exist; otherwise this path leaves the view open.
            if (ProgressWorker != null && ProgressWorker.Progress != null)
            {
                ProgressWorker.Progress.ProgressChanged -= Progress_ProgressChanged;
                _delayedCloseTimer.Start();
            }
        }

        #endregion
    }

    /// <summary>
    /// Like the view above, it starts its presenter from OnLoad and is refreshed through UpdateUI.
    /// </summary>
    public class FiletransferProgressView3 : BaseView, IFiletransferProgressView3
    {
        private FiletransferProgressView3Presenter _presenter;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulProgess;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar upbLoadedFiles;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar upbSteps;
        private Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator uaiMarquee;

        public FiletransferProgressView3()
        {
            InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #region Implementation of IFiletransferProgressView

        public void UpdateUI(ProgressUI progress)
        {
            ulProgess.Text = progress.Finished
                                 ? Properties.Resources.FileTransferProgressViewActionSuccessMsg
                                 : string.Format(
                                  Properties.Resources.FileTransferProgressViewStepMsg, progress.ActiveStep + 1,
                                  progress.StepCount, progress.ActiveStepText);

            // The overall bar counts the active step as done, in integer percent: step index 1 of
            // 3 gives 2 * 100 / 3 = 66. Once ActiveStep reaches StepCount, the bar is set to 100
            // and its text keeps the last step.
            if (progress.ActiveStep < progress.StepCount)
            {
                this.upbSteps.Value = (progress.ActiveStep + 1)
                                      * 100
                                      / progress.StepCount;

                this.upbSteps.Text = string.Format(Properties.Resources.FileTransferProgressViewStep, progress.ActiveStep + 1, progress.StepCount);
            }
            else
            {
                this.upbSteps.Value = 100;
            }

            // A negative step progress means the step's extent is unknown. In that case the
            // marquee, which covers the same bounds as the step bar, is shown in its place. The
            // marquee is stopped before it is hidden again.
            var stepProgress = progress.ActualStepProgress;
            if (stepProgress < 0)
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiletransferProgressView3));
            ulProgess = new Infragistics.Win.Misc.UltraLabel();
            upbLoadedFiles = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            upbSteps = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            uaiMarquee = new Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator();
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
            upbLoadedFiles.MouseClick += upbLoadedFiles_MouseClick;
            // 
            // uaiMarquee
            // 
            resources.ApplyResources(this.uaiMarquee, "uaiMarquee");
            this.uaiMarquee.Name = "uaiMarquee";
            this.uaiMarquee.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uaiMarquee.UseAppStyling = false;
            this.uaiMarquee.Location = upbLoadedFiles.Location;
            this.uaiMarquee.Size = upbLoadedFiles.Size;
            this.uaiMarquee.Anchor = upbLoadedFiles.Anchor;
            this.uaiMarquee.Parent = this;
            this.uaiMarquee.Visible = true;
            this.uaiMarquee.BorderStyle = UIElementBorderStyle.Solid;

            this.uaiMarquee.UseFlatMode = DefaultableBoolean.True;
            this.uaiMarquee.ForeColor = Color.FromArgb(0, 116, 97);
            this.uaiMarquee.BackColor = Color.FromArgb(240, 240, 240);
            this.uaiMarquee.Appearance.ForeColor = Color.FromArgb(0, 156, 130);
            this.uaiMarquee.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.uaiMarquee.Appearance.BorderColor = Color.FromArgb(0, 116, 97);
            this.uaiMarquee.MarqueeFillAppearance.BackColor = Color.FromArgb(0, 156, 129);
            this.uaiMarquee.MarqueeFillAppearance.ForeColor = Color.FromArgb(240, 240, 240);
            // 
            // upbSteps
            // 
            resources.ApplyResources(upbSteps, "upbSteps");
            upbSteps.Name = "upbSteps";
            // 
            // FiletransferProgressView3
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ulProgess);
            Controls.Add(upbSteps);
            Controls.Add(upbLoadedFiles);
            MinimumSize = new System.Drawing.Size(380, 105);
            Name = "FiletransferProgressView3";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(inboxControlStyler1)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Properties


        [CreateNew]
        public FiletransferProgressView3Presenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hwnd);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern uint GetPixel(IntPtr hdc, int nXPos, int nYPos);

        /// <summary>
        /// Reads one pixel from the whole screen's device context. GetPixel returns the colour as
        /// 0x00BBGGRR, so red is the low byte, green the middle byte and blue the third; the masks
        /// and shifts unpack these into a Color.
        /// </summary>
        public static System.Drawing.Color GetPixelColor(int x, int y)
        {
            IntPtr hdc = GetDC(System.IntPtr.Zero);

            uint pixel = GetPixel(hdc, x, y);

            ReleaseDC(System.IntPtr.Zero, hdc);

            Color color = System.Drawing.Color.FromArgb((int)(pixel & 0x000000FF),
                            (int)(pixel & 0x0000FF00) >> 8,
                            (int)(pixel & 0x00FF0000) >> 16);

            return color;
        }

        private void upbLoadedFiles_MouseClick(object sender, MouseEventArgs e)
        {
            Point screenPoint = upbLoadedFiles.PointToScreen(e.Location);
            MessageBox.Show(GetPixelColor(screenPoint.X, screenPoint.Y).ToString());
        }
    }
}
