using Infragistics.Win;
namespace Pridenia.PBS.CommonModule
{
    partial class AllPumpDeaerationView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ulTime;

        /// <summary>
        /// Standard constructor
        /// </summary>
        public AllPumpDeaerationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called on load, notifies the presenter and resets the displayed time
        /// </summary>
        /// <param name="e">Eventarguments</param>
        protected override void OnLoad(System.EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            SetPumpDeaerationTime(System.TimeSpan.FromSeconds(0), System.TimeSpan.FromSeconds(0));
        }

        /// <summary>
        /// Bans the pump deaeration.
        /// </summary>
        public void BanPumpDeaeration()
        {
            this.ubStart.Enabled = false;
            this.ubStop.Enabled = false;
            this._deaerationActive = false;
        }

        /// <summary>
        /// Sets the pump deaeration running.
        /// </summary>
        /// <param name="running">if set to <c>true</c> [running].</param>
        public void SetPumpDeaerationRunning(bool running)
        {
            this._deaerationActive = running;
            this.ubStart.Enabled = !running;
            this.ubStop.Enabled = running;
            this.SetActive(running);
        }

        /// <summary>
        /// Sets the pump deaeration time.
        /// </summary>
        /// <param name="currentTime">The current time.</param>
        /// <param name="totalTime">The total time.</param>
        public void SetPumpDeaerationTime(System.TimeSpan currentTime, System.TimeSpan totalTime)
        {
            if (this.ulTime != null)
            {
                this.SuspendLayout();
                if (this._deaerationActive)
                {
                    this.ulTime.Text = string.Format(Properties.Resources.LocationModuleAllPumpDeaerationViewTimeFormat, (int)currentTime.TotalMinutes, (int)(totalTime.TotalMinutes - currentTime.TotalMinutes));
                }
                else
                {
                    this.ulTime.Text = Properties.Resources.LocationModuleAllPumpDeaerationViewNoTime;
                }
                this.ResumeLayout();
            }
        }

        private void ubStart_Click(object sender, System.EventArgs e)
        {
            if (_presenter != null)
            {
                _presenter.ClickStart();
            }
        }

        private void ubEnd_Click(object sender, System.EventArgs e)
        {
            if (_presenter != null)
            {
                _presenter.ClickStop();
            }
        }

        private bool _deaerationActive;

        private AllPumpDeaerationViewPresenter _presenter;
        [Microsoft.Practices.ObjectBuilder.CreateNewAttribute()]
        public AllPumpDeaerationViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        #region Component Designer generated code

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
            this.inboxControlStyler1.SetStyleSettings((System.Windows.Forms.Control)(this), new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulInfoText, 0);
            this.Controls.SetChildIndex(this.ulTime, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
