using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;


namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Class representing the back light status view.
    /// </summary>
    [SmartPart]
    public class BackLightStatusView : FunctionBoxTypeA2, IBackLightStatusView
    {
        #region Public Fields

        // Show for RTS or RUI
        public bool IsRts = false;
        #endregion Public Fields

        #region Private Fields
        /// <summary>
        /// Injected through the Presenter setter before OnLoad runs.
        /// </summary>
        private BackLightStatusViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        #endregion Private Fields

        #region Public Constructors

        public BackLightStatusView()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// Called when [load].
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told first that the view is ready, and the base load runs only
            // after that.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }
        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Enables the GUI.
        /// </summary>
        /// <param name="isActive">if set to <c>true</c> [is active].</param>
        public void EnableGui(bool isActive)
        {
            // Exactly one button is enabled at a time: Activate while the check is off, Stop while
            // it is on.
            ubActivate.Enabled = !isActive;
            ubStop.Enabled = isActive;
            base.SetActive(isActive);
        }

        /// <summary>
        /// Sets the button info text defined in the given resource.
        /// </summary>
        /// <param name="infoText">The info text.</param>
        public void SetButtonInfoText(String infoText)
        {
            ulInfoText.Text = infoText;
        }

        /// <summary>
        /// Sets the details info text to be shown when hover the mouse over the info graphic.
        /// </summary>
        /// <param name="infoText">The info text.</param>
        public void SetInfoboxText(String infoText)
        {
            ToolTipText = infoText;
        }
        #endregion Public Methods

        #region Event Handler

        private void ubActivate_Click(object sender, EventArgs e)
        {
            // True switches the backlight or LED check on, false switches it off, and the change
            // is saved right away.
            _presenter.ClickSave(true);
        }

        private void ubStop_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave(false);
        }

        #endregion Event Handler

        #region Dispose and Designer code

        /// <summary>
        /// Clean up any resources being used. Dispose the elements created.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed together with the view, and that also releases the
                // device check object it holds.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create all controls, IO etc.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackLightStatusView));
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
            this.ubStop.Click += new System.EventHandler(this.ubStop_Click);
            // 
            // ubActivate
            // 
            this.ubActivate.Click += new System.EventHandler(this.ubActivate_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // BackLightStatusView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BackLightStatusView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Dispose and Designer code

        #region Injection Properties
        /// <summary>
        /// Setter for the Presenter
        /// </summary>
        [CreateNew]
        public BackLightStatusViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Assigning the view back here is what completes the presenter and view pairing
                // when the object builder injects the presenter.
                _presenter.View = this;
            }
        }
        #endregion Injection Properties
    }
}
