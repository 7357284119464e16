using System;
using System.ComponentModel;
using System.Drawing;

using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.Misc;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Box with two buttons that switch all pumps off or back to automatic; saving is done by
    /// AllPumpsOffViewPresenter.
    /// </summary>
    [SmartPart]
    public class AllPumpsOffView : FunctionBoxTypeN, IAllPumpsOffView
    {
        #region declaration
        /// constant for automatic state
        private const int AUTOMATIC_CHECKED = 0;

        /// constant for off state
        private const int OFF_CHECKED = 1;

        /// object for access to the presenter object.
        private AllPumpsOffViewPresenter _presenter;

        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraButton btnAllPumpsAutomatic;

        private Infragistics.Win.Misc.UltraButton btnAllPumpsOff;

        private Infragistics.Win.Misc.UltraLabel ulAllPumpsMode;
        #endregion

        #region constructors & destructors
        /// <summary>
        /// Constructor
        /// </summary>
        public AllPumpsOffView()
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
            // The presenter loads its data before the base load runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }       

        /// <summary>
        /// Both buttons are always enabled or disabled together.
        /// </summary>
        public void EnableUI(bool enableButtons)
        {
            btnAllPumpsAutomatic.Enabled = enableButtons;
            btnAllPumpsOff.Enabled = enableButtons;
        }
        #endregion

        #region event handling methods
        /// <summary>
        /// Set the all pumps off function automatic
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void btnAllPumpsAutomatic_Click(object sender, EventArgs e)
        {
            // false saves the automatic mode, true in the off handler saves the off mode.
            _presenter.ClickSave(false);
        }

        /// <summary>
        /// Set the all pumps off function on
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void btnAllPumpsOff_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave(true);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllPumpsOffView));
            this.btnAllPumpsAutomatic = new Infragistics.Win.Misc.UltraButton();
            this.btnAllPumpsOff = new Infragistics.Win.Misc.UltraButton();
            this.ulAllPumpsMode = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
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
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.ulAllPumpsMode, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region object initializers
        /// <summary>
        /// Sets the value of the <see cref="Presenter"/> property.
        /// <para>Gets called once at instance construction by the WorkItem
        /// to automatically inject/create a new instance based
        /// on the corresponding presenter type.</para>
        /// </summary>
        /// <value>An instance of type <see cref="AllPumpsOffViewPresenter"/></value>
        [Microsoft.Practices.ObjectBuilder.CreateNew]
        public AllPumpsOffViewPresenter Presenter
        {
            // Injected once at construction; OnLoad needs it, since _presenter is used there
            // without a null check.
            set
            {
                _presenter = value;                
                _presenter.View = this;
            }
        }
        #endregion
    }    
}
