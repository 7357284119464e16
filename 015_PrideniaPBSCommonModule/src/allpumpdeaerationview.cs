using System;
using System.ComponentModel;
using System.Drawing;

using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.Misc;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;



namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Panel with start and stop buttons for venting all pumps. It shows "preparing" or the elapsed
    /// and remaining minutes, and is driven by AllPumpDeaerationViewPresenter.
    /// </summary>
    [SmartPart]
    public class AllPumpDeaerationView : FunctionBoxTypeS1, IAllPumpDeaerationView
    {
        #region declaration
        /// Boolean to check if the deaeration is active;
        private bool _deaerationActive;

        /// Presenter
        private AllPumpDeaerationViewPresenter _presenter;

        private System.ComponentModel.IContainer components;

        /// UltraLabel to show the deaeration time
        private UltraLabel ulTime;
        #endregion

        // Delegate to allow accessing the window from a differnet thread
        private delegate void SetPumpDeaerationRunningDelegate(Boolean running);
        /// <summary>
        /// Lets SetPumpDeaerationTime marshal its update onto the UI thread with Invoke.
        /// </summary>
        private delegate void SetPumpDeaerationTimeDelegate(TimeSpan currentTime, TimeSpan totalTime, Boolean running);

        #region constructors & destructors
        /// <summary>
        /// Constructor
        /// </summary>
        public AllPumpDeaerationView()
        {
            InitializeComponent();
        }
        #endregion        

        #region event handling
        /// <summary>
        /// Overrides the form's load event. Call the presenters ViewReady
        /// property so presenter can load it's data.
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter must be ready before the first time display; the zero call after
            // base.OnLoad shows the "no time" text until real values arrive.
            _presenter.OnViewReady();
            base.OnLoad(e);
            SetPumpDeaerationTime(TimeSpan.FromSeconds(0), TimeSpan.FromSeconds(0), false);
        }

        #endregion

        #region ui updating methods
        /// <summary>
        /// Sets the system in a state that the deaeration can't be started
        /// </summary>
        public void BanPumpDeaeration()
        {
            // Used while a single-pump venting runs: neither start nor stop is possible.
            ubStart.Enabled = false;
            ubStop.Enabled = false;
            _deaerationActive = false;
        }

        /// <summary>
        /// Sets the state of the pump deaeration
        /// </summary>
        /// <param name="running">true if pump deaeration is active, else false</param>
        public void SetPumpDeaerationRunning(bool running)
        {
            // Start and stop are always mutually exclusive while running is known.
            _deaerationActive = running;
            ubStart.Enabled = !running;
            ubStop.Enabled = running;

            // set the activity for message hot key
            SetActive(running);
        }

        /// <summary>
        /// Sets the deaeration time
        /// </summary>
        /// <param name="currentTime">Current deaeration timespan</param>
        /// <param name="totalTime">Total deaeration timespan</param>
        /// <param name="running">true if pump deaeration is running</param>
        public void SetPumpDeaerationTime(TimeSpan currentTime, TimeSpan totalTime, bool running)
        {
            // Invoke needs a window handle; updates sent before the handle exists are dropped, and
            // OnLoad sets the initial text instead.
            if (this.IsHandleCreated)
            {
                // Invoke blocks the calling thread until the UI thread has written the label.
                this.Invoke(new SetPumpDeaerationTimeDelegate(SetPumpDeaerationTimeFunction), currentTime, totalTime, running);
            }
        }

        /// <summary>
        /// Function for changing the time displayed of the pump ventilation
        /// </summary>
        /// <param name="currentTime">Timespan of current ventilation state</param>
        /// <param name="totalTime">Timespan of total ventilation time</param>
        /// <param name="running">Is the ventilation running</param>
        private void SetPumpDeaerationTimeFunction(TimeSpan currentTime, TimeSpan totalTime, bool running)
        {
            if (ulTime != null)
            {
                SuspendLayout();
                if (running)
                {
                    // The format gets whole minutes elapsed and remaining, truncated toward zero.
                    // Example: current 150 s, total 600 s gives 2 and 7.
                    ulTime.Text = string.Format(Properties.Resources.LocationModuleAllPumpDeaerationViewTimeFormat, (int)currentTime.TotalMinutes, (int)(totalTime.TotalMinutes - currentTime.TotalMinutes));
                }
                else
                {
                    ulTime.Text = Properties.Resources.LocationModuleAllPumpDeaerationViewNoTime;
                }
                ResumeLayout();
            }
        }

        /// <summary>
        /// Set the info text by the pump deaeration time procedure started
        /// </summary>
        public void SetPumpDeaerationPrepare()
        {
            // Unlike the time update this is not marshalled, so it must be called on the UI
            // thread.
            this.SuspendLayout();            
            ulTime.Text = Properties.Resources.LocationModuleAllPumpDeaerationViewPreparing;            
            this.ResumeLayout();
        }
        #endregion

        #region event handling methods
        /// <summary>
        /// Start the deaeration
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void ubStart_Click(object sender, EventArgs e)
        {
            // Presenter is injected by the Presenter setter; clicks before that are ignored.
            if (_presenter != null)
            {
                _presenter.ClickStart();
            }
        }

        /// <summary>
        /// Stop the deaeration
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void ubEnd_Click(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                _presenter.ClickStop();
            }
        }

        /// <summary>
        /// Clean all open resources
        /// </summary>
        /// <param name="disposing">State of disposing</param>
        protected override void Dispose(bool disposing)
        {
            // The view owns its presenter and disposes it together with its components.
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

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllPumpDeaerationView));
            this.ulTime = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            // 
            // ubStop
            // 
            this.ubStop.Click += new System.EventHandler(this.ubEnd_Click);
            // 
            // ubStart
            // 
            this.ubStart.Click += new System.EventHandler(this.ubStart_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // ulTime
            // 
            resources.ApplyResources(this.ulTime, "ulTime");
            this.ulTime.Name = "ulTime";
            // 
            // AllPumpDeaerationView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulTime);
            this.Name = "AllPumpDeaerationView";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulInfoText, 0);
            this.Controls.SetChildIndex(this.ulTime, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion        

        /// <summary>
        /// Injected once by ObjectBuilder; the setter links the presenter back to this view, so
        /// OnLoad depends on it having run.
        /// </summary>
        [Microsoft.Practices.ObjectBuilder.CreateNew]
        public AllPumpDeaerationViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
