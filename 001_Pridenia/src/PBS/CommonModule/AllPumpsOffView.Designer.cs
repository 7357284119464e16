namespace Pridenia.PBS.CommonModule
{
    [Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
    public class AllPumpsOffView : FunctionBoxTypeN, IAllPumpsOffView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constant that represents the radio button index of the automatic gui entry
        /// </summary>
        private const int AUTOMATIC_CHECKED = 0;

        /// <summary>
        /// Constant that represents the radio button index of the off gui entry
        /// </summary>
        private const int OFF_CHECKED = 1;

        private Infragistics.Win.Misc.UltraButton btnAllPumpsAutomatic;
        private Infragistics.Win.Misc.UltraButton btnAllPumpsOff;
        private Infragistics.Win.Misc.UltraLabel ulAllPumpsMode;

        /// <summary>
        /// Standard constructor
        /// </summary>
        public AllPumpsOffView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called at load, notifies the presenter that the view is ready
        /// </summary>
        /// <param name="e">Eventarguments</param>
        protected override void OnLoad(System.EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Enables or disables the buttons.
        /// </summary>
        /// <param name="enableButtons">if set to <c>true</c> [enable buttons].</param>
        public void EnableUI(bool enableButtons)
        {
            _enabled = enableButtons;
            btnAllPumpsAutomatic.Enabled = enableButtons && !_automatic;
            btnAllPumpsOff.Enabled = enableButtons && !_off;
        }

        private bool _enabled = true, _off, _automatic;

        /// <summary>Shows the server's pump mode: the box is marked active while the pumps are off, and the button of the mode on is disabled.</summary>
        public void ShowMode(bool pumpsOff, bool pumpsAutomatic)
        {
            _off = pumpsOff;
            _automatic = pumpsAutomatic;
            SetActive(pumpsOff);
            EnableUI(_enabled);
        }

        private void btnAllPumpsAutomatic_Click(object sender, System.EventArgs e)
        {
            _presenter.ClickSave(false);
        }

        private void btnAllPumpsOff_Click(object sender, System.EventArgs e)
        {
            _presenter.ClickSave(true);
        }

        private AllPumpsOffViewPresenter _presenter;
        /// <summary>
        /// Gets or sets the presenter.
        /// </summary>
        /// <value>
        /// The presenter.
        /// </value>
        [Microsoft.Practices.ObjectBuilder.CreateNewAttribute]
        public AllPumpsOffViewPresenter Presenter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllPumpsOffView));
            this.btnAllPumpsAutomatic = new Infragistics.Win.Misc.UltraButton();
            this.btnAllPumpsOff = new Infragistics.Win.Misc.UltraButton();
            this.ulAllPumpsMode = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnAllPumpsOff);
            this.pnlButtons.ClientArea.Controls.Add(this.btnAllPumpsAutomatic);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // btnAllPumpsAutomatic
            // 
            resources.ApplyResources(this.btnAllPumpsAutomatic, "btnAllPumpsAutomatic");
            this.btnAllPumpsAutomatic.Name = "btnAllPumpsAutomatic";
            this.btnAllPumpsAutomatic.Click += new System.EventHandler(this.btnAllPumpsAutomatic_Click);
            // 
            // btnAllPumpsOff
            // 
            resources.ApplyResources(this.btnAllPumpsOff, "btnAllPumpsOff");
            this.btnAllPumpsOff.Name = "btnAllPumpsOff";
            this.btnAllPumpsOff.Click += new System.EventHandler(this.btnAllPumpsOff_Click);
            // 
            // ulAllPumpsMode
            // 
            resources.ApplyResources(this.ulAllPumpsMode, "ulAllPumpsMode");
            this.ulAllPumpsMode.Name = "ulAllPumpsMode";
            // 
            // AllPumpsOffView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulAllPumpsMode);
            this.Name = "AllPumpsOffView";
            this.inboxControlStyler1.SetStyleSettings((System.Windows.Forms.Control)(this), new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.ulAllPumpsMode, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
