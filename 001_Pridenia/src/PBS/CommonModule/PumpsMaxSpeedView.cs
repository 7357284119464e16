/*
 * Shows start and stop buttons that switch all pumps to maximum speed on or off. The buttons come
 * from FunctionBoxTypeS2. Button clicks disable the pressed button at once and ask the presenter
 * to press the matching server button. Bind later sets both buttons and the active state from the
 * server's pump LED value. The presenter is injected through the Presenter setter and told in
 * OnLoad that the view is ready.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
	public class PumpsMaxSpeedView : FunctionBoxTypeS2, IPumpsMaxSpeedView
    {
        private PumpsMaxSpeedViewPresenter _presenter;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="PumpsMaxSpeedView"/> class.
        /// </summary>
        public PumpsMaxSpeedView()
        {
            InitializeComponent();
            // Set after InitializeComponent, so resource values applied there to ulInfoText cannot
            // overwrite the title.
            this.ulInfoText.Text = Resources.ServerModuleWIPumpsMaxSpeedTitle;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
		}

        /// <summary>
        /// Only LedPumpsOn equal to 1 counts as started; any other value counts as stopped. With 1,
        /// Stop is enabled and Start disabled; with 0 the reverse.
        /// </summary>
        public void Bind(ServerState serverStateItem)
        {
            bool isStarted = (1 == serverStateItem.LedPumpsOn);
            this.ubStop.Enabled = isStarted ;
            this.ubStart.Enabled = !isStarted;
            SetActive(isStarted);
        }

        #region Event handling

        /// <summary>
        /// Disabling the button first blocks a second press; the presenter's next Bind sets both
        /// buttons again from the LED state.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            ubStart.Enabled = false;
            _presenter.AllPumpsMaxSpeed(true);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            ubStop.Enabled = false;
            _presenter.AllPumpsMaxSpeed(false);
        }

        #endregion

        #region Clean up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The view owns its presenter and disposes it with itself.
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpsMaxSpeedView));
            ((System.Windows.Forms.Control)(this.pnlButtons.ClientArea)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.pnlButtons)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            resources.ApplyResources(this.ubCancel, "ubCancel");
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            // 
            // ubStop
            // 
            this.ubStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // ubStart
            // 
            this.ubStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // PumpsMaxSpeedView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PumpsMaxSpeedView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.Windows.Forms.Control)(this.pnlButtons.ClientArea)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.pnlButtons)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
		}
        #endregion
      
        #region Smartpart and WorkItem

        /// <summary>
        /// View Presenter
        /// </summary>
        [CreateNew]
        public PumpsMaxSpeedViewPresenter Presenter
        {
            // Setting View links the new presenter to this view.
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
    }
}
